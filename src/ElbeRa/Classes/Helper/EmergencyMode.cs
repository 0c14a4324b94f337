using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace ElbeRa.Classes.Helper
{
    /// <summary>
    /// Asks the SAINT server (the same server that serves the emergency manifest) whether
    /// emergency mode is on.
    /// </summary>
    public class EmergencyMode
    {
        private readonly string sessionUrl = "http://local-server.example/api/saint/open-session";

        /// <summary>
        /// emergency: the server's "emergency" flag; connectionError: the server could not be
        /// reached or gave no valid answer (then emergency is false).
        /// </summary>
        public async Task<(bool emergency, bool connectionError)> GetEmergencyInformation()
        {
            try
            {
                using (var httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                {
                    var content = await httpClient.GetStringAsync(sessionUrl);
                    var emergency = JObject.Parse(content)["emergency"]?.ToObject<bool>() ?? false;
                    return (emergency, false);
                }
            }
            catch (Exception)
            {
                return (false, true);
            }
        }
    }
}
