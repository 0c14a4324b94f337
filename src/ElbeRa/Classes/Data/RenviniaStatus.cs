/*
 * Works out which connectivity mode the app runs in (Online, LocalNetwork, LocalNetworkOffline,
 * Offline, Emergency, NoAccess or NotSet) from network probes, a server emergency flag and the
 * local manifest. Init subscribes to system network changes. Each change runs CheckSaintModes and
 * then CheckNetworkModes on the instance held in RenviniaElearning.RenviniaStatus, then raises
 * StatusChanged. CheckSaintModes probes the networks, records LastStatus, queries emergency state,
 * recolours a shared brush and calls CheckNetworkModes on the UI dispatcher before its final
 * NoAccess check. Logout resets global session state and replaces that shared instance along with
 * the manifest loader and parser.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ElbeRa.Classes.Helper;
using ElbeRa.UserControls;
using Quavodor.Helpers;
using Windows.ApplicationModel.Core;
using Windows.Networking.Connectivity;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Xaml.Media;
using Microsoft.Toolkit.Uwp.Helpers;
using Microsoft.AppCenter.Crashes;
using Application = Windows.UI.Xaml.Application;

#nullable enable
namespace ElbeRa.Classes.Data
{
    /// <summary>
    /// Holds the mode flags that CheckNetworkModes reads and writes, and raises PropertyChanged for
    /// OnlineStatus so that XAML bindings follow mode changes.
    /// </summary>
    public class RenviniaStatus : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for LastStatus, the mode recorded before a new round of checks changes
        /// OnlineStatus.
        /// </summary>
        private OnlineStatus _mLastStatus;
        /// <summary>
        /// Backing field for OnlineStatus; GetStatus reads it directly.
        /// </summary>
        private OnlineStatus _mOnlineStatus;


        public delegate void OnLogout(object sender, EventArgs e);
        
        public event OnLogout? LoggedOut;
        
        public delegate void OnStatusChanged(object sender, EventArgs e, OnlineStatus status);

        public event OnStatusChanged? StatusChanged;

        /// <summary>
        /// Copies the delegate to a local first, so an unsubscribe between the null check and the
        /// call cannot null it.
        /// </summary>
        private void FireStatusChanged(EventArgs e, OnlineStatus status)
        {
            var StatusChangedCopy = StatusChanged;
            StatusChangedCopy?.Invoke(this, e, OnlineStatus);
        }

        private void FireLogout(EventArgs eventArgs)
        {
            var LoggedOutCopy = LoggedOut;
            LoggedOutCopy?.Invoke(this, eventArgs);
        }


        public delegate void OnSaintConnected(object sender, EventArgs e);

        public event OnSaintConnected? SaintConnected;

        public delegate void OnLanguageSwitched(object sender, EventArgs e);

        public event OnLanguageSwitched? LanguageSwitched;
        public delegate void SaintConnectionError(object sender, EventArgs e);

        /// <summary>
        /// Raised by CheckSaintModes when the emergency query reports a connection error;
        /// exceptions from its handlers are swallowed there.
        /// </summary>
        public event SaintConnectionError? SaintError;

        #region Public functions

        public OnlineStatus GetStatus() => _mOnlineStatus;

        /// <summary>
        /// The setter calls OnPropertyChanged, but that method forwards only OnlineStatus, so no
        /// PropertyChanged event is raised for this property.
        /// </summary>
        public OnlineStatus LastStatus
        {
            get => _mLastStatus;
            set
            {
                _mLastStatus = value;
                OnPropertyChanged();
            }
        }
        public LanguageSwitcher languageSwitcher { get; set; }

        public bool EmergencyMode { get; set; }
        public bool IsLocalNet { get; set; }
        public bool HasInternet { get; set; }
        public bool OfflineMode { get; set; }
        public bool ManualOfflineMode { get; set; }
        public bool QualifiedForOffline { get; set; }
        public bool QualifiedForOnlineManifest { get; set; }
        public bool saintConnectionError { get; set; }

        public bool LocalNetworkAvailable { get; set; }
        public bool LanguageHasBeenSwitched { get; set; }

        
        public bool ManifestExists { get; set; }

        

        #endregion

        /// <summary>
        /// Every assignment, including one with an unchanged value, queues a PropertyChanged event
        /// on the UI dispatcher.
        /// </summary>
        public OnlineStatus OnlineStatus
        {
            get => _mOnlineStatus;
            set
            {
                _mOnlineStatus = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// async void, so callers never wait for the dispatch. It returns early when there are no
        /// subscribers, and it marshals the OnlineStatus event onto the main view's dispatcher so
        /// bound UI updates on the UI thread.
        /// </summary>
        protected virtual async void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            if (PropertyChanged == null) return;

            if (propertyName == nameof(OnlineStatus))
            {
                await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(nameof(OnlineStatus)));
                });
            }
            
        }


        /// <summary>
        /// Removing the handler before adding it keeps a single subscription even if Init is called
        /// again on the same instance.
        /// </summary>
        public void Init()
        {
            OnlineStatus = ElbeRa.Classes.OnlineStatus.NotSet;
            NetworkInformation.NetworkStatusChanged -= NetworkInformation_NetworkStatusChanged;
            NetworkInformation.NetworkStatusChanged += NetworkInformation_NetworkStatusChanged;
        }

        /// <summary>
        /// Copies OnlineStatus into LastStatus for the five listed modes only. NotSet and NoAccess
        /// leave LastStatus unchanged; for example, with OnlineStatus NoAccess an earlier
        /// LastStatus of Offline stays Offline.
        /// </summary>
        public void SetLastStatus()
        {
            switch (OnlineStatus)
            {
                case ElbeRa.Classes.OnlineStatus.Emergency:
                    LastStatus = ElbeRa.Classes.OnlineStatus.Emergency;
                    break;
                case ElbeRa.Classes.OnlineStatus.LocalNetwork:
                    LastStatus = ElbeRa.Classes.OnlineStatus.LocalNetwork;
                    break;
                case ElbeRa.Classes.OnlineStatus.LocalNetworkOffline:
                    LastStatus = ElbeRa.Classes.OnlineStatus.LocalNetworkOffline;
                    break;
                case ElbeRa.Classes.OnlineStatus.Online:
                    LastStatus = ElbeRa.Classes.OnlineStatus.Online;
                    break;
                case ElbeRa.Classes.OnlineStatus.Offline:
                    LastStatus = ElbeRa.Classes.OnlineStatus.Offline;
                    break;
            }
        }

        public async Task CheckSaintModes()
        {

            #region Figure out desired modes for given network configuration

            // The three probes run one after another, and their results are kept in properties
            // that CheckNetworkModes reads later.
            IsLocalNet = await DetectPrivateNetwork.IsRenviniaLocalNetwork();
            LocalNetworkAvailable = await DetectPrivateNetwork.LocalNetWorkAvailable();
            HasInternet = await NetworkCheck.IsConnectedToInternet();

            // Takes the snapshot before OnlineStatus is changed below, so the reconnection prompt
            // can compare the old mode with the new one.
            switch (OnlineStatus)
            {
                case ElbeRa.Classes.OnlineStatus.LocalNetwork:
                    LastStatus = ElbeRa.Classes.OnlineStatus.LocalNetwork;
                    break;
                case ElbeRa.Classes.OnlineStatus.LocalNetworkOffline:
                    LastStatus = ElbeRa.Classes.OnlineStatus.LocalNetworkOffline;
                    break;
                case ElbeRa.Classes.OnlineStatus.Online:
                    LastStatus = ElbeRa.Classes.OnlineStatus.Online;
                    break;
                case ElbeRa.Classes.OnlineStatus.Offline:
                    LastStatus = ElbeRa.Classes.OnlineStatus.Offline;
                    break;
                case ElbeRa.Classes.OnlineStatus.Emergency:
                    LastStatus = ElbeRa.Classes.OnlineStatus.Emergency;
                    break;
            }

            // Facilitator quick login stops here, after the probes and the snapshot, and leaves
            // OnlineStatus untouched.
            if (RenviniaElearning.FacilitatorQuickLogin) return;
            // Reads OfflineMode from the shared instance, which can be a different object from
            // this one.
            var needImmediateRestart = RenviniaElearning.RenviniaStatus.OfflineMode;
            


            // Online is provisional; CheckNetworkModes may replace it with a LAN mode.
            if (HasInternet)
            {
                OnlineStatus = ElbeRa.Classes.OnlineStatus.Online;
            }
            // Without internet an earlier Emergency is cleared too, so that the network check
            // below decides the mode unless the server still reports emergency.
            else if (OnlineStatus == ElbeRa.Classes.OnlineStatus.Emergency)
            {
                OnlineStatus = ElbeRa.Classes.OnlineStatus.NotSet;
            }
           
            // Sets ManifestExists and QualifiedForOffline, which the NoAccess check at the end of
            // this method relies on.
            await CheckForOfflineQualification();

            saintConnectionError = false;

            #region Emergency Mode

            var emergency = false;
            var emergencyModelClass = new EmergencyMode();
            var (serverEmergency, connectionError) = await emergencyModelClass.GetEmergencyInformation();
            emergency = serverEmergency;
            saintConnectionError = connectionError;
            // When emergency is simulated, the server result is dropped and EmergencyMode keeps
            // its previous value.
            if (!RenviniaElearning.SimulateEmergencyMode) EmergencyMode = emergency;
            
            // IgnoreEmergencyMode forces EmergencyMode to false.
            EmergencyMode = EmergencyMode && !RenviniaElearning.IgnoreEmergencyMode && EmergencyMode;
            // Offers a new login when the app was offline and is now reachable. For example, with
            // OfflineMode true, LastStatus Offline, internet back (so Online) and a root frame
            // present, the dialog is shown.
            if (((needImmediateRestart && LastStatus == ElbeRa.Classes.OnlineStatus.Offline) || (LastStatus == ElbeRa.Classes.OnlineStatus.LocalNetworkOffline && RenviniaElearning.CurrentUser == null && !EmergencyMode)) && (OnlineStatus == ElbeRa.Classes.OnlineStatus.Online || OnlineStatus == ElbeRa.Classes.OnlineStatus.LocalNetwork) && RenviniaElearning.NavRootFrame != null)
            {
                // RunAsync does not await the async lambda, so this method goes on before the user
                // answers the dialog.
                await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, async () =>
                {

                    var res = await DialogBuilder.TwoButtonDialog(RenviniaElearning.loader.GetString("msgNetAvailableAgain"),
                        RenviniaElearning.loader.GetString("btnLogin/Content"),
                        RenviniaElearning.loader.GetString("btnTextStayOffline"), "");
                    // A result of 0 calls Logout, which replaces the shared instance.
                    if (res == 0) Logout();
                });
            }
            // Emergency wins over the other modes: offline mode is turned off and the online
            // manifest is ignored.
            if (EmergencyMode && !RenviniaElearning.IgnoreEmergencyMode)
            {
                OnlineStatus = ElbeRa.Classes.OnlineStatus.Emergency;
                OfflineMode = false;
                RenviniaElearning.IgnoreOnlineManifest = true;
                await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
                {
                    // Mutates the Color of the app-wide brush resource in place, so every element
                    // using that resource changes colour at once.
                    var res = (SolidColorBrush)Application.Current.Resources["CorporateColorBlue"];
                    res.Color = Color.FromArgb(255, 238, 117, 30);
                });
                
            }
            else
            {
                // Without emergency the shared brush is set back to the other fixed colour.
                await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
                {
                    var res = (SolidColorBrush)Application.Current.Resources["CorporateColorBlue"];
                    res.Color = Color.FromArgb(255, 0, 173, 239);
                });
                
            }

            #endregion

            // Exceptions from SaintError handlers are swallowed. SaintConnected is not wrapped, so
            // a throwing handler faults this task.
            if (saintConnectionError)
            {
                try
                {
                    SaintError?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            else
                SaintConnected?.Invoke(this, EventArgs.Empty);

            // Awaiting RunAsync waits until the handler reaches its first await. CheckNetworkModes
            // assigns every mode before its Task.Delay, so the check below sees its result.
            await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
                async () =>
                {
                    await CheckNetworkModes();
                });

            // Offline modes fall back to NoAccess when there is no manifest or no qualification of
            // either kind. For example, Offline with a manifest but both qualifications false
            // gives NoAccess.
            if (OnlineStatus == ElbeRa.Classes.OnlineStatus.LocalNetworkOffline ||
                OnlineStatus == ElbeRa.Classes.OnlineStatus.Offline)
            {
                if (!ManifestExists || (!QualifiedForOnlineManifest && !QualifiedForOffline)) OnlineStatus = ElbeRa.Classes.OnlineStatus.NoAccess;
            }else if (OnlineStatus == ElbeRa.Classes.OnlineStatus.Emergency)
            {
                OfflineMode = false;
            }

            #endregion
            
        }

        /// <summary>
        /// Maps IsLocalNet, HasInternet and ManifestExists to a mode. Nothing changes while in
        /// Emergency or under simulated emergency, and the Task.Delay at the end still runs in that
        /// case.
        /// </summary>
        public async Task CheckNetworkModes()
        {
            if (OnlineStatus != ElbeRa.Classes.OnlineStatus.Emergency && !RenviniaElearning.SimulateEmergencyMode)
            {
                #region Not Logged In and Wireless not on and no internet
                //If not logged in and no LAN and no internet then offline mode and no manifest
                if (!HasInternet && !IsLocalNet && !ManifestExists)
                {
                    OnlineStatus = OnlineStatus = ElbeRa.Classes.OnlineStatus.NoAccess;
                    OfflineMode = false;
                    RenviniaElearning.IgnoreOnlineManifest = true;
                    QualifiedForOnlineManifest = false;
                    // Returning here means the simulation flags below are not applied when there
                    // is no network and no manifest.
                    return;
                }
                #region Simulation
                // Simulation overrides the probe results on this instance until the next probe. If
                // both local-server flags are set, IsLocalNet is true and HasInternet false, so
                // the block below wins with LocalNetworkOffline.
                if (RenviniaElearning.SimulateLocalServer || RenviniaElearning.SimulateLocalServerOffline || RenviniaElearning.LocalServerSimManuallyTriggered)
                {
                    IsLocalNet = true;
                    if (RenviniaElearning.SimulateLocalServerOffline)
                    {
                        HasInternet = false;
                    }
                }
                    
                #endregion
                #endregion

                #region LAN with internet SAINT available
                //if we detect the LAN (is_private_network and has_internet) and we succeed with open_session -> ONLINE mode with manifest from SAINT, manifest from lan will be default if we don’t get an access to SAINT.
                if ((IsLocalNet && HasInternet) || RenviniaElearning.SimulateLocalServer)
                {
                    OnlineStatus = OnlineStatus = ElbeRa.Classes.OnlineStatus.LocalNetwork;
                    OfflineMode = false;
                    RenviniaElearning.IgnoreOnlineManifest = true;
                    QualifiedForOnlineManifest = true;
                }
                #endregion

                #region LAN with NO internet SAINT NOT available

                //if we detect the LAN (is_private_network and has_internet == FALSE)-> ONLINE mode with manifest from lan (or local mobile application database)
                if ((IsLocalNet && !HasInternet) || RenviniaElearning.SimulateLocalServerOffline)
                {
                    OnlineStatus = ElbeRa.Classes.OnlineStatus.LocalNetworkOffline;
                    OfflineMode = false;
                    RenviniaElearning.IgnoreOnlineManifest = true;
                    QualifiedForOnlineManifest = false;
                }

                #endregion

                #region Internet available but no LAN and no SAINT

                /*
                 * if is_private_network != False and has_internet == True and open_session != False -> ONLINE mode
                 * in case of error from SAINT fallback on an OFFLINE mode
                 */

                if (!IsLocalNet && HasInternet)
                {
                    // Online is the only mode here that sets IgnoreOnlineManifest to false.
                    OnlineStatus = ElbeRa.Classes.OnlineStatus.Online;
                    QualifiedForOnlineManifest = true;
                    OfflineMode = false;
                    RenviniaElearning.IgnoreOnlineManifest = false;
                }

                #endregion

                #region No Internet in any mode
                if (!HasInternet && !IsLocalNet)
                {
                    try
                    {
                        // No internet and no LAN access so lets set it to offline mode
                        OnlineStatus = ElbeRa.Classes.OnlineStatus.Offline;
                        QualifiedForOnlineManifest = false;
                        OfflineMode = true;
                        RenviniaElearning.IgnoreOnlineManifest = true;

                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }

                #endregion
                
                //If no manifest and no internet the set to No Access
                if (!HasInternet && !IsLocalNet && !ManifestExists)
                {
                    OnlineStatus = ElbeRa.Classes.OnlineStatus.NoAccess;
                    QualifiedForOnlineManifest = false;
                    OfflineMode = false;
                    RenviniaElearning.IgnoreOnlineManifest = false;
                }
                
            }
            // The early NoAccess return skips this delay.
            await Task.Delay(100);
        }

        /// <summary>
        /// Returns false without touching QualifiedForOffline when manifest.json is missing, so an
        /// earlier value survives. A downloaded week count of zero, including when the database has
        /// been disposed, forces the result to false.
        /// </summary>
        public async Task<bool> CheckForOfflineQualification()
        {
            ManifestExists = await StorageFileHelper.FileExistsAsync(RenviniaElearning.LocalFolder, "manifest.json");
            if (!ManifestExists) return false;
            var manifestLoader = new ManifestLoader();
            var mani = await manifestLoader.GetManifestInformations();
            
            var numWeeks = 0;
            
            try
            {
                numWeeks = Database.NumGetAllWeeksDownloaded();
            }
            catch (ObjectDisposedException)
            {
                // ignored
            }
            

            if (numWeeks == 0)
            {
                mani.QualifiedForOffline = false;
            }
            QualifiedForOffline = mani.QualifiedForOffline;
            return mani.QualifiedForOffline;
        }

        #region Network Change Stuff

        /// <summary>
        /// Events that arrive while a check is running are dropped, not queued.
        /// </summary>
        private bool NetworkChangeAlreadyRunning;

        private async void NetworkInformation_NetworkStatusChanged(object sender)
        {
            // Unsynchronised check-and-set on the flag.
            if (NetworkChangeAlreadyRunning) return;
            NetworkChangeAlreadyRunning = true;
            // Works on the instance held in RenviniaElearning.RenviniaStatus, which Logout
            // replaces, rather than on this one.
            try
            {
                await RenviniaElearning.RenviniaStatus.CheckSaintModes();
                await RenviniaElearning.RenviniaStatus.CheckNetworkModes();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
            // Reset after the try/catch, so a failed check does not block later network events.
            NetworkChangeAlreadyRunning = false;
            // Raised to this instance's subscribers, even if a Logout during the checks replaced
            // the shared instance.
            FireStatusChanged(new EventArgs(), OnlineStatus);
        }

        #endregion
        
        #region Helper functions
        public void DebugStatus()
        {
        }


        #endregion

        #region Log Out functions

        /// <summary>
        /// The order matters here. ClearData runs before the parser is replaced so the old parser's
        /// lists get cleared, and the root frame is navigated before the frame references are set
        /// to null.
        /// </summary>
        public void Logout()
        {
            
            RenviniaElearning.LoggedIn = false;
            RenviniaElearning.ManualLoggedOut = true;
            RenviniaElearning.WasLoggedOut = true;
            ClearData();

            RenviniaElearning.SimulateLocalServer = false;
            RenviniaElearning.SimulateLocalServerOffline = false;
            RenviniaElearning.LibraryManager.OpenedCourse = null;

            // The new instance is not subscribed to network changes by this code. The old
            // instance's handler keeps driving the new one through the global reference.
            RenviniaElearning.RenviniaStatus = new RenviniaStatus
            {
                OfflineMode = false,
                ManualOfflineMode = false,
                IsLocalNet = false,
                QualifiedForOffline = false,
                QualifiedForOnlineManifest = false,
                LocalNetworkAvailable = false,
                OnlineStatus = ElbeRa.Classes.OnlineStatus.NotSet
            };
            //Clear old manifest info
            RenviniaElearning.manifestLoader.Complete = false;
            // Marks the old loader as incomplete before replacing it, so code still holding that
            // reference does not see it as loaded.
            RenviniaElearning.manifestLoader.SuccessfullyLoadedAndParsed = false;
            RenviniaElearning.manifestLoader.Fail = false;
            RenviniaElearning.manifestLoader = new ManifestLoader
            {
                CalledFromLibrary = false,
                Complete = false,
                SuccessfullyLoadedAndParsed = false
            };

            RenviniaElearning.manifestParser = new ManifestParser
            {
                CoursesParsed = 0,
                NumTotalCourses = 0
            };

            RenviniaElearning.SimulateLocalServer = false;
            RenviniaElearning.SimulateLocalServerOffline = false;
            RenviniaElearning.LocalServerSimManuallyTriggered = false;

            RenviniaElearning.CurrentUser = null;
            
            RenviniaElearning.InitDataBegun = false;

            // Navigates to MainPage, then clears the back stack so Back cannot return to a
            // signed-in page.
            RenviniaElearning.NavRootFrame?.Navigate(typeof(MainPage));
            RenviniaElearning.NavRootFrame?.BackStack?.Clear();
            RenviniaElearning.NavRootFrame = null;
            NavViewHelper.NavRootFrame = null;
            NavViewHelper.NavContentFrame?.BackStack?.Clear();
            NavViewHelper.NavContentFrame = null;
        }

        /// <summary>
        /// Static, and works only on global state. Weeks must not be null, whereas the other lists
        /// are cleared only when present.
        /// </summary>
        public static void ClearData()
        {
            RenviniaElearning.manifestParser.Weeks.Clear();
            RenviniaElearning.manifestParser.Courses?.Clear();
            RenviniaElearning.manifestParser.Extra?.Clear();
            RenviniaElearning.manifestParser.Archived?.Clear();
            RenviniaElearning.AccessToken = "";
            RenviniaElearning.RefreshToken = "";
            RenviniaElearning.CurrentUser = null;
            RenviniaElearning.CurrentCourse = null;
            RenviniaElearning.CurrentWeek = null;
            RenviniaElearning.ManifestLoadedAndParsed = false;
            RenviniaElearning.LibraryInitialized = false;

            // Resets the dashboard frame's page cache so pages built for the previous user are not
            // reused.
            RenviniaElearning.ResetPageCache(RenviniaElearning.DashboardFrame);

        }

        #endregion
    }
}
