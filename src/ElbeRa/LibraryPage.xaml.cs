using Ionic.Zip;
using ElbeRa.Classes;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.MarcelloDB.Exceptions;
using ElbeRa.Models;
using ElbeRa.Modules;
using ElbeRa.Renderer;
using ElbeRa.UserControls.BottomMenuNavigationControl;
using ElbeRa.Util;
using Microsoft.AppCenter.Analytics;
using Microsoft.Toolkit.Uwp.UI.Animations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using fenviLor.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Windows.Data.Json;
using Windows.Data.Pdf;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Windows.UI.Popups;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using JsonObject = Windows.Data.Json.JsonObject;

namespace ElbeRa
{
    public sealed partial class LibraryPage : Page, INotifyPropertyChanged
    {
        #region Overridden Functions
        #region Override Navigation Functions

        /// <summary>
        /// Invoked when this page is about to be displayed in a Frame.
        /// </summary>
        /// <param name="e">Event data that describes how this page was reached.
        /// This parameter is typically used to configure the page.</param>
        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            Analytics.TrackEvent("Library", new Dictionary<string, string> { { "Language", RenviniaElearning.LangParameter } });
            DownloadPercentage_.Text = "100%";

            if (e.Parameter != null)
            {
                try
                {
                    CourseItem requestedCourse = e.Parameter as CourseItem;
                    if (requestedCourse != null)
                    {
                        ((UIElement)RootProgressHolder).Visibility = Visibility.Collapsed;
                        // This finds the instance held in Courses by UniqueId, so the selection
                        // uses the bound object. No match gives null, and SelectCourse then
                        // returns without changing the view.
                        await SelectCourse((from course in Courses
                                            where course != null && course.UniqueId == requestedCourse.UniqueId
                                            select course).FirstOrDefault());
                    }
                    else
                    {
                        // A parameter that is neither a CourseItem nor valid JSON makes Parse
                        // throw. The empty catch below then ignores it and navigation goes on.
                        JsonObject jso = JsonObject.Parse(e.Parameter as string);
                        // Each dialog is awaited, so "Redirect2" only opens after the "Redirect"
                        // dialog is closed. Only one MessageDialog can be shown at a time.
                        if (((IDictionary<string, IJsonValue>)jso).ContainsKey("Redirect") && !string.IsNullOrEmpty(jso["Redirect"].GetString()))
                        {
                            await new MessageDialog(jso["Redirect"].GetString()).ShowAsync();
                        }
                        if (((IDictionary<string, IJsonValue>)jso).ContainsKey("Redirect2") && !string.IsNullOrEmpty(jso["Redirect2"].GetString()))
                        {
                            await new MessageDialog(jso["Redirect2"].GetString()).ShowAsync();
                        }
                    }
                }
                catch { }
            }
            // This runs only on the first arrival after start, and only once the parser exists.
            // The call at the end of this method runs on every arrival.
            if (!RenviniaElearning.LibraryInitialized && RenviniaElearning.manifestParser != null)
            {
                await AddExtrasToStart(true);
            }
            if (RenviniaElearning.manifestParser != null)
            {
                // This calls the all-loaded handler directly, so the list is rebuilt on every
                // arrival, even when the parser finished before this page was shown.
                ManifestParser_AllCourseLoaded(RenviniaElearning.manifestParser, new EventArgs(), RenviniaElearning.manifestParser.NumTotalCourses);
            }

            if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Offline)
            {
                // The flag is set before the attempt. Only a successful attempt switches this page
                // to the local network and starts the next pending unit.
                RenviniaElearning.LocalNetworkActive = true;
                if (RenviniaElearning.TryActiveLocalNetwork())
                {
                    useLocalNetwork = true;
                    await DownloadManager.DownloadNextUnit();
                }
            }
            // Online work needs pre-caching enabled. Emergency or offline work needs local
            // pre-caching enabled. DownloadUpdates is not awaited.
            bool isAbleToProcessOnline = RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Online && RenviniaElearning.RenviniaStatus.PreCachingStatus == PrecachingStatus.Enabled;
            bool isAbleToProcessLocal = (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency || RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Offline) && RenviniaElearning.RenviniaStatus.LocalPrecachingStatus == PrecachingStatus.Enabled;
            if (isAbleToProcessOnline || isAbleToProcessLocal)
            {
                DownloadManager.DownloadUpdates();
            }
            await AddExtrasToStart(false);

