using System.Threading.Tasks;
using Quavodor.Helpers;

namespace ElbeRa.Classes.Helper
{
    /// <summary>
    /// Detects the local network ("is_private_network") in which the local server is reachable.
    /// </summary>
    public static class DetectPrivateNetwork
    {
        private const string LocalServerHost = "local-server.example";

        /// <summary>
        /// True when the local server answers, i.e. the device is in the local network.
        /// </summary>
        public static async Task<bool> IsRenviniaLocalNetwork()
        {
            return await NetworkCheck.PingUrl(LocalServerHost);
        }

        /// <summary>
        /// True when the local network, where the local server stands, is in reach.
        /// </summary>
        public static Task<bool> LocalNetWorkAvailable()
        {
            return IsRenviniaLocalNetwork();
        }
    }
}
