/*
 * Holds the URL list and the optional user name and credential of one ICE server. The constructor
 * keeps the given list itself rather than a copy, so later changes the caller makes to that list
 * show through Urls.
 */
using System.Collections.Generic;

namespace Braterel.Net
{
    /// <summary>
    /// A STUN or TURN server given to every peer connection.
    /// </summary>
    public class IceServer
    {
        public List<string> Urls { get { return mUrls; } }
        public string Username { get { return mUsername; } }
        public string Credential { get { return mCredential; } }

        private List<string> mUrls;
        private string mUsername;
        private string mCredential;

        public IceServer(List<string> urls, string username = "", string credential = "")
        {
            mUrls = urls;
            mUsername = username;
            mCredential = credential;
        }
    }
}
