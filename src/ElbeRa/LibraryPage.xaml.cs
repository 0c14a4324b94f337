/*
 * Shows the course library built from RenviniaElearning.manifestParser's Courses, Archived and
 * Extra lists, and lets the user open one course to see its weeks. The lists hold either every
 * course that has not ended or only those with at least one downloaded week. A click in the list
 * or a search suggestion goes to SelectCourse, which finds the course's index, switches to the
 * combo-box view and sets the combo selection; a combo selection change then copies that course's
 * weeks into ComboWeeks. The chosen course is kept both in preselectedCourseItem and in
 * LibraryManager.OpenedCourse, and archiveActive decides which combo box is in use. Parser and
 * loader event handlers update the parse count, progress and LibraryInitialized, and the bindable
 * properties raise PropertyChanged through the dispatcher.
 */
using Ionic.Zip;
using ElbeRa.Classes;
using ElbeRa.Classes.DataModel;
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
        #region Variables
        public NavigationHelper NavigationHelper { get; }
        /// <summary>
        /// The collection properties are replaced as a whole, not edited in place, so these setters
        /// are what tell bindings about a new list; assigning the same instance again is ignored
        /// and raises nothing.
        /// </summary>
        public ObservableCollection<CourseItem> Courses { get { return _courses; } set { if (_courses == value) { return; } _courses = value; NotifyPropertyChanged(); } }
        public ObservableCollection<CourseItem> Archived { get { return _archived; } set { if (_archived == value) { return; } _archived = value; NotifyPropertyChanged(); } }
        public ObservableCollection<CourseItem> Extra { get { return _extra; } set { if (_extra == value) { return; } _extra = value; NotifyPropertyChanged(); } }
        public ObservableCollection<WeekItem> ComboWeeks { get { return _comboWeeks; } set { if (_comboWeeks == value) { return; } _comboWeeks = value; NotifyPropertyChanged(); } }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event is posted to the page's dispatcher at Normal priority, so handlers run on the
        /// UI thread even when a setter is called from a parser callback; because this is async
        /// void, the setter returns before the event fires. Called from a setter, CallerMemberName
        /// supplies the property name; other callers pass it as a string.
        /// </summary>
        private async void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                await this.Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal,
                    () => this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName)));
            }
        }
        /// <summary>
        /// Rebuilt from Courses, Archived and Extra on every search-box text change, so the
        /// suggestion handlers see the lists as they were at the last change.
        /// </summary>
        public List<CourseItem> AllCourses = new List<CourseItem>();
        private bool useLocalNetwork;
        private bool initialized;
        /// <summary>
        /// True while the opened course is archived; it chooses which combo box InitCollectionView
        /// shows and which one CourseComboBox_OnSelectionChanged reads its selection from.
        /// </summary>
        private bool archiveActive;

        /// <summary>
        /// Set from the parser's NumTotalCourses when ManifestParser_NumCoursesKnown runs.
        /// </summary>
        private int totalCourses;
        private int tickCount;

        /// <summary>
        /// The course last chosen by list click, search suggestion or combo selection; the combo
        /// handler also falls back to OpenedCourse when the selection is cleared.
        /// </summary>
        private CourseItem preselectedCourseItem;
        // Empty until a branch of OnNavigatedTo fills them; the emergency branch leaves them to
        // the parser events, which add to them.
        private ObservableCollection<CourseItem> _courses = new ObservableCollection<CourseItem>();
        private ObservableCollection<CourseItem> _archived = new ObservableCollection<CourseItem>();
        private ObservableCollection<CourseItem> _extra = new ObservableCollection<CourseItem>();
        /// <summary>
        /// Null until SetComboGridView first copies a course's weeks in, which is why DownloadSize
        /// guards with ?. and then returns 0.
        /// </summary>
        private ObservableCollection<WeekItem> _comboWeeks;
        private float _coursesProgress;
        /// <summary>
        /// Progressbar Courses
        /// </summary>
        public float CoursesProgress { get { return _coursesProgress; } set { if (_coursesProgress == value) { return; } _coursesProgress = value; NotifyPropertyChanged(); } }
        private int _coursesParsed;
        /// <summary>
        /// Copies manifestParser.CoursesParsed each time ManifestParser_CourseLoaded runs, inside
        /// its dispatcher callback.
        /// </summary>
        public int coursesParsed { get { return _coursesParsed; } set { if (_coursesParsed == value) { return; } _coursesParsed = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Size of the weeks in ComboWeeks
        /// </summary>
        public double DownloadSize { get { return ComboWeeks?.Sum(week => week.DownloadSize) ?? 0; } }
        #endregion

        /// <summary>
        /// InitializeComponent must come first, since the next lines use named controls; the layout
        /// direction follows the right-to-left flag, and InitProgress runs only after the
        /// NavigationHelper and its state handlers are set up.
        /// </summary>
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
        /// <summary>
        /// Set by the first online loader completion or by checkForDownloadedUnitsInCourse; once
        /// true, ManifestLoaderOnCompleted skips its one-time block.
        /// </summary>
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
            // The work is posted at Low priority onto the UI thread. The lambda is async, so the
            // awaited RunAsync finishes when the lambda reaches its first await, the warning
            // dialog, not when the dialog closes.
            await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Low, async () =>
            {
                // This runs once (_manifestOk), and only when not offline. CoursesProgress below is
                // set to 100 either way.
                if (RenviniaElearning.RenviniaStatus.OnlineStatus != OnlineStatus.Offline && !_manifestOk)
                {
                    CourseProgressHolder.Visibility = Visibility.Collapsed;
                    RootProgressHolder.Visibility = Visibility.Collapsed;
                    // Warnings appear only after the library has been initialized once: a list of two
                    // or fewer courses triggers the warning.
                    if (RenviniaElearning.manifestParser.Courses.Count <= 2 && RenviniaElearning.LibraryInitialized)
                    {
                        var result = await new MessageDialog(RenviniaElearning.loader.GetString("manifestProcessWarning")).ShowAsync();
                    }
                    _manifestOk = true;
                    // Only the online path unsubscribes, so after it no further completions reach
                    // this handler; while offline the handler stays attached and each completion
                    // again sets progress and the flag.
                    RenviniaElearning.manifestLoader.Completed -= ManifestLoaderOnCompleted;
                }
                CoursesProgress = 100f;
                // ManifestParser_AllCourseLoaded sets this flag too, so whether the two-or-fewer
                // warning above can show on the first online completion depends on which of the
                // two ran earlier.
                RenviniaElearning.LibraryInitialized = true;
            });
        }

        #region Class Functions
        /// <summary>
        /// The initialized flag makes this run once per page instance. The list is shown unless the
        /// status is Emergency with IgnoreEmergencyMode off, and SimulateEmergencyMode forces it
        /// on: for example Emergency, ignore false, simulate true still shows the list.
        /// </summary>
        private void InitView()
        {
            if (initialized)
            {
                return;
            }
            initialized = true;
            Bindings.Update();
            if ((RenviniaElearning.RenviniaStatus.OnlineStatus != OnlineStatus.Emergency || RenviniaElearning.IgnoreEmergencyMode) || RenviniaElearning.SimulateEmergencyMode)
            {
                RootProgressHolder.Visibility = Visibility.Collapsed;
                courseOverviewPanel.Visibility = Visibility.Visible;
                CourseListview.Visibility = Visibility.Visible;
            }
            // Visible only when the parser holds at least one archived course; with zero archived
            // courses the switcher stays collapsed.
            archiveSwitcherPanel.Visibility = RenviniaElearning.manifestParser.Archived.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Switches from the course list to the single-course view: one combo box is shown, chosen
        /// by archiveActive, and the week grid is shown in both cases. Bindings.Update at the end
        /// refreshes compiled bindings after the switch.
        /// </summary>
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
            // The event records the app's primary language override.
            Analytics.TrackEvent("Library_checkForDownloadedUnitsInCourse", new Dictionary<string, string> { { "Language", Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride } });
            if (item != null)
            {
                // If no week is downloaded, the full list is shown; otherwise only courses with
                // downloaded weeks are shown. Neither call is awaited by its result.
                var downloadedWeeks = (from week in item.Weeks
                                       where week != null && week.Downloaded
                                       select week).ToList();
                // For example a course with one downloaded week and two others gives a count of 1,
                // so only courses with downloads are listed. ShowAllCourses has no await inside,
                // so even unawaited it finishes and replaces Courses before the count below
                // starts.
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
                // This adds up the units without available files of the listed courses. Example:
                // two courses with 2 and 3 such units give 5 in the dialog below. An empty list
                // gives 0 and no dialog.
                _courses.ToList().ForEach(c => numItems += c.Weeks.Count(week => week.AvailableFiles.Count == 0));

                if (_courses != null)
                {
                    if (numItems > 0)
                    {
                        IUICommand result;
                        // The dialog text is the count followed by a resource string chosen by
                        // online status; offline uses the local-files wording.
                        if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Offline)
                        {
                            result = await new MessageDialog(string.Concat(new string[] { numItems.ToString(), RenviniaElearning.loader.GetString("masteringMissingFilesLocal") })).ShowAsync();
                        }
                        else
                        {
                            result = await new MessageDialog(string.Concat(new string[] { numItems.ToString(), RenviniaElearning.loader.GetString("masteringMissingFiles") })).ShowAsync();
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
            // archiveActive picks which combo box's selection counts. When the selection is
            // cleared, for example by SelectCourse setting index -1, the course falls back to
            // LibraryManager.OpenedCourse so the week grid keeps the last opened course.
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

            // SetComboGridView is not awaited but contains no await, so ComboWeeks is replaced
            // before this handler returns.
            SetComboGridView(course);
        }

        /// <summary>
        /// A null item leaves the previous ComboWeeks in place. The new collection holds its own
        /// list of the same week objects, so a later swap of an entry in item.Weeks, as UpdateWeek
        /// does, shows in ComboWeeks only once this runs again.
        /// </summary>
        private async Task SetComboGridView(CourseItem item)
        {
            if (item != null)
            {
                ComboWeeks = new ObservableCollection<WeekItem>(item.Weeks);
                NotifyPropertyChanged("ComboWeeks");
            }
        }

        /// <summary>
        /// A click hides the overview list and records the clicked course both here and in
        /// LibraryManager; SelectCourse runs synchronously to its end although it is not awaited.
        /// </summary>
        private void CourseListview_OnItemClick(object sender, ItemClickEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            courseOverviewPanel.Visibility = Visibility.Collapsed;
            CourseListview.Visibility = Visibility.Collapsed;

            preselectedCourseItem = (CourseItem)e.ClickedItem;
            RenviniaElearning.LibraryManager.OpenedCourse = (CourseItem)e.ClickedItem;
            SelectCourse(preselectedCourseItem);
        }

        /// <summary>
        /// For example an archived course at position 2 of Archived gives index 2 and archiveActive
        /// true; InitCollectionView then collapses CourseComboBox, so the else branch below sets
        /// ArchivedComboBox.SelectedIndex to 2.
        /// </summary>
        private async Task SelectCourse(CourseItem preselectedCourse)
        {
            RootProgressHolder.Visibility = Visibility.Collapsed;
            CourseProgressHolder.Visibility = Visibility.Collapsed;

            // The mode is reset here and set again only from the course's Archive flag. This
            // means the combo box visibility in InitCollectionView follows the chosen course.
            archiveActive = false;

            int index = -1;
            // The null check comes after the reset, so passing null still turns archive mode off
            // but changes no views.
            if (preselectedCourse == null)
            {
                return;
            }
            // The loop does not stop at a match, so the last match wins. An archived course is
            // looked up in Archived, which its combo box lists, any other in Courses. If it is not
            // found there, the index is taken from Extra. If it is in neither, -1 clears the combo
            // box selection.
            var listed = preselectedCourse.Archive ? Archived : Courses;
            for (var i = 0; i <= listed.Count - 1; i++)
            {
                if (listed[i].id == preselectedCourse.id)
                {
                    index = i;
                }
            }

            if (index == -1)
            {
                for (var i = 0; i <= Extra.Count - 1; i++)
                {
                    if (Extra[i].id == preselectedCourse.id)
                    {
                        index = i;
                    }
                }
            }

            if (preselectedCourse.Archive == true)
            {
                archiveActive = true;
            }

            InitCollectionView();
            // After InitCollectionView, CourseComboBox is visible exactly when archiveActive is
            // false, so only one of the two index assignments runs.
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
            // Only Courses is searched, so weeks of archived or extra courses are not replaced
            // here. The first course holding a week with the same Id gets that week swapped in
            // place; for example Id W2 in weeks W1, W2, W3 replaces entry 1.
            if (updatedWeek == null) { return; }

            CourseItem course = Courses?.FirstOrDefault(c => c.Weeks?.Any(week => week.Id == updatedWeek.Id) == true);

            if (course != null)
            {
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
            // A course is kept when today is on or before its end date: an EndDate of today
            // compares as 0 and stays, yesterday compares as 1 and is dropped. Each list is
            // ordered by Title, and Extra courses are not date-filtered here, unlike in
            // getDownloadedCoursesOnly.
            Courses = new ObservableCollection<CourseItem>(from tmpCourse in RenviniaElearning.manifestParser.Courses
                                                           where (DateTime.Today.CompareTo(Convert.ToDateTime(tmpCourse.EndDate)) <= 0)
                                                           orderby tmpCourse.Title
                                                           select tmpCourse);
            Archived = new ObservableCollection<CourseItem>(from tmpArchived in RenviniaElearning.manifestParser.Archived
                                                            where (DateTime.Today.CompareTo(Convert.ToDateTime(tmpArchived.EndDate)) <= 0)
                                                            orderby tmpArchived.Title
                                                            select tmpArchived);
            Extra = new ObservableCollection<CourseItem>(from tmpExtra in RenviniaElearning.manifestParser.Extra
                                                         orderby tmpExtra.Title
                                                         select tmpExtra);

        }

        /// <summary>
        /// The filtered lists are built in temporaries, sorted by Title and only then assigned to
        /// the bound properties, so bindings see each finished list once instead of every Add.
        /// </summary>
        private async Task getDownloadedCoursesOnly()
        {
            ObservableCollection<CourseItem> tmpCourses = new ObservableCollection<CourseItem>();
            ObservableCollection<CourseItem> tmpArchived = new ObservableCollection<CourseItem>();
            ObservableCollection<CourseItem> tmpExtra = new ObservableCollection<CourseItem>();
            foreach (CourseItem c in RenviniaElearning.manifestParser.Courses)
            {
                var result = from week in c.Weeks
                             where week != null && week.Downloaded
                             select week;

                // A course is kept when it has not ended and at least one week is downloaded.
                // Null weeks are skipped here only. Archived and extra courses are
                // filtered the same way.
                if (DateTime.Today.CompareTo(Convert.ToDateTime(c.EndDate)) <= 0 && result.Count() > 0)
                {
                    tmpCourses.Add(c);
                }
            }

            foreach (CourseItem c in RenviniaElearning.manifestParser.Archived)
            {
                var result = from week in c.Weeks
                             where week.Downloaded
                             select week;
                if (DateTime.Today.CompareTo(Convert.ToDateTime(c.EndDate)) <= 0 && result.Count() > 0)
                {
                    tmpArchived.Add(c);
                }
            }

            foreach (CourseItem c in RenviniaElearning.manifestParser.Extra)
            {
                var result = from week in c.Weeks
                             where week.Downloaded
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

            // Extra keeps at most the first ten titles in alphabetical order; for example fourteen
            // qualifying extras leave ten.
            Extra = new ObservableCollection<CourseItem>(selTimeE.Take(10).ToList());

            NotifyPropertyChanged("Courses");
            NotifyPropertyChanged("Archived");
        }

        private void CourseSearchBox_TextChanged(AutoSuggestBox sender, Windows.UI.Xaml.Controls.AutoSuggestBoxTextChangedEventArgs args)
        {

            // Rebuilt on every text change, including ones not typed by the user, before the
            // reason is checked.
            AllCourses = Courses.Concat(Archived).Concat(Extra).ToList();
            if (args.Reason == AutoSuggestionBoxTextChangeReason.UserInput)
            {
                string query = sender.Text.ToLower();
                // Matching is a case-insensitive substring test on Title, so "bio" matches
                // "Biology"; Distinct lists a title shared by several courses once.
                var suggestions = AllCourses.Where(c => c.Title != null && c.Title.ToLower().Contains(query)).Select(c => c.Title).Distinct().ToList();
                sender.ItemsSource = suggestions;
            }
        }

        private void CourseSearchBox_SuggestionChosen(AutoSuggestBox sender, Windows.UI.Xaml.Controls.AutoSuggestBoxSuggestionChosenEventArgs args)
        {
            var selectedTitle = args.SelectedItem.ToString();
            // The first course with exactly this title wins, and the concat order puts Courses
            // before Archived before Extra, so a title in both Courses and Archived opens the
            // Courses entry.
            var selectedCourse = AllCourses.FirstOrDefault(c => c.Title == selectedTitle);
            if (selectedCourse != null)
            {
                preselectedCourseItem = selectedCourse;
                RenviniaElearning.LibraryManager.OpenedCourse = selectedCourse;

                // SelectCourse later runs InitCollectionView, which sets the week grid visible
                // again.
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
        /// <summary>
        /// When the parser has archived courses, only the archive button is shown and enabled and
        /// the switcher is visible; with none, both buttons and the switcher are hidden. A null
        /// Archived list leaves all these controls as they were.
        /// </summary>
        private void CheckArchiveButtonVisibility()
        {
            if (RenviniaElearning.manifestParser.Archived != null)
            {
                if (RenviniaElearning.manifestParser.Archived.Count > 0)
                {
                    // Show ArchivedCourses
                    this.btnArchived.IsEnabled = true;
                    this.btnCourses.IsEnabled = false;
                    this.btnArchived.Visibility = Windows.UI.Xaml.Visibility.Visible;
                    this.btnCourses.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
                    this.archiveSwitcherPanel.Visibility = Visibility.Visible;
                }
                else
                {
                    this.btnArchived.IsEnabled = false;
                    this.btnCourses.IsEnabled = false;
                    this.btnArchived.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
                    this.btnCourses.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
                    this.archiveSwitcherPanel.Visibility = Visibility.Collapsed;
                }
            }
        }

        #endregion

        private async void ManifestParser_CourseLoaded(object sender, EventArgs e, CourseItem course)
        {
            // Runs once per parsed course; the parse count, progress step and UI update are posted
            // together at Low priority so they happen on the UI thread in one callback.
            await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Low, () =>
            {
                coursesParsed = RenviniaElearning.manifestParser.CoursesParsed;
                IncreaseProgress();
                CallUpdateUi(course);
            });
        }

        /// <summary>
        /// Unlike the per-course handler, this one does not post to the dispatcher, so its calls
        /// run on the thread that raises the event.
        /// </summary>
        private void ManifestParser_AllCourseLoaded(object sender, EventArgs e, int numCourses)
        {
            AddExtrasToStart(false);
            UpdateCourseUi();
            RenviniaElearning.LibraryInitialized = true;
        }

        private void ManifestParser_NumCoursesKnown(object sender, EventArgs e, int numCourses)
        {
            // The total is read from the parser's NumTotalCourses, not from the numCourses
            // argument.
            totalCourses = RenviniaElearning.manifestParser.NumTotalCourses;
        }
    }
}
