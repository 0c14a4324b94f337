// Stands in for Microsoft.AppCenter (Microsoft.AppCenter.Analytics, Microsoft.AppCenter.Crashes), the analytics and
// crash reporting service, which is not served here. Nothing is sent anywhere: each call is written to Debug output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public static class AppCenterLog
    {
        public static void Error(string logTag, string message)
        {
            Debug.WriteLine($"AppCenterLog.Error {logTag}: {message}");
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Debug.WriteLine($"Analytics.TrackEvent {name} {string.Join(", ", properties ?? new Dictionary<string, string>())}");
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            Debug.WriteLine($"Crashes.TrackError {exception} {string.Join(", ", properties ?? new Dictionary<string, string>())}");
        }

        /// <summary>
        /// Crash reporting is never started here, so it is not enabled.
        /// </summary>
        public static Task<bool> IsEnabledAsync()
        {
            return Task.FromResult(false);
        }
    }
}
