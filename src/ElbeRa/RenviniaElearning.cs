using System.Collections.Generic;
using System.Threading;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Library;
using Windows.ApplicationModel.Resources;
using Windows.Media.Playback;
using Windows.Storage;
using Windows.UI.Xaml.Controls;

namespace ElbeRa
{
    /// <summary>
    /// App-wide state shared by pages and classes. The values that need the Windows Runtime
    /// (resource loader, folders, settings, status, manifest loader and parser, library and
    /// helpdesk managers) are assigned by App when the app starts.
    /// </summary>
    public static class RenviniaElearning
    {
        #region Set by App at start

        public static ResourceLoader loader;
        public static StorageFolder LocalFolder;
        public static StorageFolder TempFolder;
        public static StorageFolder InstallationFolder;
        public static StorageFolder CoursesFolder;
        public static ApplicationDataContainer LocalSettings;
        public static RenviniaStatus RenviniaStatus;
        public static ManifestLoader manifestLoader;
        public static ManifestParser manifestParser;
        public static LibraryManager LibraryManager;
        public static FreshDeskHelper FdHelper;
        public static FreshdeskManager FdManager;

        #endregion

        #region Login and user

        public static OAuthHandler oAuth;
        public static string AccessToken = "";
        public static string RefreshToken = "";
        /// <summary>
        /// Appended to the manifest and gradebook requests; empty for the logged-in user.
        /// </summary>
        public static string SwitchUser = "";
        /// <summary>
        /// Holds the user from the login response (UserModel) or from the user data (UserItem).
        /// </summary>
        public static UserItem CurrentUser;
        public static string UserRole;
        public static bool LoggedIn;
        public static bool ManualLoggedOut;
        public static bool WasLoggedOut;
        public static SystemInfoModel SystemInfo;
        public static string CrashInfo;

        #endregion

        #region Manifest and library state

        public static bool ManifestLoadedAndParsed;
        public static bool ManifestLoadedAndParsedAsFacilitator;
        public static ManifestResult LocalManifestResult;
        public static bool LibraryInitialized;
        public static bool InitDataBegun;
        public static CancellationTokenSource InitDataCancelToken = new CancellationTokenSource();
        public static bool IgnoreOnlineManifest;
        public static bool IgnoreEmergencyMode;
        public static bool recentlyImported;
        public static List<string> recentlyImportedUnits = new List<string>();
        public static CourseItem CurrentCourse;
        public static WeekItem CurrentWeek;
        public static StorageFolder currentCourseFolder;
        public static StorageFolder DbFolder;
        public static MediaPlayer currentMediaPlayer;

        #endregion

        #region Navigation and display

        public static Frame NavRootFrame;
        public static Frame DashboardFrame;
        public static bool NavigatedToDashboard;
        public static bool isRightToLeftSupported;
        /// <summary>
        /// Screen capture stays blocked on the course pages unless this is set.
        /// </summary>
        public static bool enableScreenshots;

        #endregion

        #region Test and simulation switches

        public static bool FacilitatorQuickLogin;
        public static bool IgnoreOnlineManifestForTesting;
        public static bool LeaveFiles;
        public static bool SimulateEmergencyMode;
        public static bool SimulateLocalServer;
        public static bool SimulateLocalServerLogin;
        public static bool SimulateLocalServerOffline;
        public static bool LocalServerSimManuallyTriggered;

        #endregion

        /// <summary>
        /// Drops the pages the frame keeps in its cache, so no page of the previous user is shown
        /// again. A null frame (not shown yet) is left as it is.
        /// </summary>
        public static void ResetPageCache(Frame frame)
        {
            if (frame == null) return;
            var cacheSize = frame.CacheSize;
            frame.CacheSize = 0;
            frame.CacheSize = cacheSize;
        }
    }

    /// <summary>
    /// Where the manifest being parsed came from: New when it was just fetched and stored,
    /// Stored when the copy already on disk is used.
    /// </summary>
    public enum ManifestResult
    {
        Stored,
        New
    }
}
