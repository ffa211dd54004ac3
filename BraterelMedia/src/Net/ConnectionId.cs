namespace Braterel.Net
{
    /// <summary>
    /// Identifies one connection of a network. Each network numbers its own connections, so the
    /// two ends of a connection usually have different ids.
    /// </summary>
    public struct ConnectionId
    {
        public static readonly ConnectionId INVALID = new ConnectionId(-1);

        public int id;

        public ConnectionId(int id)
        {
            this.id = id;
        }

        public override bool Equals(object obj)
        {
            return obj is ConnectionId && ((ConnectionId)obj).id == id;
        }

        public override int GetHashCode()
        {
            return id;
        }

        public static bool operator ==(ConnectionId a, ConnectionId b)
        {
            return a.id == b.id;
        }

        public static bool operator !=(ConnectionId a, ConnectionId b)
        {
            return a.id != b.id;
        }

        public override string ToString()
        {
            return id.ToString();
        }
    }
}
