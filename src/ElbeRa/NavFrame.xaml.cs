/*
 * Hosts the app's navigation menu and an inner content frame, and keeps the menu in step with the
 * connection state and user role. The constructor subscribes to the shared status object's
 * StatusChanged event, and leaving the page unsubscribes again through Status. When the menu
 * loads, the last user role is restored from local settings, item visibility is applied and a
 * start page is chosen. Each invoked menu item is mapped to a Page type in this assembly by its
 * short type name, and the content frame navigates to that type. Each status change re-runs the
 * visibility rules, may show in-app notifications, and logs out when emergency mode is newly
 * entered.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ElbeRa.Classes;
using ElbeRa.Classes.Helper;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Toolkit.Uwp.UI.Controls;
using Quavodor.Helpers;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Core;
using Windows.Storage.Streams;
using Windows.System;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Text;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using System.Reflection;
using ElbeRa.Classes.Data;
using muxc = Microsoft.UI.Xaml.Controls;

#pragma warning disable CS4014

namespace ElbeRa
{
    public sealed partial class NavFrame : Page
    {

        /// <summary>
        /// Re-entry guard for the async status handler. While one run is awaiting dispatcher work,
        /// further StatusChanged events return at once, so they are dropped, not queued.
        /// </summary>
        private bool StatusChangeAlreadyRunning = false;
        /// <summary>
        /// Grid that receives in-app notifications. It is found on first use and then reused; if
        /// the lookup fails it stays null and is tried again on the next notification.
        /// </summary>
        private Grid content;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so a call from the Status setter
        /// raises PropertyChanged for "Status".
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        private RenviniaStatus _status { get; set; }
        public RenviniaStatus Status
        {
            get { return _status; }
            // Assigning a value equal to the current one returns early, so PropertyChanged fires
            // only on a real change.
            set
            {
                if (_status == value) return;
                _status = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// InitNavView needs the NavView created by InitializeComponent, so the order matters. The
        /// content frame is handed to NavViewHelper so that helper code can navigate it. The
        /// handler is attached before Status is set, so Status holds the instance that was
        /// subscribed to.
        /// </summary>
        public NavFrame()
        {
            InitializeComponent();
            NavViewHelper.InitNavView(NavView);
            NavViewHelper.NavContentFrame = ContentFrame;
            RenviniaElearning.RenviniaStatus.StatusChanged += RenviniaStatus_StatusChanged;
            Status = RenviniaElearning.RenviniaStatus;
        }

        /// <summary>
        /// Menu labels are read again from the resource loader on each navigation to this page.
        /// Both connection-status items use the same "navConnection" text.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Set up token-based loc
            DashNavItem.Content = RenviniaElearning.loader.GetString("navDash/Content");
            GradeNavItem.Content = RenviniaElearning.loader.GetString("navGrade/Content");
            FacilitatorNavItem.Content = RenviniaElearning.loader.GetString("navFacilitator/Content");
            HelpNavItem.Content = RenviniaElearning.loader.GetString("navOnlineLearning/Content");
            LibraryNavItem.Content = RenviniaElearning.loader.GetString("navLibrary/Content");
            StatusNavItem.Content = RenviniaElearning.loader.GetString("navConnection/Content");
            StatusNavItemSaintOnlineAvailable.Content = RenviniaElearning.loader.GetString("navConnection/Content");
            SyncNavItem.Content = RenviniaElearning.loader.GetString("navSync/Content");
            showArchiveItem.Content = RenviniaElearning.loader.GetString("navArchive/Content");
            CleanUpNavItem.Content = RenviniaElearning.loader.GetString("navCleanUp/Content");
            DataTransferNavItem.Content = RenviniaElearning.loader.GetString("navDataTransfer/Content");
            HomeNavItem.Content = RenviniaElearning.loader.GetString("navLogout/Content");
            PolicyNavItem.Content = RenviniaElearning.loader.GetString("navPolicy/Content");
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // The frame is left on logout and never shown again (a login builds a new one), so it
            // stops listening to the status object it subscribed to in the constructor.
            Status.StatusChanged -= RenviniaStatus_StatusChanged;
        }

        private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
        }

        /// <summary>
        /// Matches on the short type name only, case-sensitively, among types that derive from Page
        /// directly or indirectly. It returns null when there is no match and also when two or more
        /// types share the name, for example in different namespaces. So an ambiguous name yields
        /// no page at all.
        /// </summary>
        public static Type GetTypeByString(string type, Assembly lookIn)
        {
            var pageTypes = lookIn.DefinedTypes
                .Where(t => t.Name == type && t.IsSubclassOf(typeof(Page)))
                .Select(x => x).ToList();
            if (!pageTypes.Any()) return null;
            if (pageTypes.Count() > 1) return null;
            return pageTypes.First()?.AsType();
        }

        /// <summary>
        /// The invoked item's text is turned into a (page name, argument) pair by NavViewHelper.
        /// The opened course is cleared on every invocation, before any branch runs, including the
        /// external-link branches.
        /// </summary>
        private async void NavView_ItemInvoked(muxc.NavigationView sender, muxc.NavigationViewItemInvokedEventArgs args)
        {
            // Becomes null when the invoked item isn't a string; it is still passed to
            // GetTagOfNavItem.
            var selectedItem = args.InvokedItem as string;

            var navItemTag = NavViewHelper.GetTagOfNavItem(selectedItem);
            var pageName = navItemTag.Item1;
            var pageArgument = navItemTag.Item2;
            RenviniaElearning.LibraryManager.OpenedCourse = null;
            
            if(pageName == "HelpPage")
            {
                await Launcher.LaunchUriAsync(WebLinkHelper.LearningUri(""));
            }
            else if (pageName == "TermsPage" && !RenviniaElearning.RenviniaStatus.OfflineMode)
            {
                await Launcher.LaunchUriAsync(new Uri("https://www.learning-portal.example/imprint"));
            }
            else
            {
                // Only this assembly is searched. An unknown or ambiguous name gives null, and
                // nothing else happens.
                Type newContent = GetTypeByString(pageName, GetType().GetTypeInfo().Assembly); 
                string arg = "";

                if (newContent != null)
                {
                    // open corporate color for selected item icons on NavigationBar
                    var HexColor = (Application.Current.Resources["CorporateColorBlue"] as SolidColorBrush)?.Color.ToString();
                    // The menu is reset before the invoked item's icon is colored, so that
                    // coloring is applied last.
                    NavViewHelper.BlackOutMenu();

                    if (pageName != "ConnectionStatusPage")
                    {
                        // change color of icon to corporate color for all pages except connectionStatus Page to keep status colors
                        var icon = ((muxc.NavigationViewItem)args.InvokedItemContainer).Icon;
                        if (icon != null)
                        {
                            icon.Foreground = UIHelper.GetSolidColorBrush(HexColor);
                        }
                    }

                    // The MainPage entry stands for logging out: it asks for confirmation instead
                    // of navigating.
                    if (newContent == typeof(MainPage))
                    {
                        LogoutClicked();
                    }
                    else
                    {
                        try
                        {
                            // open refresh menu at enrolmentpage
                            arg = (pageArgument == "Refresh enrolments") ? "Refresh enrolments" : arg;
                            // open archive menu at enrolmentpage
                            arg = (pageArgument == "Archived courses") ? "showArchive" : arg;
                            // open refresh menu at "grades to upload"-page for facilitators
                            if (RenviniaElearning.UserRole?.ToLower() == "facilitator" && pageArgument == "Refresh enrolments")
                            {
                                newContent = GetTypeByString("FacilitatorPage", GetType().GetTypeInfo().Assembly);
                            }
                            ContentFrame.Navigate(newContent, arg);
                        }
                        catch (TargetInvocationException)
                        {
                            ContentFrame.Navigate(typeof(DataTransferPage), "");
                        }
                    }
                }
            }
        }

        private void NavView_SelectionChanged(muxc.NavigationView sender, muxc.NavigationViewSelectionChangedEventArgs args)
        {
        }

        /// <summary>
        /// Each call adds a new InAppNotification control to the grid's children. The controls are
        /// not removed here, so the grid's children grow with every notification shown.
        /// </summary>
        private void ShowInAppNotification(string title, string message)
        {
            if (content == null)
            {
                try
                {
                    // Each "as" step gives null instead of throwing when a level doesn't match,
                    // and the null-conditional chain then ends with null content.
                    content = (((Window.Current?.Content as Frame)?.Content as NavFrame)?.Content as Grid);
                }
                catch (InvalidCastException ex)
                {
                    Crashes.TrackError(ex);
                }
            }

            if (content != null)
            {
                var notification = new InAppNotification
                {
                    ShowDismissButton = true,
                    AnimationDuration = TimeSpan.FromMilliseconds(50)
                };
                var notificationBody = new StackPanel
                {
                    Children =
                        {
                            new TextBlock() {Text = title, Style = Application.Current.Resources["TextBold"] as Style, FontStyle = FontStyle.Normal},
                            new TextBlock() {Text = message, Style = Application.Current.Resources["TextSmallLight"] as Style}
                        }
                };
                content.Children.Add(notification);
                notification.Show(notificationBody);
            }
        }

        /// <summary>
        /// The first two conditions return early. After that, at most one branch of the status
        /// chain sets visibility and a notification. The "local network available" notice and the
        /// facilitator role rules then run whatever branch was taken, so the role rules override
        /// it. Example: a facilitator who is Online ends with Dashboard hidden and the Facilitator
        /// and Grade items visible.
        /// </summary>
        private async void SetNavView()
        {
            // Both early returns apply only once the manifest has been loaded and parsed.
            if (RenviniaElearning.RenviniaStatus.LastStatus == OnlineStatus.Offline && RenviniaElearning.CurrentUser == null && RenviniaElearning.ManifestLoadedAndParsed)
            {
                return; // we don't have a valid user nor can we connect; no reason to mess with the UI this time around
            }
            else if (RenviniaElearning.RenviniaStatus.ManualOfflineMode && RenviniaElearning.ManifestLoadedAndParsed)
            {
                NavViewHelper.SelectNavItemByName("DashboardPage", false);
                return;
            }
            else if (!RenviniaElearning.IgnoreEmergencyMode && RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency)
            {
                DashNavItem.Visibility = Visibility.Collapsed;
                HomeNavItem.Visibility = Visibility.Collapsed;
                GradeNavItem.Visibility = Visibility.Collapsed;
                FacilitatorNavItem.Visibility = Visibility.Collapsed;
                NavViewHelper.SetNavigationIconColor("LibraryPage", "FFee751e", false);
                ShowInAppNotification(RenviniaElearning.loader.GetString("msgStatusAttentionHeader"),
                    RenviniaElearning.loader.GetString("msgStatusEmergencyMode"));
            }
            else if (RenviniaElearning.RenviniaStatus.OfflineMode)
            {
                HomeNavItem.Visibility = Visibility.Visible;
                HelpNavItem.Visibility = Visibility.Collapsed;
                SyncNavItem.Visibility = Visibility.Collapsed;
                GradeNavItem.Visibility = Visibility.Collapsed;
                FacilitatorNavItem.Visibility = Visibility.Collapsed;
                // Offline facilitators also lose the dashboard, which leaves them mainly the
                // library.
                if (RenviniaElearning.UserRole?.ToLower() == "facilitator")
                {
                    DashNavItem.Visibility = Visibility.Collapsed;
                }

                ShowInAppNotification(RenviniaElearning.loader.GetString("msgStatusAttentionHeader"),
                    RenviniaElearning.loader.GetString("msgStatusOffline"));
            }
            else if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetwork ||
                     RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Online)
            {
                DashNavItem.Visibility = Visibility.Visible;
                HomeNavItem.Visibility = Visibility.Visible;
                HelpNavItem.Visibility = Visibility.Visible;
                if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetwork)
                {
                    ShowInAppNotification(RenviniaElearning.loader.GetString("msgStatusInfoHeader"),
                        RenviniaElearning.loader.GetString("msgStatusSaintConnected"));
                }
            }
            else if(RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetworkOffline)
            {
                DashNavItem.Visibility = Visibility.Visible;
                HomeNavItem.Visibility = Visibility.Visible;
                HelpNavItem.Visibility = Visibility.Collapsed;
                ShowInAppNotification(RenviniaElearning.loader.GetString("msgStatusInfoHeader"),
                        RenviniaElearning.loader.GetString("msgStatusSaintConnected"));
            }

            // This sits outside the chain above. An Online status with the local network available
            // therefore shows this notice on its own, after the Online branch.
            if (
                RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Online &&
                RenviniaElearning.RenviniaStatus.LocalNetworkAvailable
            )
            {
                ShowInAppNotification(RenviniaElearning.loader.GetString("msgStatusInfoHeader"),
                    RenviniaElearning.loader.GetString("msgStatusSaintAvailable"));
            }

            if (RenviniaElearning.UserRole?.ToLower() == "facilitator")
            {
                if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetwork ||
                    RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Online)
                {
                    DashNavItem.Visibility = Visibility.Collapsed;
                    FacilitatorNavItem.Visibility = Visibility.Visible;
                    GradeNavItem.Visibility = Visibility.Visible;
                }
                else
                {
                    FacilitatorNavItem.Visibility = Visibility.Collapsed;
                    GradeNavItem.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                FacilitatorNavItem.Visibility = Visibility.Collapsed;
                GradeNavItem.Visibility = Visibility.Collapsed;
            }

            // Awaiting RunAsync waits for the queued handler, so the connection button state is
            // updated after the visibility changes above.
            await Dispatcher.RunAsync(CoreDispatcherPriority.Low, NavViewHelper.SetConnectionButtonState);
        }

        /// <summary>
        /// The flag is set once setup returns, even when the start page was the library or
        /// facilitator page.
        /// </summary>
        private async void NavView_Loaded(object sender, RoutedEventArgs e)
        {
            NavView.IsPaneOpen = false;
            await SetupNavFrame();
            RenviniaElearning.NavigatedToDashboard = true;
        }

        /// <summary>
        /// A missing "lastUserRole" key gives null, and null != "" is true, so UserRole is set to
        /// null. An empty stored string leaves the previous role in place.
        /// </summary>
        private async Task SetupNavFrame()
        {
            var localSettings = Windows.Storage.ApplicationData.Current.LocalSettings;
            var userRole = localSettings.Values["lastUserRole"]?.ToString();
            if (userRole != "")
            {
                RenviniaElearning.UserRole = userRole;
            }

            // SetNavView is async void, so this await covers it only up to its own first await,
            // not its final button-state update.
            await Dispatcher.RunAsync(CoreDispatcherPriority.Low, SetNavView);

            // Statuses not listed here, such as LocalNetworkOffline, navigate nowhere, and the
            // content frame keeps whatever it showed.
            if (RenviniaElearning.UserRole?.ToLower() == "facilitator")
            {
                switch (RenviniaElearning.RenviniaStatus.OnlineStatus)
                {
                    case OnlineStatus.Offline:
                    case OnlineStatus.Emergency:
                    case OnlineStatus.ManualOffline:
                        ContentFrame.Navigate(typeof(LibraryPage));
                        NavViewHelper.SelectNavItemByName("LibraryPage", false);
                        break;
                    case OnlineStatus.Online:
                    case OnlineStatus.LocalNetwork:
                        ContentFrame.Navigate(typeof(FacilitatorPage));
                        break;
                }
            }
            else
            {
                // The back stack and content are cleared first, so the start page begins a fresh
                // navigation history.
                ContentFrame.BackStack.Clear();
                ContentFrame.Content = null;
                ContentFrame.Navigate(
                    RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency && !RenviniaElearning.IgnoreEmergencyMode
                        ? typeof(LibraryPage)
                        : typeof(DashboardPage));
            }

            Analytics.TrackEvent($"OnlineStatus: {RenviniaElearning.RenviniaStatus.OnlineStatus}");
            Analytics.TrackEvent($"UserRole: {RenviniaElearning.UserRole}");
            // Other code reaches the frame that hosts this page through this shared field.
            RenviniaElearning.NavRootFrame = Frame;

            var appVersion =  Package.Current.Id.Version;
            this.appVersion.Text = $"App version {appVersion.Major}.{appVersion.Minor}.{appVersion.Build}.{appVersion.Revision}";

            // The footer's ScrollViewer exists only in the applied control template, which is
            // available once the NavView has loaded. If it can't be found, scrolling is left as it
            // is.
            var sv = NavView.FindChild<ScrollViewer>("FooterItemsScrollViewer");
            if (sv != null)
            {
                sv.VerticalScrollBarVisibility = ScrollBarVisibility.Disabled;
                sv.VerticalScrollMode = ScrollMode.Disabled;
            }
        }

        /// <summary>
        /// Logout is triggered only on a fresh switch into emergency mode: the status must be
        /// Emergency, the previous one must not have been Emergency, emergency mode must not be
        /// ignored, and there must be no connection error flagged. The guard is cleared before the
        /// logout is awaited, so status changes raised during logout are handled again. The menu is
        /// refreshed afterwards in every case.
        /// </summary>
        private async void RenviniaStatus_StatusChanged(object sender, EventArgs e, OnlineStatus status)
        {
            if(StatusChangeAlreadyRunning)
            {
                return;
            }
            StatusChangeAlreadyRunning = true;
            // The same RenviniaStatus instance is usually assigned again, and the setter then
            // raises no PropertyChanged.
            Status = RenviniaElearning.RenviniaStatus;
            var wasOffline = RenviniaElearning.RenviniaStatus.LastStatus == OnlineStatus.Offline;
            var wasEmergency = RenviniaElearning.RenviniaStatus.LastStatus == OnlineStatus.Emergency;
            var wasLocalNetwork = RenviniaElearning.RenviniaStatus.LastStatus == OnlineStatus.LocalNetwork;
            var wasOnline = !wasEmergency && !wasOffline;
            if(RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency && !RenviniaElearning.IgnoreEmergencyMode && !RenviniaElearning.RenviniaStatus.saintConnectionError && !wasEmergency)
            {
                StatusChangeAlreadyRunning = false;
                Analytics.TrackEvent($"Switched to EmergencyMode");
                // wait till logout and redirect to mainPage has finished
                await Dispatcher.RunAsync(CoreDispatcherPriority.Low, () => Logout());
                
            }
            await Dispatcher.RunAsync(CoreDispatcherPriority.Low, () => SetNavView());
            StatusChangeAlreadyRunning = false;
        }

         /// <summary>
         /// The two commands carry Ids 0 and 1. Index 0 is the default command, so Enter confirms
         /// the logout, and any other result keeps the session.
         /// </summary>
         private async void LogoutClicked()
         {
            var dialog = new MessageDialog(RenviniaElearning.loader.GetString("msgLogoutWarning"));
            dialog.Commands.Add(new UICommand(RenviniaElearning.loader.GetString("labelLogout")) {Id = 0});
            dialog.Commands.Add(new UICommand(RenviniaElearning.loader.GetString("labelCancel")) {Id = 1});
            dialog.DefaultCommandIndex = 0;

            var result = await dialog.ShowAsync();
            // UICommand.Id is an object, so the boxed int is unboxed before it is compared.
            if ((int) result.Id == 0)
            {
                Logout();
            }
         }

        /// <summary>
        /// The status logout is queued on the main view's dispatcher, so it runs on that window's
        /// UI thread whichever thread calls this method.
        /// </summary>
        private async void Logout()
        {
            //Clears the logged in user
            await Windows.ApplicationModel.Core.CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
                () => { RenviniaElearning.RenviniaStatus.Logout(); });
        }

        /// <summary>
        /// Nothing happens when the view's content isn't a Frame, and any exception thrown by
        /// GoBack is swallowed, so a failed back request leaves the current page shown.
        /// </summary>
        private void NavView_OnBackRequested(muxc.NavigationView sender, muxc.NavigationViewBackRequestedEventArgs args)
        {
            try
            {
                (sender.Content as Frame)?.GoBack();
            }
            catch (Exception)
            {
            }
        }
    }
}
