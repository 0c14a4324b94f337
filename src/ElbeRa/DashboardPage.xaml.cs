using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ElbeRa.Classes;
using ElbeRa.Classes.DataModel;
using fenviLor.Common;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace ElbeRa
{
    /// <summary>
    /// The first page of a learner after login. It loads the course list (the manifest), shows how
    /// many of its courses are parsed, and then the units whose dates include today.
    /// </summary>
    public sealed partial class DashboardPage : Page, INotifyPropertyChanged
    {
        private bool loading;

        public NavigationHelper NavigationHelper { get; }

        private ObservableCollection<WeekItem> _weeks = new ObservableCollection<WeekItem>();
        public ObservableCollection<WeekItem> Weeks
        {
            get => _weeks;
            set
            {
                if (_weeks == value)
                    return;
                _weeks = value;
                NotifyPropertyChanged();
            }
        }

        private float _coursesProgress;
        public float CoursesProgress { get { return _coursesProgress; } set { if (_coursesProgress == value) { return; } _coursesProgress = value; NotifyPropertyChanged(); } }
        private int _coursesParsed;
        public int coursesParsed { get { return _coursesParsed; } set { if (_coursesParsed == value) { return; } _coursesParsed = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public DashboardPage()
        {
            this.InitializeComponent();

            this.NavigationHelper = new NavigationHelper(this);
            this.NavigationHelper.LoadState += this.navigationHelper_LoadState;
            this.NavigationHelper.SaveState += this.navigationHelper_SaveState;
        }

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
        }

        /// <summary>
        /// The manifest is loaded on the first visit, and again when the navigation parameter is
        /// "Refresh enrolments"; later visits only rebuild the list of current units.
        /// </summary>
        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedTo(e);
            NavigationCacheMode = NavigationCacheMode.Required;
            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Collapsed;
            // The frame the dashboard is shown in; its page cache is reset when the user logs out.
            RenviniaElearning.DashboardFrame = Frame;

            if (loading)
                return;

            if ((RenviniaElearning.ManifestLoadedAndParsed || RenviniaElearning.LibraryInitialized) && e.Parameter as string != "Refresh enrolments")
            {
                ShowCurrentWeeks();
                return;
            }

            loading = true;
            coursesParsed = 0;
            RenviniaElearning.manifestParser.CoursesParsed = 0;
            CoursesProgress = 0;
            CourseProgressHolder.Visibility = Visibility.Visible;
            Bindings.Update();

            // Removing each handler before adding it keeps one subscription on this cached page.
            RenviniaElearning.manifestParser.CourseLoaded -= ManifestParser_CourseLoaded;
            RenviniaElearning.manifestParser.CourseLoaded += ManifestParser_CourseLoaded;
            RenviniaElearning.manifestLoader.Completed -= ManifestLoader_Completed;
            RenviniaElearning.manifestLoader.Completed += ManifestLoader_Completed;
            RenviniaElearning.manifestLoader.Failed -= ManifestLoader_Failed;
            RenviniaElearning.manifestLoader.Failed += ManifestLoader_Failed;

            if (RenviniaElearning.RenviniaStatus.OfflineMode || !RenviniaElearning.RenviniaStatus.HasInternet)
            {
                // Offline the manifest stored at the last online login is used; without one there
                // is nothing to show.
                if (!await RenviniaElearning.manifestLoader.GetOfflineManifest())
                {
                    ManifestLoader_Failed(this, EventArgs.Empty);
                }
            }
            else
            {
                // The download and the parse run on a worker thread, so the page stays responsive.
                await Task.Run(() => RenviniaElearning.manifestLoader.GetOnlineManifest(false, false));
            }
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedFrom(e);
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }

        private async void ManifestParser_CourseLoaded(object sender, EventArgs e, CourseItem course)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                coursesParsed = RenviniaElearning.manifestParser.CoursesParsed;
                // Percentage of the whole course list parsed, e.g. 30 of 120 courses gives 25.
                if (RenviniaElearning.manifestParser.NumTotalCourses > 0)
                {
                    CoursesProgress = coursesParsed / (float)RenviniaElearning.manifestParser.NumTotalCourses * 100f;
                }
                Bindings.Update();
            });
        }

        private async void ManifestLoader_Completed(object sender, EventArgs e)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                // Offline, the course lists keep only the courses with downloaded units.
                RenviniaElearning.manifestParser.ParseForOfflinemode();
                RenviniaElearning.ManifestLoadedAndParsed = true;
                loading = false;
                ShowCurrentWeeks();
            });
        }

        private async void ManifestLoader_Failed(object sender, EventArgs e)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                loading = false;
                CourseProgressHolder.Visibility = Visibility.Collapsed;
            });
        }

        private void ShowCurrentWeeks()
        {
            Weeks = new ObservableCollection<WeekItem>(RenviniaElearning.LibraryManager.GetCurrentUnits());
            CourseProgressHolder.Visibility = Visibility.Collapsed;
            Bindings.Update();
        }

        /// <summary>
        /// A downloaded unit opens in the course player. Any other unit is downloaded in the
        /// library, which opens on its course list.
        /// </summary>
        private void WeeksGridView_ItemClick(object sender, ItemClickEventArgs e)
        {
            var week = (WeekItem)e.ClickedItem;
            if (week.Downloaded)
            {
                RenviniaElearning.LibraryManager.WeekItemInteraction(week, null);
                return;
            }

            NavViewHelper.SelectNavItemByName(nameof(LibraryPage));
            Frame.Navigate(typeof(LibraryPage));
        }
    }
}
