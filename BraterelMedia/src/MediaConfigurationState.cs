/*
 * Progress values reported by a media network's configuration, polled by calls.
 */
namespace Braterel.Media
{
    public enum MediaConfigurationState : byte
    {
        Invalid,
        NoConfiguration,
        InProgress,
        Successful,
        Failed
    }      
}
