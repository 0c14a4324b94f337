/*
 * Hosts a course itinerary web page in a WebView and attaches the user's access and refresh tokens
 * to the links it loads. On each navigation to the page, InitView loads the itinerary for the
 * first week's course once, fades the panel in, and refreshes CurrentUnits. Picking a unit in
 * CourseComboBox reloads the itinerary for that unit's course, and both paths store the loaded
 * link in itineraryUri. A discussion link on the itinerary host is cancelled and reissued with the
 * tokens appended. Completed navigations hide the progress panels only after LoadCurrentUnitCourse
 * has set ItineraryAutoChanged.
 */
using fenviLor.Common;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Windows.Networking.Connectivity;
using Windows.UI.Composition.Scenes;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Navigation;
using Microsoft.Toolkit.Uwp.UI.Animations;
using Microsoft.Web.WebView2.Core;
using System.ComponentModel;
using ElbeRa.Classes;
using Microsoft.Toolkit.Uwp.Notifications;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Data;
using Windows.UI.ViewManagement;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
// The Blank Page item template is documented at https://go.microsoft.com/fwlink/?LinkId=234238

namespace ElbeRa
{
    public sealed partial class ItineraryPage : Page
    {
        /// <summary>
        /// Supplies the week items that InitView copies into CurrentUnits.
        /// </summary>
        ElbeRa.Classes.Library.LibraryManager libraryManager = new ElbeRa.Classes.Library.LibraryManager();
        /// <summary>
        /// Holds the last itinerary link loaded by InitView or LoadCurrentUnitCourse;
        /// IsItineraryHost reads its host to judge later navigations.
        /// </summary>
        string itineraryUri = "";

        public NavigationHelper NavigationHelper { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        ObservableCollection<WeekItem> currentUnits = new ObservableCollection<WeekItem>();
        public ObservableCollection<WeekItem> CurrentUnits
        {
            get =>
            currentUnits;
            set
            {
                if (currentUnits == value)
                    return;
                currentUnits = value;
                // Raised only when a different collection instance is assigned, so reassigning the
                // same instance does nothing.
                NotifyPropertyChanged(nameof(CurrentUnits));
            }
        }


        public ItineraryPage()
        {
            this.InitializeComponent();

            // The root spinner starts visible and is hidden only by Browser_NavigationCompleted.
            RootProgressHolder.Visibility = Visibility.Visible;

            NavigationHelper = new NavigationHelper(this);
            NavigationHelper.LoadState += navigationHelper_LoadState;
            NavigationHelper.SaveState += navigationHelper_SaveState;
        }

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
          
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
       
        }

        private bool WebLoaded = false;
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            RootProgressHolder.Visibility = Visibility.Visible;
            NavigationHelper.OnNavigatedTo(e);
            // With the page cached, fields such as WebLoaded and itineraryUri keep their values
            // across visits.
            this.NavigationCacheMode = NavigationCacheMode.Required;
            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Collapsed;

            InitView();
        }

        /// <summary>
        /// WebLoaded is set before the week count is checked, so the web source and fade-in are
        /// attempted once per page instance, while CurrentUnits is rebuilt on every visit.
        /// </summary>
        private async void InitView()
        {
            if (!WebLoaded)
            {
                WebLoaded = true;
                if (RenviniaElearning.manifestParser.Weeks.Count > 0)
                {
                    // The concentration code comes from the course of the first week; if that
                    // course is not found, the parameter is sent empty, as in
                    // concentration-code=&browseragent=edge.
                    var courseName = Database.GetCourseItemById(RenviniaElearning.manifestParser.Weeks?[0]?.ParentCourseId)?.Concentration ?? "";
                    itineraryUri = "https://courses.example/app-embed/index.html?access-token=" + RenviniaElearning.AccessToken + "&refresh-token=" + RenviniaElearning.RefreshToken + "&concentration-code=" + courseName + "&browseragent=edge";
                    EmbeddedItinerary.Source = new Uri(itineraryUri);

                    // The panel fades from transparent to opaque over half a second, starting one
                    // second after the source is set.
                    await AnimationBuilder.Create()
                        .Opacity(to: 1, from: 0, delay: TimeSpan.FromSeconds(1), duration: TimeSpan.FromSeconds(0.5), easingType: EasingType.Quadratic, easingMode: EasingMode.EaseOut)
                        .StartAsync(rootPanel);
                }
            }

            CurrentUnits = new ObservableCollection<WeekItem>(libraryManager.GetCurrentUnits());
            // Pushes the new CurrentUnits collection to the page's compiled bindings.
            Bindings.Update();
        }


