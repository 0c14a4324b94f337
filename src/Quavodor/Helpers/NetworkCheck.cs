/*
 * Checks whether the device can reach the internet and probes single URLs or hosts.
 * IsConnectedToInternet reads the current internet connection profile, then probes two fixed
 * addresses in turn through the private UrlReachable helper. OnlineFileStatusCode and PingUrl are
 * independent probes that report an HTTP status or the result of one ICMP echo.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Windows.Networking.Connectivity;


namespace Quavodor.Helpers
{
    public class NetworkCheck
    {
        /// <summary>
        /// Network check
        /// </summary>
        /// <returns>Returns true if device is connected to Internet</returns>
        public static async Task<bool> IsConnectedToInternet()
        {
            try
            {
                ConnectionProfile connections = NetworkInformation.GetInternetConnectionProfile();

                bool isWlanConnection = connections?.IsWlanConnectionProfile ?? false;
                bool isWanConnection = connections?.IsWwanConnectionProfile ?? false;
                bool renviniaReachable = false;
                bool googleReachable = false;

                NetworkConnectivityLevel? NetworkConnectivityLevelReading = connections?.GetNetworkConnectivityLevel();
                renviniaReachable = await UrlReachable("http://renvinia.global/");
                googleReachable = await UrlReachable("http://www.google.com/");

                var connectionCost = connections?.GetConnectionCost();
                bool roaming = false;
                if (connectionCost != null && connectionCost.NetworkCostType != NetworkCostType.Unknown && connectionCost.NetworkCostType != NetworkCostType.Unrestricted)
                {
                    roaming = true;
                }

                // For example, if the first address fails and the second answers but there is no
                // profile, the result is false; the first address answering is enough on its own.
                return renviniaReachable || (googleReachable && connections != null);
            }
            catch (Exception)
            {
                return false;
            }
        }





        public static async Task<HttpStatusCode> OnlineFileStatusCode(bool useCredentials, string myUrl, string user = "", string password = "")
        {
            var httpClientHandler = new HttpClientHandler();
            httpClientHandler.PreAuthenticate = true;
            if (useCredentials)
                httpClientHandler.Credentials = new NetworkCredential(user, password);
            var response = new HttpResponseMessage();
            using var client = new HttpClient(httpClientHandler);
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, myUrl);


            // A timeout surfaces as TaskCanceledException and is mapped to RequestTimeout on the
            // response created above; other exceptions reach the caller.
            try
            {
                // ResponseHeadersRead returns once the headers arrive, so the body is not
                // downloaded just to read the status.
                response = await client.SendAsync(httpRequest, HttpCompletionOption.ResponseHeadersRead);
            }
            catch (TaskCanceledException) { response.StatusCode = HttpStatusCode.RequestTimeout; }

            using (response) return response.StatusCode;
        }


        private async static Task<bool> UrlReachable(string url)
        {

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.KeepAlive = false;
                // The timeout is in milliseconds, so the blocking GetResponse below waits up to
                // three seconds.
                req.Timeout = 3000;
                await Task.Delay(3000);

                // GetResponse throws WebException for error statuses, which is caught below as
                // unreachable.
                using (var response = (HttpWebResponse)req.GetResponse())
                    return true;
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
            catch (WebException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static async Task<bool> PingUrl(string url)
        {
            var ping = new Ping();
            try
            {
                // Waits up to 3000 ms for a reply, with a 32-byte payload, a TTL of 64 and
                // don't-fragment set.
                var reply = await ping.SendPingAsync(url, 3000, new byte[32], new PingOptions(64, true));

                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
            }
            catch (Exception) { }
            // A non-success status or any exception, such as a host that cannot be resolved, gives
            // false.
            return false;
        }
    }
}