            if (ComboWeeks != null)
            {
                // The handler is attached only to the collection present at this moment. Replacing
                // ComboWeeks raises its own notification through the setter.
                ComboWeeks.CollectionChanged += (s, ev) =>
                {
                    NotifyPropertyChanged("ComboWeeks");
                    NotifyPropertyChanged("ComboWeekItems");
                };
            }

            if (Archived != null)
            {
                Archived.CollectionChanged += (s, ev) =>
                {
                    NotifyPropertyChanged("Archived");
                    NotifyPropertyChanged("ArchivedCourseItems");
                };
            }

            DragDropHelper.AddDragDropHandler(this);

            InitializeNetworkListener();

            Window.Current.CoreWindow.KeyDown += async (obj, ev) =>
            {
                // F5 reloads the library and its courses.
                if (ev.VirtualKey == Windows.System.VirtualKey.F5)
                {
                    await ReloadLibraryAndCourses();
                }
            };
            // Set last, so the first-arrival branch above runs once and the missing-file
            // relabelling in checkForDownloadedUnitsInCourse is skipped afterwards.
            RenviniaElearning.LibraryInitialized = true;
        }
        #endregion
        #endregion
        #region Variables
        public NavigationHelper NavigationHelper { get; }
        /// <summary>
        /// Assigning the same instance raises no notification. Only a new collection updates the
        /// bindings.
        /// </summary>
        public ObservableCollection<CourseItem> Courses { get { return _courses; } set { if (_courses == value) { return; } _courses = value; NotifyPropertyChanged(); } }
        public ObservableCollection<CourseItem> Archived { get { return _archived; } set { if (_archived == value) { return; } _archived = value; NotifyPropertyChanged(); } }
        public ObservableCollection<CourseItem> Extra { get { return _extra; } set { if (_extra == value) { return; } _extra = value; NotifyPropertyChanged(); } }
        public ObservableCollection<WeekItem> ComboWeeks { get { return _comboWeeks; } set { if (_comboWeeks == value) { return; } _comboWeeks = value; NotifyPropertyChanged(); } }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raising the event through the Dispatcher lets setters run from parser or download
        /// callbacks off the UI thread. Being async void, the caller does not wait, so bindings see
        /// the change a little later.
        /// </summary>
        private async void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                await this.Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal,
                    () => this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName)));
            }
        }
        public List<CourseItem> AllCourses = new List<CourseItem>();
        private bool useLocalNetwork;
        private bool initialized;
        private bool archiveActive;

        private int totalCourses;

        private CourseItem preselectedCourseItem;
        private ObservableCollection<CourseItem> _courses;
        private ObservableCollection<CourseItem> _archived;
        private ObservableCollection<CourseItem> _extra;
        private ObservableCollection<WeekItem> _comboWeeks;
        private float _coursesProgress;
        /// <summary>
        /// Progressbar Courses
        /// </summary>
        public float CoursesProgress { get { return _coursesProgress; } set { if (_coursesProgress == value) { return; } _coursesProgress = value; NotifyPropertyChanged(); } }
        private int _coursesParsed;
        public int coursesParsed { get { return _coursesParsed; } set { if (_coursesParsed == value) { return; } _coursesParsed = value; NotifyPropertyChanged(); } }
        #endregion

        public LibraryPage()
        {
            this.InitializeComponent();
            FlowDirection = RenviniaElearning.isRightToLeftSupported ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            btnCloseCourseDetailView.Visibility = Visibility.Collapsed;
            // enable screencapture on library page
            ApplicationView.GetForCurrentView().IsScreenCaptureEnabled = true;
            this.NavigationHelper = new NavigationHelper(this);
            this.NavigationHelper.LoadState += this.navigationHelper_LoadState;
            this.NavigationHelper.SaveState += this.navigationHelper_SaveState;
            InitProgress();
        }
        private bool _manifestOk = false;
        private void ManifestLoader_Failed(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Invoked when the manifest Loader is finished processing all data.
        /// Make sure the downloader progress is set to 100% and the initial overview page is rebuild
        /// </summary>
        /// <param name="sender">The source of the event; types of <see cref="ManifestParser"/>.</param>
        /// <param name="e">Event data</param>
        private async void ManifestLoaderOnCompleted(object sender, EventArgs e)
        {
            // This runs once (_manifestOk), and only when online or when offline mode is
            // simulated. CoursesProgress below is set to 100 either way.
            if ((RenviniaElearning.RenviniaStatus.OnlineStatus != OnlineStatus.Offline || RenviniaElearning.SimulateOfflineMode) && !_manifestOk)
            {
                ((UIElement)CourseProgressHolder).Visibility = Visibility.Collapsed;
                ((UIElement)RootProgressHolder).Visibility = Visibility.Collapsed;
                // Warnings appear only after the library has been initialized once. Failed chunks
                // take priority. Otherwise a list of two or fewer courses triggers the warning,
                // and the count shown is then zero or less.
                if (RenviniaElearning.manifestParser.NumFailedChunkFiles > 0 && RenviniaElearning.LibraryInitialized)
                {
                    var result = await new MessageDialog(RenviniaElearning.LngResources.GetString("manifestProcessWarning") + " (" + RenviniaElearning.manifestParser.NumFailedChunkFiles + ")  " + RenviniaElearning.LngResources.GetString("missedFiles2")).ShowAsync();
                }
                else
                {
                    if (RenviniaElearning.manifestParser.Courses.Count <= 2 && RenviniaElearning.LibraryInitialized)
                    {
                        var result = await new MessageDialog(RenviniaElearning.LngResources.GetString("manifestProcessWarning") + " (" + RenviniaElearning.manifestParser.NumFailedChunkFiles + ")").ShowAsync();
                    }
                }
                _manifestOk = true;
                // Unsubscribing keeps later manifest completions from reopening these dialogs.
                DownloadManager.ManifestLoader.OnCompleted -= ManifestLoaderOnCompleted;
            }
            CoursesProgress = 100f;
            RenviniaElearning.LibraryInitialized = true;
        }

        #region Class Functions
        private void InitView()
        {
            // The view is set up once per page instance.
            if (initialized)
            {
                return;
            }
            initialized = true;
            Bindings.Update();
            // The overview is shown unless the app is in emergency mode and that mode is not
            // ignored. Simulating emergency mode always shows it. Example: Emergency with
            // IgnoreEmergencyMode false and no simulation keeps the overview hidden.
            if ((RenviniaElearning.RenviniaStatus.OnlineStatus != OnlineStatus.Emergency && !RenviniaElearning.IgnoreEmergencyMode) || RenviniaElearning.SimulateEmergencyMode)
            {
                RootProgressHolder.Visibility = Visibility.Collapsed;
                courseOverviewPanel.Visibility = Visibility.Visible;
                CourseListview.Visibility = Visibility.Visible;
            }
            // The archive switch is shown only when the manifest has archived courses, whether or
            // not any of them are listed.
            archiveSwitcherPanel.Visibility = RenviniaElearning.manifestParser.Archived.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        private void InitCollectionView()
        {
            RootProgressHolder.Visibility = Visibility.Collapsed;
            CourseProgressHolder.Visibility = Visibility.Collapsed;

            if (archiveActive)
            {
                ArchivedComboBox.Visibility = Visibility.Visible;
                ComboWeekGridview.Visibility = Visibility.Visible;
                CourseComboBox.Visibility = Visibility.Collapsed;
            }
            else
            {
                ArchivedComboBox.Visibility = Visibility.Collapsed;
                CourseComboBox.Visibility = Visibility.Visible;
                ComboWeekGridview.Visibility = Visibility.Visible;
            }
            archiveSwitcherPanel.Visibility = RenviniaElearning.manifestParser.Archived.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
            courseOverviewPanel.Visibility = Visibility.Collapsed;
            CourseListview.Visibility = Visibility.Collapsed;
            Bindings.Update();
        }

        /// <summary>
        /// Checks if any of the Weeks in that course have already been downloaded. If not, automatically expands panel to show all
        /// units, otherwise it only displays the Available ones.
        /// </summary>
        /// <param name="item"></param>
        private async Task checkForDownloadedUnitsInCourse(CourseItem item)
        {
            Analytics.TrackEvent("Library_checkForDownloadedUnitsInCourse", new Dictionary<string, string> { { "Language", RenviniaElearning.LangParameter } });
            if (item != null)
            {
                // These statuses all count as present on the device. If no week has one, the full
                // list is shown; otherwise only courses with downloaded weeks are shown. Neither
                // call is awaited by its result.
                var downloadedWeeks = (from week in item.Weeks
                                       where week != null && (week.OnlineWeekStatus == OnlineWeekStatus.Online ||
                                       week.OnlineWeekStatus == OnlineWeekStatus.OnlineDownloadPaused ||
                                       week.OnlineWeekStatus == OnlineWeekStatus.Archived ||
                                       week.OnlineWeekStatus == OnlineWeekStatus.Completed ||
                                       week.OnlineWeekStatus == OnlineWeekStatus.Expired ||
                                       week.OnlineWeekStatus == OnlineWeekStatus.OnlineMissingFiles)
                                       select week).ToList();
                if (downloadedWeeks != null && downloadedWeeks.Count == 0)
                {
                    ShowAllCourses();
                }
                else
                {
                    await getDownloadedCoursesOnly();
                }
                CoursesProgress = 100f;
                _manifestOk = true;
                int numItems = 0;
                // This adds up the missing-file units of the listed courses. Example: two courses
                // with 2 and 3 missing units give 5 in the dialog below. An empty list gives 0 and
                // no dialog.
                _courses.ToList().ForEach(c => numItems += c.NumUnitsMissingFiles);
                // Before the first initialization, any week whose
                // "<localNetworkDirectory>/<TargetFolder>/<Id>.czip" exists is relabelled
                // CanDownload, so it can be fetched over the local network.
                if (!RenviniaElearning.LibraryInitialized)
                {
                    foreach (CourseItem courseItem in _courses)
                    {
                        foreach (WeekItem weekItem in courseItem.Weeks)
                        {
                            if (file.fileExists(RenviniaElearning.localNetworkDirectory + "/" + weekItem.TargetFolder + "/" + weekItem.Id + ".czip"))
                            {
                                weekItem.OnlineWeekStatus = OnlineWeekStatus.CanDownload;
                            }
                        }
                    }
                }

                if (_courses != null)
                {
                    if (numItems > 0)
                    {
                        IUICommand result;
                        // The offline wording refers to the local network copy. Online uses the
                        // general missing-files text.
                        if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Offline)
                        {
                            result = await new MessageDialog(Utils.Utils.combineStrings(new string[] { numItems.ToString(), RenviniaElearning.LngResources.GetString("masteringMissingFilesLocal") })).ShowAsync();
                        }
                        else
                        {
                            result = await new MessageDialog(Utils.Utils.combineStrings(new string[] { numItems.ToString(), RenviniaElearning.LngResources.GetString("masteringMissingFiles") })).ShowAsync();
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Loads the Selected Course in the combobox, so you can see the different weeks to download/view
        /// </summary>
        private void CourseComboBox_OnSelectionChanged(object sender, Windows.UI.Xaml.Controls.SelectionChangedEventArgs e)
        {
            // This reads whichever combo box matches the current mode. The other box may still
            // hold an old selection.
            CourseItem course = archiveActive ? (CourseItem)ArchivedComboBox.SelectedItem : (CourseItem)CourseComboBox.SelectedItem;

            if (course != null)
            {
                RenviniaElearning.LibraryManager.OpenedCourse = course;
                preselectedCourseItem = course;
            }
            else if (RenviniaElearning.LibraryManager.OpenedCourse != null)
            {
                preselectedCourseItem = course = RenviniaElearning.LibraryManager.OpenedCourse;
            }

            SetComboGridView(course);
        }

        private async Task SetComboGridView(CourseItem item)
        {
            if (item != null)
            {
                // The new collection holds its own copy of the week list. Adding or removing items
                // here leaves item.Weeks unchanged.
                ComboWeeks = new ObservableCollection<WeekItem>(item.Weeks);
                NotifyPropertyChanged("ComboWeeks");
            }
        }

        private void CourseListview_OnItemClick(object sender, ItemClickEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            courseOverviewPanel.Visibility = Visibility.Collapsed;
            CourseListview.Visibility = Visibility.Collapsed;

            // OpenedCourse is set before SelectCourse, so the combo box fallback finds it if the
            // selection is cleared.
            preselectedCourseItem = (CourseItem)e.ClickedItem;
            RenviniaElearning.LibraryManager.OpenedCourse = (CourseItem)e.ClickedItem;
            SelectCourse(preselectedCourseItem);
        }

        private async Task SelectCourse(CourseItem preselectedCourse)
        {
            ((UIElement)RootProgressHolder).Visibility = Visibility.Collapsed;
            ((UIElement)CourseProgressHolder).Visibility = Visibility.Collapsed;

            // The mode is reset here and set again only from the course's Archived flag. This
            // means the combo box visibility in InitCollectionView follows the chosen course.
            archiveActive = false;

            int index = -1;
            if (preselectedCourse == null)
            {
                return;
            }
            // The loop does not stop at a match, so the last match wins. If the course is not in
            // Courses, the index is taken from Extra. If it is in neither, -1 clears the combo box
            // selection.
            for (var i = 0; i <= Courses.Count - 1; i++)
            {
                if (Courses[i].UniqueId == preselectedCourse.UniqueId)
                {
                    index = i;
                }
            }

            if (index == -1)
            {
                for (var i = 0; i <= Extra.Count - 1; i++)
                {
                    if (Extra[i].UniqueId == preselectedCourse.UniqueId)
                    {
                        index = i;
                    }
                }
            }

            if (preselectedCourse.Archived == true)
            {
                archiveActive = true;
            }

            InitCollectionView();
            // After InitCollectionView, CourseComboBox is visible exactly when archiveActive is
            // false. So only one of the two combo boxes gets the index.
            if (CourseComboBox.Visibility == Visibility.Visible)
            {
                if (!archiveActive)
                {
                    CourseComboBox.SelectedIndex = index;
                }
            }
            else
            {
                if (archiveActive)
                {
                    ArchivedComboBox.SelectedIndex = index;
                }
            }
        }
        /// <summary>
        /// Updates a single week. Needs to be called after downloading/installing a courseItem
        /// seqid --> e.g. W1; W2; W3 or W1:1 for appendices
        /// </summary>
        private void UpdateWeek(WeekItem updatedWeek)
        {
            if (updatedWeek == null) { return; }

            // The first course that contains a week with this Id owns it. Another course with the
            // same week Id is not updated.
            CourseItem course = Courses?.FirstOrDefault(c => c.Weeks?.Any(week => week.Id == updatedWeek.Id) == true);

            if (course != null)
            {
                // First cannot fail here because the course was chosen for holding this Id. So the
                // index is never below zero.
                int weekIndex = course.Weeks.IndexOf(course.Weeks.First(w => w.Id == updatedWeek.Id));
                if (weekIndex >= 0)
                {
                    course.Weeks[weekIndex] = updatedWeek;
                }
            }
        }

        /// <summary>
        /// Fills Courses with the contents of manifestParser
        /// </summary>
        private async Task ShowAllCourses()
        {
            // Only courses ending today or later are kept. EndDate is parsed with the current
            // culture. A null EndDate converts to DateTime.MinValue and is filtered out. Extras
            // are not date-filtered here and are not capped.
            Courses = new ObservableCollection<CourseItem>(from tmpCourse in RenviniaElearning.manifestParser.Courses
                                                           where (DateTime.Today.CompareTo(Convert.ToDateTime(tmpCourse.EndDate)) <= 0)
                                                           orderby tmpCourse.Title
                                                           select tmpCourse);
            Archived = new ObservableCollection<CourseItem>(from tmpArchived in RenviniaElearning.manifestParser.Archived
                                                            where (DateTime.Today.CompareTo(Convert.ToDateTime(tmpArchived.EndDate)) <= 0)
                                                            orderby tmpArchived.Title
                                                            select tmpArchived);
            Extra = new ObservableCollection<CourseItem>(from tmpExtra in RenviniaElearning.manifestParser.Extras
                                                         orderby tmpExtra.Title
                                                         select tmpExtra);

        }

        private async Task getDownloadedCoursesOnly()
        {
            ObservableCollection<CourseItem> tmpCourses = new ObservableCollection<CourseItem>();
            ObservableCollection<CourseItem> tmpArchived = new ObservableCollection<CourseItem>();
            ObservableCollection<CourseItem> tmpExtra = new ObservableCollection<CourseItem>();
            foreach (CourseItem c in RenviniaElearning.manifestParser.Courses)
            {
                var result = from week in c.Weeks
                             where week != null && week.OnlineWeekStatus != OnlineWeekStatus.CanDownload
                             select week;

                // A course is kept when it has not ended and at least one week is past
                // CanDownload. Null weeks are skipped here only. Archived and extra courses are
                // filtered the same way.
                if (DateTime.Today.CompareTo(Convert.ToDateTime(c.EndDate)) <= 0 && result.Count() > 0)
                {
                    tmpCourses.Add(c);
                }
            }

            foreach (CourseItem c in RenviniaElearning.manifestParser.Archived)
            {
                var result = from week in c.Weeks
                             where week.OnlineWeekStatus != OnlineWeekStatus.CanDownload
                             select week;
                if (DateTime.Today.CompareTo(Convert.ToDateTime(c.EndDate)) <= 0 && result.Count() > 0)
                {
                    tmpArchived.Add(c);
                }
            }

            foreach (CourseItem c in RenviniaElearning.manifestParser.Extras)
            {
                var result = from week in c.Weeks
                             where week.OnlineWeekStatus != OnlineWeekStatus.CanDownload
                             select week;
                if (DateTime.Today.CompareTo(Convert.ToDateTime(c.EndDate)) <= 0 && result.Count() > 0)
                {
                    tmpExtra.Add(c);
                }
            }

            var selTimeC = from course in tmpCourses
                           orderby course.Title
                           select course;
            var selTimeA = from course in tmpArchived
                           orderby course.Title
                           select course;
            var selTimeE = from course in tmpExtra
                           orderby course.Title
                           select course;

            Courses = new ObservableCollection<CourseItem>(selTimeC);

            Archived = new ObservableCollection<CourseItem>(selTimeA);

            // In downloaded-only mode, only the first ten extras by title are listed.
            Extra = new ObservableCollection<CourseItem>(selTimeE.Take(10).ToList());

            NotifyPropertyChanged("Courses");
            NotifyPropertyChanged("Archived");
        }

        private void CourseSearchBox_TextChanged(AutoSuggestBox sender, Windows.UI.Xaml.Controls.AutoSuggestBoxTextChangedEventArgs args)
        {

            // The search covers only what the lists hold right now. In downloaded-only mode,
            // courses that are not on the device are not suggested.
            AllCourses = Courses.Concat(Archived).Concat(Extra).ToList();
            if (args.Reason == AutoSuggestionBoxTextChangeReason.UserInput)
            {
                string query = sender.Text.ToLower();
                // Matching ignores case. Distinct collapses courses that share a title into one
                // suggestion.
                var suggestions = AllCourses.Where(c => c.Title != null && c.Title.ToLower().Contains(query)).Select(c => c.Title).Distinct().ToList();
                sender.ItemsSource = suggestions;
            }
        }

        private void CourseSearchBox_SuggestionChosen(AutoSuggestBox sender, Windows.UI.Xaml.Controls.AutoSuggestBoxSuggestionChosenEventArgs args)
        {
            var selectedTitle = args.SelectedItem.ToString();
            // With duplicate titles, the first course in Courses, then Archived, then Extra, is
            // opened.
            var selectedCourse = AllCourses.FirstOrDefault(c => c.Title == selectedTitle);
            if (selectedCourse != null)
            {
                preselectedCourseItem = selectedCourse;
                RenviniaElearning.LibraryManager.OpenedCourse = selectedCourse;

                ComboWeekGridview.Visibility = Visibility.Visible;
                SelectCourse(selectedCourse);
            }
        }

        private void CourseSearchBox_QuerySubmitted(AutoSuggestBox sender, Windows.UI.Xaml.Controls.AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            string query = args.QueryText.ToLower();
            CourseItem selectedCourse = AllCourses.FirstOrDefault(c => c.Title?.ToLower() == query);
        }
        #endregion

        #region Navigation Functions
        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
        }
        private void CheckArchiveButtonVisibility()
        {
            if (RenviniaElearning.manifestParser.Archived != null)
            {
                if (RenviniaElearning.manifestParser.Archived.Count > 0)
                {
                    // Show ArchivedCourses
                    this.btnArchived.IsEnabled = true;
                    this.btnCourses.IsEnabled = false;
                    Windows.UI.Xaml.Visibility visArch = Windows.UI.Xaml.Visibility.Visible;
                    this.btnArchived.Visibility = visArch;
                    Windows.UI.Xaml.Visibility visCurrentCourses = Windows.UI.Xaml.Visibility.Collapsed;
                    this.btnCourses.Visibility = visCurrentCourses;
                    this.archiveSwitcherPanel.Visibility = Visibility.Visible;
                }
                else
                {
                    this.btnArchived.IsEnabled = false;
                    this.btnCourses.IsEnabled = false;
                    Windows.UI.Xaml.Visibility visArch = Windows.UI.Xaml.Visibility.Collapsed;
                    this.btnArchived.Visibility = visArch;
                    Windows.UI.Xaml.Visibility visCurrentCourses = Windows.UI.Xaml.Visibility.Collapsed;
                    this.btnCourses.Visibility = visCurrentCourses;
                    this.archiveSwitcherPanel.Visibility = Visibility.Collapsed;
                }
            }
        }

        #endregion

        private void ManifestParser_CourseLoaded(object sender, EventArgs e, CourseItem course)
        {
            // The count comes from the parser so it stays correct across repeated events.
            coursesParsed = RenviniaElearning.manifestParser.CoursesParsed;
            IncreaseProgress();
            CallUpdateUi(course);
        }

        private void ManifestParser_AllCourseLoaded(object sender, EventArgs e, int numCourses)
        {
            // This is not awaited, so UpdateCourseUi may run before the extras are added.
            AddExtrasToStart(false);
            UpdateCourseUi();
            RenviniaElearning.LibraryInitialized = true;
        }

        private void ManifestParser_NumCoursesKnown(object sender, EventArgs e, int numCourses)
        {
            // The total is read from the parser rather than from the numCourses argument.
            totalCourses = RenviniaElearning.manifestParser.NumTotalCourses;
        }
    }
}
