using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using fenviLor.Common;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace ElbeRa
{
    /// <summary>
    /// Lists the courses that have downloaded units, one pivot item each. Choosing a unit deletes
    /// its download through LibraryManager.DeleteWeek, which asks for confirmation first.
    /// </summary>
    public sealed partial class CleanupPage : Page, INotifyPropertyChanged
    {
        public NavigationHelper NavigationHelper { get; }

        private ObservableCollection<CourseItem> _courses = new ObservableCollection<CourseItem>();
        public ObservableCollection<CourseItem> Courses
        {
            get => _courses;
            set
            {
                if (_courses == value)
                    return;
                _courses = value;
                NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public CleanupPage()
        {
            this.InitializeComponent();

            this.NavigationHelper = new NavigationHelper(this);
            this.NavigationHelper.LoadState += this.navigationHelper_LoadState;
            this.NavigationHelper.SaveState += this.navigationHelper_SaveState;
        }

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedTo(e);
            LoadCourses();
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedFrom(e);
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }

        /// <summary>
        /// Reads the courses with downloaded units from the database, each with only its downloaded
        /// units. A downloaded unit whose course is not stored has no entry.
        /// </summary>
        private void LoadCourses()
        {
            var courses = Database.GetAllCoursesWithDownloadedWeeks().Where(c => c != null).ToList();
            ManifestLoader.GetAssociatedDownloadedWeeks(courses);
            Courses = new ObservableCollection<CourseItem>(courses);
            Bindings.Update();
        }

        private async void WeekGridView_ItemClick(object sender, ItemClickEventArgs e)
        {
            var week = (WeekItem)e.ClickedItem;
            var gvi = ((ListViewBase)sender).ContainerFromItem(week) as GridViewItem;

            await RenviniaElearning.LibraryManager.DeleteWeek(week, gvi);

            // A cancelled confirmation leaves the unit downloaded and the list as it is. The
            // library refreshes a deleted unit on its next visit.
            if (!week.Downloaded)
            {
                RenviniaElearning.recentlyImported = true;
                RenviniaElearning.recentlyImportedUnits.Add(week.Id);
                LoadCourses();
            }
        }
    }
}
