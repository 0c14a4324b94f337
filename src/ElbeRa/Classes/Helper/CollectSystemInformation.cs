/*
 * Gathers a snapshot of app and OS versions, window and screen sizes, culture, full-screen state
 * and current-process diagnostics into one SystemInfoModel. GetInfos waits briefly, reads the
 * display and culture values, then pulls CPU and disk reports from ProcessDiagnosticInfo and turns
 * byte counts into readable text with GetSizeUnit. Free space comes from the local app data
 * folder's properties, and both version numbers are rebuilt as dotted four-part strings. Every
 * value is stored in the model as a string, except the two flags.
 */
using ElbeRa.Classes.DataModel;
using System;
using System.Globalization;
using System.Reflection;
using System.Threading.Tasks;
using Windows.ApplicationModel;
using Windows.Storage;
using Windows.System.Diagnostics;
using Windows.UI.Xaml;




namespace ElbeRa.Classes.Helper
{
    public class CollectSystemInformation
    {
        // ProcessDiagnosticInfo throws an Exception, if Called to early
        public async static Task<SystemInfoModel> GetInfos()
        {
            // A fixed half-second wait is the only guard before the diagnostics calls below;
            // nothing checks whether the process is ready.
            await Task.Delay(500);

            var sizes = ScreenDisplayHelper.GetWindowResolution();
            var resolution = ScreenDisplayHelper.GetScreenResolutionInfo();

            bool fullScreen = Windows.UI.ViewManagement.ApplicationView.GetForCurrentView().IsFullScreenMode;
            var flow = CultureInfo.CurrentCulture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            var culture = CultureInfo.CurrentCulture.Name;

            var diag = ProcessDiagnosticInfo.GetForCurrentProcess();
            // The architecture of the device's operating system, e.g. X64 or Arm64.
            var cpu = System.Runtime.InteropServices.RuntimeInformation.OSArchitecture.ToString();
            // Each GetReport call takes a new sample, so kernel and user times come from two
            // separate reports and are stored as TimeSpan text.
            var cpuKernelUsage = diag.CpuUsage.GetReport().KernelTime.ToString();
            var cpuUserUsage = diag.CpuUsage.GetReport().UserTime.ToString();
            var diskRead = GetSizeUnit((ulong)diag.DiskUsage.GetReport().BytesReadCount);
            var diskWrite = GetSizeUnit((ulong)diag.DiskUsage.GetReport().BytesWrittenCount);
            var memory = GetSizeUnit(diag.MemoryUsage.GetReport().PageFileSizeInBytes);
            // The raw byte count is kept for FreeDiskBytes as well as formatted; on failure it is
            // 1, giving "1" and "0.00 KB".
            var freeSpaceBytes = await GetFreeSpace();
            var freeSpace = GetSizeUnit(freeSpaceBytes);
            var appVersion = GetAppVersion();
            var osVersion = GetOsVersion();


            var model = new SystemInfoModel
            {
                AppVersion = appVersion,
                OsVersion = osVersion,
                Cpu = cpu,
                CpuKernelUsage = cpuKernelUsage,
                CpuUserUsage = cpuUserUsage,
                DiskRead = diskRead,
                DiskWrite = diskWrite,
                FreeDiskSpace = freeSpace,
                FreeDiskBytes = freeSpaceBytes.ToString(),
                Culture = culture,
                IsLeftToRight = flow.Equals(FlowDirection.LeftToRight),
                FullScreen = fullScreen,
                WindowWidth = sizes.Item1.Width.ToString("G"),
                WindowHeight = sizes.Item1.Height.ToString("G"),
                ResolutionWidth = resolution.Item1.Width.ToString("G"),
                ResolutionHeight = resolution.Item1.Height.ToString("G")
            };

            return model;
        }

        /// <summary>
        /// Macht aus Byte-Angaben MB Angaben
        /// </summary>
        private static string GetSizeUnit(ulong size)
        {
            // The limits are decimal, but the divisors are binary: 1,500,000,000 gives "1.40 GB",
            // 5,000,000 gives "4.77 MB" and 512 gives "0.50 KB". The decimal separator follows the
            // current culture.
            if (size > 1000000000)
            {
                return (((float)size / 1024 / 1024 / 1024).ToString("0.00")) + " GB";
            }
            else if (size <= 1000000000 && size >= 1000000)
            {
                return ((float)size / 1024 / 1024).ToString("0.00") + " MB";
            }
            else if (size < 1000000)
            {
                return ((float)size / 1024).ToString("0.00") + " KB";
            }
            return "";
        }

        public static string GetOsVersion()
        {
            string deviceFamilyVersion = Windows.System.Profile.AnalyticsInfo.VersionInfo.DeviceFamilyVersion;
            // DeviceFamilyVersion holds a 64-bit number written in decimal, with four 16-bit
            // fields from high to low. For example, 0x000A00004A610001 becomes "10.0.19041.1".
            // ulong.Parse throws on text that is not a number.
            ulong version = ulong.Parse(deviceFamilyVersion);
            ulong major = (version & 0xFFFF000000000000L) >> 48;
            ulong minor = (version & 0x0000FFFF00000000L) >> 32;
            ulong build = (version & 0x00000000FFFF0000L) >> 16;
            ulong revision = (version & 0x000000000000FFFFL);
            return $"{major}.{minor}.{build}.{revision}";
        }
        public static string GetAppVersion()
        {
            Package package = Package.Current;
            PackageId packageId = package.Id;
            PackageVersion version = packageId.Version;

            return $"{version.Major}.{version.Minor}.{version.Build}.{version.Revision}";
        }

        public static async Task<ulong> GetFreeSpace()
        {
            try
            {
                var folder = ApplicationData.Current.LocalFolder;
                // Asks the property system for the free space on the volume that holds the app's
                // local folder; the returned object is cast straight to ulong.
                var props = await folder.Properties.RetrievePropertiesAsync(new[] { "System.FreeSpace" });
                return (ulong)props["System.FreeSpace"];
            }
            catch (Exception)
            {
                // Any failure returns 1 instead of throwing, so callers always get a number.
                return 1;

            }

        }
    }

}