        private void WebViewControl_ScriptNotify(object sender, NotifyEventArgs e)
        {
        }

        /// <summary>
        /// Set after one rewrite, so the reissued navigation, which still contains view=discussion,
        /// passes through once instead of being rewritten again.
        /// </summary>
        bool rewrittenDiscussionUrl = false;
        private void Web_OnNavigationStarting(WebView sender, WebViewNavigationStartingEventArgs args)
        {
            string newUrl = "";

            bool itineraryHost = IsItineraryHost(args.Uri);

            if (args.Uri.AbsoluteUri.Contains("view=discussion") && itineraryHost && !rewrittenDiscussionUrl)
            {
                // The link is split at its first "?", which the discussion query follows. The
                // original navigation is cancelled and the rewritten link loaded instead.
                string[] urlParts = args.Uri.AbsoluteUri.Split('?', 2);
                // For a link ending in /app?view=discussion&id=5, the parts are /app and
                // view=discussion&id=5, and the rebuilt link appends the two tokens and
                // browseragent=edge after id=5.
                newUrl = urlParts[0] + "?" + urlParts[1] + "&access-token=" + RenviniaElearning.AccessToken + "&refresh-token=" + RenviniaElearning.RefreshToken + "&browseragent=edge";
                rewrittenDiscussionUrl = true;
                args.Cancel = true;
                EmbeddedItinerary.Source = new Uri(newUrl);
                return;
            }
            else if (!args.Uri.AbsoluteUri.Contains("view=discussion") || !itineraryHost)
            {
                // Any other navigation clears the flag so the next discussion link is rewritten
                // again.
                rewrittenDiscussionUrl = false;
            }
            else
            {
                // The rewritten link loads.
                rewrittenDiscussionUrl = false;
            }

        }
        /// <summary>
        /// Because itineraryUri is empty until a link is loaded, every URI is rejected before then.
        /// </summary>
        private bool IsItineraryHost(Uri uri)
        {
            // Only https URIs whose host matches the current itineraryUri count. Returns false
            // for a null uri or when itineraryUri is not an absolute URI.
            if (uri == null || !Uri.TryCreate(itineraryUri, UriKind.Absolute, out Uri itineraryBase))
                return false;

            return uri.Scheme == Uri.UriSchemeHttps
                && string.Equals(uri.Host, itineraryBase.Host, StringComparison.OrdinalIgnoreCase);
        }

        private void Web_OnDOMContentLoaded(WebView sender, WebViewDOMContentLoadedEventArgs args)
        {
          
        }

        private async void Browser_NavigationCompleted(WebView sender, WebViewNavigationCompletedEventArgs args)
        {
            // Panels are hidden 750 ms after each completed navigation, not at the moment it
            // completes.
            await Task.Delay(750);

            if (ItineraryAutoChanged)
            {
                RootProgressHolder.Visibility = Visibility.Collapsed;
                WebProgressHolder.Visibility = Visibility.Collapsed;
            }
        }

        private void CourseComboBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when nothing is selected, and LoadCurrentUnitCourse returns
            // early on null.
            LoadCurrentUnitCourse((WeekItem)CourseComboBox.SelectedItem);
        }

        bool ItineraryAutoChanged = false;
        private void LoadCurrentUnitCourse(WeekItem item)
        {
            if (item == null)
                return;

            // Cleared while a new source is set, then set again once the source has been assigned;
            // Browser_NavigationCompleted reads it after its delay.
            ItineraryAutoChanged = false;
            WebProgressHolder.Visibility = Visibility.Visible;

            var courseName = Database.GetCourseItemById(item.ParentCourseId)?.Concentration ?? "";
            itineraryUri = "https://courses.example/app-embed/index.html?access-token=" + RenviniaElearning.AccessToken + "&refresh-token=" + RenviniaElearning.RefreshToken + "&concentration-code=" + courseName + "&browseragent=edge";
            EmbeddedItinerary.Source = new Uri(itineraryUri);

            ItineraryAutoChanged = true;
        }

        private void EmbeddedItinerary_OnWebResourceRequested(WebView sender, WebViewWebResourceRequestedEventArgs args)
        {
        }
    }
}
