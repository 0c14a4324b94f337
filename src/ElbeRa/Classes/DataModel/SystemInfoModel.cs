/*
 * Carries one snapshot of device, disk, CPU and window values; most are strings, so numbers arrive
 * already formatted, and only the two display flags are booleans.
 */
namespace ElbeRa.Classes.DataModel
{
    /// <summary>
    /// Device and app details that CollectSystemInformation gathers and helpdesk tickets carry.
    /// </summary>
    public class SystemInfoModel
    {
        public string AppVersion { get; set; }
        public string OsVersion { get; set; }
        public string Cpu { get; set; }
        public string CpuKernelUsage { get; set; }
        public string CpuUserUsage { get; set; }
        public string DiskRead { get; set; }
        public string DiskWrite { get; set; }
        public string FreeDiskSpace { get; set; }
        public string FreeDiskBytes { get; set; }
        public string Culture { get; set; }
        /// <summary>
        /// The two booleans default to false when left unset, while unset strings stay null.
        /// </summary>
        public bool IsLeftToRight { get; set; }
        public bool FullScreen { get; set; }
        public string WindowWidth { get; set; }
        public string WindowHeight { get; set; }
        public string ResolutionWidth { get; set; }
        public string ResolutionHeight { get; set; }
    }
}
