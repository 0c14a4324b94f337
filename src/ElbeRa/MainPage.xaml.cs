/*
 * Drives the login screen. On construction it prepares the database, the shared OAuth handler,
 * culture flow direction and key handling. On navigation it clears history, styles the language
 * buttons, gathers system info and, unless the language was just switched, checks the server
 * connection. Status events from the shared RenviniaStatus object then pick which panel shows:
 * progress, login, emergency, error or offline. A login posts credentials through oAuth and waits
 * for its Completed or Failed event; success builds the user, logs a ticket, plays an animation
 * and moves to NavFrame, while offline, emergency and test buttons set shared flags before opening
 * NavFrame.
 */
using ElbeRa.Classes;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using ElbeRa.UserControls;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Toolkit.Uwp.UI.Animations;
using Newtonsoft.Json;
using fenviLor.Common;
using Quavodor.Helpers;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Windows.ApplicationModel.Core;
using Windows.Storage;
using Windows.System;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace ElbeRa
{
    public sealed partial class MainPage : Page
    {
        /// <summary>
        /// Animation helper bound to this page by the Init(this) call in the constructor.
        /// </summary>
        ScalarAnimationLibrary scalar = new ScalarAnimationLibrary();

        /// <summary>
        /// Guards against starting a second login. It is set in StartLogin and cleared when the
        /// OAuth call fails, when there is no internet and on a connection refresh. After a
        /// successful login it stays true, so Enter or the button cannot start another login while
        /// the success animation plays.
        /// </summary>
        bool loginProcessActive = false;

        /// <summary>
        /// Manifest details loaded in OnNavigatedTo and read by ButtonOffline_OnClick to show the
        /// manifest's last write time; it is null until that load has finished.
        /// </summary>
        private ManifestLoader.ManifestInfo info;

        private readonly ManifestLoader manifestLoader = new ManifestLoader();

        public MainPage()
        {
            InitializeComponent();
            languageSwitch.Visibility = Visibility.Collapsed;

            // Runs without being awaited, so the constructor goes on while the database may still
            // be opening.
            CheckDatabase();
                
            // A new OAuthHandler replaces the shared one each time the page is built, which
            // includes the rebuild after a language switch.
            RenviniaElearning.oAuth = new OAuthHandler();
            RenviniaElearning.oAuth.Init();

            // Layout direction follows the current culture (for example, an Arabic culture gives
            // RightToLeft), and the flag is copied to RenviniaElearning for other pages.
            FlowDirection = CultureInfo.CurrentCulture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            RenviniaElearning.isRightToLeftSupported = CultureInfo.CurrentCulture.TextInfo.IsRightToLeft;
            // After a language switch the status object keeps its state from the previous instance
            // instead of being initialized again.
            if (!RenviniaElearning.RenviniaStatus.LanguageHasBeenSwitched)
            {
                RenviniaElearning.RenviniaStatus.Init();
            }
            // The handler is on the CoreWindow, which outlives the page, so OnNavigatedFrom must
            // remove it.
            Window.Current.CoreWindow.KeyUp += OnKeyUp;

                scalar.Init(this);
            NavigationHelper = new NavigationHelper(this);
            NavigationHelper.LoadState += navigationHelper_LoadState;
            NavigationHelper.SaveState += navigationHelper_SaveState;

            // The status object keeps a reference to the switch control, and the switch's event
            // drives the rebuild of this page in the new language.
            RenviniaElearning.RenviniaStatus.languageSwitcher = languageSwitch;
            languageSwitch.GetEventFromLanguageSwitcher += LanguageSwitch_GetEventFromLanguageSwitcher;
        }

        private void LanguageSwitch_GetEventFromLanguageSwitcher(bool switched)
        {
            if (switched)
            {
                RenviniaElearning.RenviniaStatus.LanguageHasBeenSwitched = true;
            }
            // Navigating to this same page type builds a fresh instance, so the texts load in the
            // new culture. LanguageHasBeenSwitched makes that instance keep the status and skip
            // the connection check.
            this.Frame.Navigate(this.GetType());
        }

        /// <summary>
        /// Opens the database once per process: when Database.Session is already set it returns at
        /// once, otherwise it awaits Database.InitDb. As an async void method, its exceptions are
        /// not returned to the constructor.
        /// </summary>
        private async void CheckDatabase()
        {
            if (Database.Session != null) return;

            var semaphoreSlim = new SemaphoreSlim(1, 1);
            await semaphoreSlim.WaitAsync();
            try
            {
                await Database.InitDb();
            }
            finally
            {
                semaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Invokes the keyboard qlog-in.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnKeyUp(CoreWindow sender, KeyEventArgs args)
        {
            // Enter triggers the same login as the login button; while loginProcessActive is true
            // the key is ignored.
            if (args.VirtualKey == VirtualKey.Enter && !loginProcessActive)
            {
                StartLogin();
            }
        }


        


        /// <summary>
        /// userNum defaults to empty for a normal login; the test buttons pass their Tag value and
        /// the facilitator quick login passes TEST0. The credentials are read from the LoginUser
        /// and LoginPw fields in every case.
        /// </summary>
        private void StartLogin(string userNum = "")
        {
            // Set before anything else, so a second Enter or click during this call or the OAuth
            // round trip is rejected.
            loginProcessActive = true;
            try
            {
                if (RenviniaElearning.RenviniaStatus.HasInternet)
                {
                    // Logout flags and cached status data from a previous session are cleared
                    // before the new attempt.
                    RenviniaElearning.ManualLoggedOut = false;
                    RenviniaElearning.WasLoggedOut = false;
                    RenviniaStatus.ClearData();

                    errorPanel.Visibility = Visibility.Collapsed;

                    // Removing before adding keeps exactly one subscription of each handler,
                    // however often StartLogin runs. OAuth_Completed also removes itself, while
                    // OAuth_Failed stays attached until the next call here.
                    RenviniaElearning.oAuth.Completed -= OAuth_Completed;
                    RenviniaElearning.oAuth.Failed -= OAuth_Failed;
                    RenviniaElearning.oAuth.Completed += OAuth_Completed;
                    RenviniaElearning.oAuth.Failed += OAuth_Failed;

                    // ConnectPost is not awaited; the outcome arrives later through the Completed
                    // or Failed event, and until then the form is hidden behind the progress ring.
                    RenviniaElearning.oAuth.ConnectPost(LoginUser.Text, LoginPw.Password, userNum);

                    formPanel.Visibility = Visibility.Collapsed;
                    loginProgress.Visibility = Visibility.Visible;
                    loginProgress.IsActive = true;
                    // A real login leaves offline mode and lets the online manifest be used again.
                    RenviniaElearning.RenviniaStatus.OfflineMode = false;
                    RenviniaElearning.IgnoreOnlineManifest = false;
                }
                else
                {
                   // Without internet the guard is released at once, so the user can try again
                   // after the dialog.
                   loginProcessActive = false;
                    DialogBuilder.noNetDialog();
                }
            }
            catch (TaskCanceledException ex)
            {
                // Only a TaskCanceledException raised here is caught and logged; other exceptions
                // leave the method.
                AppCenterLog.Error(nameof(StartLogin), ex.Message + " Cancel exception.");
            }
        }

        /// <summary>
        /// Reports the fail reason to analytics, then shows only the error panel, whose retry
        /// button returns to the form. Clearing loginProcessActive allows the next attempt.
        /// </summary>
        private void OAuth_Failed(object sender, EventArgs e)
        {
            Analytics.TrackEvent($"Login failed. loginFailReason:{RenviniaElearning.oAuth.loginFailReason.ToString()}");
            errorPanel.Visibility = Visibility.Visible;
            successPanel.Visibility = Visibility.Collapsed;
            formPanel.Visibility = Visibility.Collapsed;
            loginProgress.Visibility = Visibility.Collapsed;
            loginProgress.IsActive = false;
            loginProcessActive = false;
        }


       
        /// <summary>
        /// Runs after ConnectPost succeeds, and its order matters. Status events are detached
        /// first, so a status change cannot swap panels during the hand-over. The user model must
        /// be built before CheckUser can read its Id. Navigation happens only after the success
        /// animation has finished.
        /// </summary>
        private async void OAuth_Completed(object sender, EventArgs e)
        {
            RenviniaElearning.RenviniaStatus.StatusChanged -= RenviniaStatus_StatusChanged;
            
            // dismiss notification if login was done later
            DismissNotification();

            RenviniaElearning.oAuth.Completed -= OAuth_Completed;

            //Parse JSON string object and generate UserModel (Deserialization)
            RenviniaElearning.CurrentUser = JsonConvert.DeserializeObject<UserModel>(RenviniaElearning.oAuth.AccessCredentials);

            // CheckUser is awaited, so the log ticket below is generated only once it returns.
            await RenviniaElearning.oAuth.CheckUser(RenviniaElearning.CurrentUser.Id, true);

            // The ticket text is fixed when online; offline it comes from LoginOffline.Provider().
            var t =
                RenviniaElearning.FdHelper.GenerateLogTicket(
                    RenviniaElearning.RenviniaStatus.HasInternet ? "Login successful" : LoginOffline.Provider(),
                    "Login attempt");
            // The task is awaited twice, but a task runs only once, so both awaits read the same
            // result tuple.
            RenviniaElearning.FdHelper.ShowSendStatus((await t).Item1, (await t).Item2);
            // Not awaited: unsent tickets are handled in the background while the success screen
            // shows.
            TicketCheck();

            
            handleScreens();

            languageSwitch.Visibility = Visibility.Collapsed;
            loginProgress.Visibility = Visibility.Collapsed;
            formPanel.Visibility = Visibility.Collapsed;
            successPanel.Visibility = Visibility.Visible;
            // Resetting progress to 0 restarts the check animation, which then plays once from 0.2
            // to 1, without looping, before the page moves on.
            lottieCheck.Progress = 0f;
            await lottieCheck.PlayAsync(0.2d, 1d, false);

            ProceedToDashboard();
        }

        /// <summary>
        /// A login can complete while another screen of this page is open (the error, emergency or
        /// offline screen, or the connection check). Those are closed, so the login screen with its
        /// success panel is the one in view.
        /// </summary>
        private void handleScreens()
        {
            ErrorOfflinePanel.Visibility = Visibility.Collapsed;
            EmergencyPanel.Visibility = Visibility.Collapsed;
            OfflinePanel.Visibility = Visibility.Collapsed;
            errorPanel.Visibility = Visibility.Collapsed;
            SaintProgress.Visibility = Visibility.Collapsed;
            SaintProgress.IsActive = false;

            rootGrid.Opacity = 1;
            LoginGrid.Visibility = Visibility.Visible;
            LoginGrid.Opacity = 1;
            LoginPanel.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Detaches status events so this page stops reacting once it leaves. Clearing the back
        /// stack after Navigate removes any entry the navigation left, so the back button cannot
        /// return to the login page.
        /// </summary>
        private void ProceedToDashboard()
        {
            RenviniaElearning.RenviniaStatus.StatusChanged -= RenviniaStatus_StatusChanged;
            
            Frame.Content = null;
            Frame.Navigate(typeof(NavFrame));
            Frame.BackStack.Clear();

        }

        /// <summary>
        /// Returns from the error panel to an empty form. loginProcessActive is already false from
        /// OAuth_Failed, so a new login can start.
        /// </summary>
        private void RetryClicked(object sender, RoutedEventArgs e)
        {
            errorPanel.Visibility = Visibility.Collapsed;
            successPanel.Visibility = Visibility.Collapsed;
            formPanel.Visibility = Visibility.Visible;
            LoginUser.Text = "";
            LoginPw.Password = "";
            lottieCheck.Progress = 0f;
        }

        #region Navigation Helper

        /// <summary>
        /// Ruft den <see cref="NavigationHelper"/> ab, der with <see cref="NavigationHelper"/> verknüpft ist.
        /// </summary>
        public NavigationHelper NavigationHelper { get; }

        /// <summary>
        /// Only awaits the App Center crash-reporting query; the returned flag is not used here.
        /// </summary>
        private async void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
            await Crashes.IsEnabledAsync();
        }
        #endregion

        #region NavigationHelpers

        /// <summary>
        /// Clears history, sets up the progress or login view, loads the manifest, styles the
        /// language buttons, collects system info, checks the connection when needed, subscribes to
        /// status changes and then checks for updates. Each await yields to the UI thread, so event
        /// handlers may change panels while this method is still running.
        /// </summary>
        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            // This page's frame and the window's root frame both lose their history, and the
            // system back button is hidden, so the login page is the root of navigation.
            Frame.BackStack.Clear();
            NavigationHelper.OnNavigatedTo(e);
            var rootFrame = Window.Current.Content as Frame;
            rootFrame?.BackStack?.Clear();
            rootFrame?.ForwardStack?.Clear();

            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Collapsed;


            // On a normal visit the login stays invisible behind the progress ring until the
            // status is known. After a language switch it shows at once.
            if (!RenviniaElearning.RenviniaStatus.LanguageHasBeenSwitched)
            {
                SaintProgress.Visibility = Visibility.Visible;
                SaintProgress.IsActive = true;

                LoginGrid.Opacity = 0;
            }
            else
            {
                SaintProgress.Visibility = Visibility.Collapsed;
                SaintProgress.IsActive = false;

                LoginGrid.Opacity = 1;
                languageSwitch.Visibility = Visibility.Visible;
            }
            // The manifest info is kept for the offline panel, which shows its last write time.
            info = await manifestLoader.GetManifestInformations();
            // The four buttons are found by name inside the language switch control.
            var btnLanguage= UIHelper.FindChild<Button>(languageSwitch, "btnLanguage");
            var btnLanguageAr = UIHelper.FindChild<Button>(languageSwitch, "btnLanguageAr");
            var btnLanguageEs = UIHelper.FindChild<Button>(languageSwitch, "btnLanguageEs");
            var btnLanguageFr = UIHelper.FindChild<Button>(languageSwitch, "btnLanguageFr");
            // The button of the current language gets the primary style and the others the cancel
            // style. For example, culture fr-FR gives fr, so only btnLanguageFr is primary; a
            // culture other than en, ar, es or fr leaves all four with the cancel style.
            var twoLetterISOLanguageName = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            var roundCancelStyle = "RoundCancelStyle";
            var roundPrimaryStyle = "CorporateRoundButton";
            btnLanguage.Style = (Style)Application.Current.Resources[twoLetterISOLanguageName == "en" ? roundPrimaryStyle : roundCancelStyle];
            btnLanguageAr.Style = (Style)Application.Current.Resources[twoLetterISOLanguageName == "ar" ? roundPrimaryStyle : roundCancelStyle];
            btnLanguageEs.Style = (Style)Application.Current.Resources[twoLetterISOLanguageName == "es" ? roundPrimaryStyle : roundCancelStyle];
            btnLanguageFr.Style = (Style)Application.Current.Resources[twoLetterISOLanguageName == "fr" ? roundPrimaryStyle : roundCancelStyle];

            // The system info is collected before the grid is shown, so
            // RenviniaElearning.SystemInfo is set for everything that follows.
            await CollectInfo();
            rootGrid.Opacity = 1;

            // After a language switch the check is skipped, because the previous instance already
            // ran it and the status was kept.
            if (!RenviniaElearning.RenviniaStatus.LanguageHasBeenSwitched)
            {
                await CheckConnectionAndNetwork();
            }
            
            // Subscribed only after the connection check, so status changes during the check reach
            // the page through the SaintError and SaintConnected handlers and that check's own
            // CheckStatus call. Remove-then-add keeps a single subscription.
            RenviniaElearning.RenviniaStatus.StatusChanged -= RenviniaStatus_StatusChanged;
            RenviniaElearning.RenviniaStatus.StatusChanged += RenviniaStatus_StatusChanged;

            await new UpdateManager().IsNewerVersionAvailable();

            errorPanel.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Gathers system information and stores it in RenviniaElearning.SystemInfo for other
        /// pages.
        /// </summary>
        private async Task CollectInfo()
        {
            var collectSystemInformation = await CollectSystemInformation.GetInfos();
            RenviniaElearning.SystemInfo = collectSystemInformation;
        }

        /// <summary>
        /// Removing the CoreWindow handler stops Enter from starting a login on this page once it
        /// has left view.
        /// </summary>
        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            Window.Current.CoreWindow.KeyUp -= OnKeyUp;
            NavigationHelper.OnNavigatedFrom(e);
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Runs the server mode check and then sets the panels from its result. The language switch
        /// is hidden for the duration and shown again at the end. The refresh button calls it as
        /// well.
        /// </summary>
        async Task CheckConnectionAndNetwork()
        {

            // Init Language Switch Control
            languageSwitch.Visibility = Visibility.Collapsed;
            // Remove-then-add keeps one subscription of each handler even when the refresh button
            // runs the check again.
            RenviniaElearning.RenviniaStatus.SaintError -= RenviniaStatusOnSaintError;
            RenviniaElearning.RenviniaStatus.SaintError += RenviniaStatusOnSaintError;
            RenviniaElearning.RenviniaStatus.SaintConnected -= RenviniaStatus_SaintConnected;
            RenviniaElearning.RenviniaStatus.SaintConnected += RenviniaStatus_SaintConnected;
            await RenviniaElearning.RenviniaStatus.CheckSaintModes();

            RenviniaElearning.RenviniaStatus.DebugStatus();

            // The dispatched lambda is async, and RunAsync finishes when the lambda reaches its
            // first await. The quick login and the language switch below can therefore run before
            // the offline buttons are set.
            await this.Dispatcher.RunAsync(CoreDispatcherPriority.Low, async () =>
            {
                CheckStatus();
                // The saint error message is shown on top of whatever panel CheckStatus chose.
                if (RenviniaElearning.RenviniaStatus.saintConnectionError)
                {
                    ShowSaintError();
                }

                // Both offline buttons, on the login screen and on the emergency screen, follow
                // the same qualification result.
                bool qualifiedForOffline = await RenviniaElearning.RenviniaStatus.CheckForOfflineQualification();
                OfflineButton.Visibility = qualifiedForOffline ? Visibility.Visible : Visibility.Collapsed;
                btnEmOffline.Visibility = qualifiedForOffline ? Visibility.Visible : Visibility.Collapsed;
            });

            // With facilitator quick login on, the login starts on its own with TEST0 as the user
            // number.
            if (RenviniaElearning.FacilitatorQuickLogin)
            {
                StartLogin("TEST0");
            }

            languageSwitch.Visibility = Visibility.Visible;
        }




        /// <summary>
        /// Handles a connection error event. It first shows the message, then at normal priority
        /// decides whether the login can still be offered.
        /// </summary>
        private async void RenviniaStatusOnSaintError(object sender, EventArgs e)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                ShowSaintError();
            });
            await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, async () =>
            {
                // && binds tighter than ||, so this reads NoAccess or (not qualified and Offline).
                // For example, Offline while QualifiedForOffline is true is not blocked: the login
                // grid fades in and the offline route stays available. Offline without
                // qualification shows the error screen instead.
                if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.NoAccess ||
                    !RenviniaElearning.RenviniaStatus.QualifiedForOffline &&
                    RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Offline)
                {
                    ErrorOfflinePanel.Visibility = Visibility.Visible;
                    LoginGrid.Visibility = Visibility.Collapsed;
                    return;
                }

                rootGrid.Opacity = 1;
                LoginGrid.Visibility = Visibility.Visible;

                await AnimationBuilder.Create().Opacity(to: 1, duration: TimeSpan.FromSeconds(.5))
                    .StartAsync(this.LoginGrid);
            });
        }

        /// <summary>
        /// Shows the emergency panel when the connected server reports emergency mode, unless
        /// IgnoreEmergencyMode is set. The panel is changed through the main view's dispatcher.
        /// </summary>
        private async void RenviniaStatus_SaintConnected(object sender, EventArgs e)
        {
            if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency && !RenviniaElearning.IgnoreEmergencyMode)
            {
                await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    EmergencyPanel.Visibility = Visibility.Visible;
                });
                
            }
        }

        /// <summary>
        /// Called without await from the connection check and the error handler. It shows the
        /// notification, starts its delayed dismissal and fades the login grid in. An exception
        /// from the fade ends the method without further action.
        /// </summary>
        private async void ShowSaintError()
        { 
            notification.Show("Saint not connected");
            DismissNotification();
            rootGrid.Opacity = 1;

            try
            {
                await AnimationBuilder.Create().Opacity(to: 1, duration: TimeSpan.FromSeconds(0.5)).StartAsync(this.LoginGrid);
            }
            catch (Exception exception)
            {
                return;
            }
        }

        /// <summary>
        /// The fade waits 3 s and lasts 0.5 s; the notification is dismissed 3.5 s after the
        /// awaited fade returns. After a successful login this also clears any message shown
        /// earlier.
        /// </summary>
        private async void DismissNotification()
        {
            await AnimationBuilder.Create().Opacity(to: 0, duration: TimeSpan.FromSeconds(0.5), delay: TimeSpan.FromSeconds(3)).StartAsync(this.notification);
            await Task.Delay(3500);
            notification.Dismiss();
        }

        /// <summary>
        /// The status argument is not read; CheckStatus reads the current value from RenviniaStatus
        /// on the UI thread at low priority.
        /// </summary>
        private async void RenviniaStatus_StatusChanged(object sender, EventArgs e, OnlineStatus status)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.Low, CheckStatus);
        }
        

        /// <summary>
        /// Chooses the screen from the shared OnlineStatus in this order: emergency, then no
        /// access, then the login for every other status. The progress ring is hidden first in all
        /// cases.
        /// </summary>
        private async void CheckStatus()
        {
            SaintProgress.Visibility = Visibility.Collapsed;
            SaintProgress.IsActive = false;
            // Emergency
            if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency && !RenviniaElearning.IgnoreEmergencyMode
                || RenviniaElearning.SimulateEmergencyMode)
            {
                // The condition reads (Emergency and not ignored) or simulated. For example,
                // Emergency with IgnoreEmergencyMode true and no simulation skips this panel;
                // since it is not NoAccess, it ends in the login branch with the button enabled.
                EmergencyPanel.Visibility = Visibility.Visible;
            }
            else if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.NoAccess)
            {
                // NoAccess shows the error screen and disables the login button.
                // BtnErrorOfflineClose later shows the login grid but leaves the button disabled.
                await this.Dispatcher.RunAsync(CoreDispatcherPriority.Low,
                    () =>
                    {
                        ErrorOfflinePanel.Visibility = Visibility.Visible;
                        EmergencyPanel.Visibility = Visibility.Collapsed;
                        btnLogin.IsEnabled = false;
                    });
            }
            else
            {
                await this.Dispatcher.RunAsync(CoreDispatcherPriority.Low, async () =>
                {
                    ErrorOfflinePanel.Visibility = Visibility.Collapsed;
                    EmergencyPanel.Visibility = Visibility.Collapsed;
                    rootGrid.Visibility = Visibility.Visible;
                    LoginGrid.Visibility = Visibility.Visible;
                    SaintProgress.Visibility = Visibility.Collapsed;
                    rootGrid.Opacity = 1;
                    LoginGrid.Opacity = 1;

                    // NoAccess cannot reach this branch, so here only Offline disables the button;
                    // LocalNetwork or an ignored Emergency leave it enabled.
                    btnLogin.IsEnabled = RenviniaElearning.RenviniaStatus.OnlineStatus != OnlineStatus.Offline &&
                                         RenviniaElearning.RenviniaStatus.OnlineStatus != OnlineStatus.NoAccess;
                    await AnimationBuilder.Create().Opacity(to: 1, duration: TimeSpan.FromSeconds(.5))
                        .StartAsync(this.LoginGrid);
                });
            }
        }

        /// <summary>
        /// Closes the no-access screen and shows the login grid again without re-running the status
        /// check.
        /// </summary>
        private void BtnErrorOfflineClose(object sender, RoutedEventArgs e)
        {
            ErrorOfflinePanel.Visibility = Visibility.Collapsed;
            rootGrid.Visibility = Visibility.Visible;
            LoginGrid.Visibility = Visibility.Visible;
            rootGrid.Opacity = 1;
            LoginGrid.Opacity = 1;
        }

        /// <summary>
        /// Enters emergency mode by setting the status and the EmergencyMode flag. It then recolors
        /// the app-wide CorporateColorBlue brush, which every control using that resource picks up,
        /// and opens NavFrame.
        /// </summary>
        async void BtnEmClicked(object sender, RoutedEventArgs e)
        {
            var dispatcher = CoreApplication.MainView.CoreWindow.Dispatcher;
            await dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
            {
                RenviniaElearning.RenviniaStatus.OnlineStatus = OnlineStatus.Emergency;
                RenviniaElearning.RenviniaStatus.EmergencyMode = true;
                var resource = Application.Current.Resources["CorporateColorBlue"] as SolidColorBrush;
                resource.Color = Windows.UI.Color.FromArgb(255, 238, 117, 30);
                Frame.Navigate(typeof(NavFrame));

            });
        }

        /// <summary>
        /// Puts the page back into its waiting state and reruns the whole connection check;
        /// CheckStatus makes the login grid visible again when the status allows.
        /// loginProcessActive is cleared here too, so a login can start after the refresh.
        /// </summary>
        async void BtnRefreshConnectionClick(object sender, RoutedEventArgs e)
        {
            // Reset Alert Panel
            SaintProgress.Visibility = Visibility.Visible;
            SaintProgress.IsActive = true;
            loginProcessActive = false;

            LoginGrid.Visibility = Visibility.Collapsed;
            ErrorOfflinePanel.Visibility = Visibility.Collapsed;
            EmergencyPanel.Visibility = Visibility.Collapsed;

            await CheckConnectionAndNetwork();
        }

        /// <summary>
        /// Fetches the stored tickets, then sends the unsent ones. An ObjectDisposedException from
        /// either call is ignored.
        /// </summary>
        private async void TicketCheck()
        {
            try
            {
                var crashCheckForUnsentTickets = await RenviniaElearning.FdHelper.GetTickets();
                int crashList = crashCheckForUnsentTickets.Count;

                await RenviniaElearning.FdHelper.GetUnsentTickets(true);
            }
            catch (ObjectDisposedException)
            {
                
            }
        }

        #region UI Events

        /// <summary>
        /// Same guard as the Enter key.
        /// </summary>
        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            if (!loginProcessActive) StartLogin();
        }

        /// <summary>
        /// Shows the offline panel inside the login grid with the login form hidden. The panel gets
        /// the manifest's last write time in invariant culture and the last user name from local
        /// settings, or an empty text when none is stored.
        /// </summary>
        private void ButtonOffline_OnClick(object sender, RoutedEventArgs e)
        {
            LoginGrid.Visibility = Visibility.Visible;
            LoginGrid.Opacity = 1;
            LoginPanel.Visibility = Visibility.Collapsed;
            EmergencyPanel.Visibility = Visibility.Collapsed;
            ErrorOfflinePanel.Visibility = Visibility.Collapsed;
            rootGrid.Opacity = 1;
            OfflinePanel.Opacity = 1;
            OfflinePanel.Visibility = Visibility.Visible;
            SaintProgress.Visibility = Visibility.Collapsed;
            manifestDate.Text = info.LastWriteTime.ToString(CultureInfo.InvariantCulture);
            var localSettings = ApplicationData.Current.LocalSettings;
            lastUser.Text = localSettings.Values["lastUser"] as string ?? string.Empty;
        }

        /// <summary>
        /// Leaves the offline panel and returns to the emergency panel when emergency mode is on,
        /// otherwise to the login form.
        /// </summary>
        private void ButtonOfflineCancel_OnClick(object sender, RoutedEventArgs e)
        {
            RenviniaElearning.RenviniaStatus.OfflineMode = false;
            if (RenviniaElearning.RenviniaStatus.EmergencyMode) EmergencyPanel.Visibility = Visibility.Visible;
            if (!RenviniaElearning.RenviniaStatus.EmergencyMode) LoginPanel.Visibility = Visibility.Visible;
            OfflinePanel.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Starts offline use without a login. It marks offline as chosen by the user, drops the
        /// online manifest and old session data, and opens NavFrame. In emergency mode the shared
        /// brush is first set to a fixed color.
        /// </summary>
        void ButtonGoOffline_OnClick(object sender, RoutedEventArgs e)
        {
            RenviniaElearning.RenviniaStatus.OfflineMode = true;
            RenviniaElearning.RenviniaStatus.ManualOfflineMode = true;
            RenviniaElearning.RenviniaStatus.OnlineStatus = OnlineStatus.Offline;
            RenviniaElearning.IgnoreOnlineManifest = true;
            RenviniaElearning.ManualLoggedOut = false;
            RenviniaElearning.WasLoggedOut = false;
            RenviniaStatus.ClearData();
            if (RenviniaElearning.RenviniaStatus.EmergencyMode)
            {
                var resource = Application.Current.Resources["CorporateColorBlue"] as SolidColorBrush;
                resource.Color = Windows.UI.Color.FromArgb(255, 0, 173, 239);
            }
            Frame.Navigate(typeof(NavFrame));
        }

        #endregion

        /// <summary>
        /// Opens the feedback page of the learning site with the system's default handler for the
        /// link.
        /// </summary>
        async void BtnArchived_OnClick(object sender, RoutedEventArgs e)
        {
            await Launcher.LaunchUriAsync(WebLinkHelper.LearningUri("support/feedback"));
        }

        /// <summary>
        /// Opens the password reset page of the learning site the same way.
        /// </summary>
        async void ForgotPwdClicked(object sender, RoutedEventArgs e)
        {
            await Launcher.LaunchUriAsync(WebLinkHelper.LearningUri("forgot-password"));
        }

        private void ButtonTestLocalLogin(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The toggle state drives both local-server simulation flags. Turning it on switches the
        /// status to LocalNetwork and sets QualifiedForOnlineManifest and IgnoreOnlineManifest.
        /// Turning it off only clears the two flags, and the status fields keep their values.
        /// </summary>
        private void ToggleLocalTapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            bool? isChecked = btnToggleLocal.IsChecked;
            RenviniaElearning.SimulateLocalServer = isChecked.Value;
            RenviniaElearning.SimulateLocalServerLogin = isChecked.Value;
            
            if (RenviniaElearning.SimulateLocalServer)
            {
                RenviniaElearning.RenviniaStatus.OnlineStatus = OnlineStatus.LocalNetwork;
                RenviniaElearning.RenviniaStatus.OfflineMode = false;
                RenviniaElearning.IgnoreOnlineManifest = true;
                RenviniaElearning.RenviniaStatus.QualifiedForOnlineManifest = true;
            }

            RenviniaElearning.RenviniaStatus.DebugStatus();
        }

        /// <summary>
        /// Each test button carries its user number in Tag, which is passed to StartLogin instead
        /// of the empty value of a normal login.
        /// </summary>
        private void ButtonTestUserOnClick(object sender, RoutedEventArgs e)
        {
            
            var buttonSender = sender as Button;
            StartLogin(buttonSender.Tag.ToString());
        }

        /// <summary>
        /// Throws and catches a test exception at once to exercise the crash path. It stores the
        /// message and stack trace in CrashInfo, shows them in a dialog and opens HelpdeskPage with
        /// errorNoLogin as the parameter.
        /// </summary>
        private void ButtonTestCrashClick(object sender, RoutedEventArgs e)
        {
            try
            {
                throw new Exception("Test Exception");
            }
            catch (Exception ex)
            {
                RenviniaElearning.CrashInfo = $"{MethodBase.GetCurrentMethod()?.Name} / Exception at Mainpage, retrieving Test-Crashlist / Exception:{ex.Message} Stacktrace:{ex.StackTrace}";
                DialogBuilder.SingleOkButtonDialog($"Exception:{ex.Message} Stacktrace:{ex.StackTrace}");
                Frame.Navigate(typeof(HelpdeskPage), "errorNoLogin");
            }
        }

        /// <summary>
        /// Sets up a simulated emergency. The status becomes Emergency, the online manifest is
        /// ignored and marked unqualified, emergency mode is no longer ignored and the shared brush
        /// is recolored before NavFrame opens.
        /// </summary>
        private void ButtonTestEmClick(object sender, RoutedEventArgs e)
        {
            RenviniaElearning.RenviniaStatus.OnlineStatus = OnlineStatus.Emergency;
            RenviniaElearning.IgnoreOnlineManifest = true;
            RenviniaElearning.RenviniaStatus.QualifiedForOnlineManifest = false;

            RenviniaElearning.IgnoreEmergencyMode = false;

            if (RenviniaElearning.RenviniaStatus.OnlineStatus != OnlineStatus.Emergency)
            {
                RenviniaElearning.SimulateEmergencyMode = true;
            }
            
            var resource = Application.Current.Resources["CorporateColorBlue"] as SolidColorBrush;
            resource.Color = Windows.UI.Color.FromArgb(255, 238, 117, 30);
            Frame.Navigate(typeof(NavFrame));
        }

        /// <summary>
        /// Simulates a local server without connection. The simulation is marked as manually
        /// triggered, the status becomes LocalNetworkOffline, internet and the online manifest are
        /// turned off, and NavFrame opens.
        /// </summary>
        private void ButtonTestLocalOfflineClick(object sender, RoutedEventArgs e)
        {
            RenviniaElearning.LocalServerSimManuallyTriggered = true;
            RenviniaElearning.SimulateLocalServerOffline = true;
            RenviniaElearning.SimulateLocalServer = false;
            RenviniaElearning.RenviniaStatus.OnlineStatus = OnlineStatus.LocalNetworkOffline;
            RenviniaElearning.IgnoreOnlineManifest = true;
            RenviniaElearning.RenviniaStatus.HasInternet = false;
            RenviniaElearning.RenviniaStatus.QualifiedForOnlineManifest = false;
            RenviniaElearning.IgnoreEmergencyMode = false;
            Frame.Navigate(typeof(NavFrame));
        }
    }
}
