/*
 * Connectivity states numbered 0 through 6, with NotSet pinned to 99.
 */
namespace ElbeRa.Classes
{ 
    public enum OnlineStatus
    {
        Offline,
        Online,
        LocalNetwork,
        Emergency,
        LocalNetworkOffline,
        NoAccess,
        ManualOffline,
        NotSet = 99
    }

}
