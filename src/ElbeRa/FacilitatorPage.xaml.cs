/*
 * Shows a facilitator's courses and students and lets the facilitator open mail to a student or to
 * a student's facilitators. OnNavigatedTo subscribes to the shared manifest loader and, unless a
 * load has begun or a usable manifest is already parsed, runs InitData to request the online
 * and/or offline manifest. When the loader raises Completed, ManifestLoaderOnCompleted fills
 * Courses, picks a default run code and, on the UI thread, refreshes bindings and marks the
 * manifest as parsed. The pivot selection handlers keep the current course, classroom and run
 * code, which BuildSubject reads when a contact button composes a mailto URI. Property change
 * notifications are raised on the main view's dispatcher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using ElbeRa.Annotations;
using fenviLor.Common;
using Windows.Foundation;
using Windows.System;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using ElbeRa.Classes;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using ElbeRa.Classes.Library;
using Microsoft.AppCenter.Analytics;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Navigation;
using Newtonsoft.Json;

namespace ElbeRa
{
    public sealed partial class FacilitatorPage : Page, INotifyPropertyChanged
    {

        private bool useLocalNetwork;

    #region _Fields


    private readonly ScalarAnimationLibrary animationLibrary = new ScalarAnimationLibrary();
        private bool initialized;
        /// <summary>
        /// Set to true by the dispatched part of ManifestLoaderOnCompleted, in both its offline and
        /// online branches.
        /// </summary>
        private bool InitDataDone = false;

        #endregion

        /// <summary>
        /// Selection state written by the pivot and button handlers and read by BuildSubject;
        /// currentRunCode comes from the selected course's current run or from the run pivot,
        /// whichever changed last.
        /// </summary>
        private CourseItem currentCourse;
        private ClassRoomItem currentClassRoom;
        private string currentRunCode;
        private string currentUnitTitle;

        #region Object Data

        public NavigationHelper NavigationHelper { get; }

        /// <summary>
        /// The setter ignores assigning the same reference, so only a new collection raises a
        /// change; edits to the existing collection rely on ObservableCollection's own
        /// notifications.
        /// </summary>
        public ObservableCollection<CourseItem> Courses
        {
            get => _courses;
            set
            {
                if (_courses == value)
                {
                    return;
                }

                _courses = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// A plain List, so adding to or removing from it raises nothing; the UI only learns of a
        /// change when a new list is assigned.
        /// </summary>
        public List<StudentItem> Students
        {
            get => _students;
            set
            {
                if (_students == value)
                {
                    return;
                }

                _students = value;
                NotifyPropertyChanged();
            }
        }

        public RunItem CurrentRun
        {
            get => _currentRun;
            set
            {
                if (_currentRun == value)
                {
                    return;
                }

                _currentRun = value;
                NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;




        /// <summary>
        /// CallerMemberName fills in the calling property's name, e.g. "Courses". The event is
        /// posted at low priority to the main view's dispatcher, so handlers run later on the UI
        /// thread, not before the setter returns.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        private async void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
           await Windows.ApplicationModel.Core.CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Low, () => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)));
        }

        #endregion

        #region Fields

        private readonly LibraryManager libraryManager = new LibraryManager();
        private List<StudentItem> _students;
        private ObservableCollection<CourseItem> _courses;
        private RunItem _currentRun;

        #endregion

        #region Constructors

        /// <summary>
        /// After a language switch, this instance turns caching off and navigates the content frame
        /// to a fresh FacilitatorPage, clearing the flag so the new instance takes the normal
        /// branch. In that case NavigationHelper stays null here, which is why OnNavigatedTo and
        /// OnNavigatedFrom call it with ?..
        /// </summary>
        public FacilitatorPage()
        {
            InitializeComponent();

            this.FlowDirection = RenviniaElearning.isRightToLeftSupported ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;

            if (RenviniaElearning.RenviniaStatus.LanguageHasBeenSwitched)
            {
                var contentFrame = ElbeRa.Classes.NavViewHelper.NavView.Content as Frame;
                this.NavigationCacheMode = NavigationCacheMode.Disabled;
                contentFrame.Navigate(typeof(FacilitatorPage));
                RenviniaElearning.RenviniaStatus.LanguageHasBeenSwitched = false;
            }
            else
            {
                this.NavigationCacheMode = NavigationCacheMode.Required;

                ApplicationView.GetForCurrentView().IsScreenCaptureEnabled = true;

                // Evaluates the page's compiled bindings now instead of waiting for the first
                // update.
                Bindings.Update();

                this.NavigationHelper = new NavigationHelper(this);
                this.NavigationHelper.LoadState += this.navigationHelper_LoadState;
                this.NavigationHelper.SaveState += this.navigationHelper_SaveState;
            }
        }

        /// <summary>
        /// When either database collection is null, an error dialog is shown, an analytics event is
        /// logged and the progress overlay is hidden so the page doesn't stay behind it.
        /// </summary>
        private void CoursePivot_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (Database.CourseCollection == null || Database.WeekCollection == null)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorDatabase"), "");
                Analytics.TrackEvent("Error loading Database");
                this.RootProgressHolder.Visibility = Visibility.Collapsed;
            }
        }

        #endregion

        /// <summary>
        /// Only hides the progress overlay; the data itself arrives through the bindings.
        /// </summary>
        private void InitView()
        {

            RootProgressHolder.Visibility = Visibility.Collapsed;


        }

        #region InitData

        /// <summary>
        /// InitDataBegun is set first, so a later OnNavigatedTo does not start a second load.
        /// Courses and Students are replaced with empty collections before any manifest request.
        /// </summary>
        private async Task InitData()
        {
            RenviniaElearning.InitDataBegun = true;
            this.Courses = new ObservableCollection<CourseItem>();
            this.Students = new List<StudentItem>();

            // An online request is skipped only when both offline flags are set; OfflineMode alone
            // does not block it.
            if (RenviniaElearning.RenviniaStatus.QualifiedForOnlineManifest && !(RenviniaElearning.RenviniaStatus.OfflineMode && RenviniaElearning.RenviniaStatus.ManualOfflineMode))
            {
                await RenviniaElearning.manifestLoader.GetOnlineManifest(true);
            }

            // && binds tighter than ||, so the offline manifest is skipped only when qualified and
            // either fully online or in Emergency status. Example: qualified, OfflineMode true,
            // ManualOfflineMode false, status not Emergency makes both the online request above
            // and this offline load run. When not qualified, only this offline load runs.
            if (!(RenviniaElearning.RenviniaStatus.QualifiedForOnlineManifest && (RenviniaElearning.RenviniaStatus.OfflineMode == false && RenviniaElearning.RenviniaStatus.ManualOfflineMode == false && RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Online || RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency)))
            {
                await RenviniaElearning.manifestLoader.GetOfflineManifest();
            }

            // The shared parsed flag is cleared unless the manifest was parsed for the facilitator
            // role; OnNavigatedTo reads that flag to decide whether to load again.
            if (RenviniaElearning.ManifestLoadedAndParsedAsFacilitator == false)
            {
                RenviniaElearning.ManifestLoadedAndParsed = false;
            }
        }

        private void ManifestLoader_Failed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when the shared loader raises Completed. Courses are only rebuilt when the parser
        /// found courses with runs; otherwise the collection set by InitData stays.
        /// </summary>
        private async void ManifestLoaderOnCompleted(object sender, EventArgs e)
        {
            if (RenviniaElearning.manifestParser.CoursesWithRuns.Count > 0)
            {
                OAuthHandler handler = new OAuthHandler();

                List<CourseItem> courses = await this.libraryManager.LoadClassroomsIntoCourse();
                this.Courses = new ObservableCollection<CourseItem>(courses);
            }

            if (this.Courses.Count > 0)
            {
                // Seeds currentRunCode from the first course so a mail subject has a run code
                // before any pivot selection.
                currentRunCode = libraryManager.GetCurrentRunCodeFromCourse(this.Courses[0]);
            }

            // Bindings and the overlay are UI objects, so this part is posted to the page's
            // dispatcher.
            await this.Dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                Bindings.Update();

                // Grouping is (QualifiedForOffline && OfflineMode) || ManualOfflineMode, so manual
                // offline mode alone selects the offline parse. Both branches set the same flags;
                // the offline one also calls ParseForOfflinemode first.
                if (RenviniaElearning.RenviniaStatus.QualifiedForOffline && RenviniaElearning.RenviniaStatus.OfflineMode || RenviniaElearning.RenviniaStatus.ManualOfflineMode)
                {
                    RenviniaElearning.manifestParser.ParseForOfflinemode();
                    InitView();
                    RenviniaElearning.ManifestLoadedAndParsed = true;
                    InitDataDone = true;
                    return;
                }

                RenviniaElearning.ManifestLoadedAndParsed = true;
                InitDataDone = true;
                InitView();
            });
        }
        #endregion

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        { }

        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            this.NavigationHelper?.OnNavigatedTo(e);
            // Set again on every visit because a language switch in the constructor can have
            // turned caching off.
            this.NavigationCacheMode = NavigationCacheMode.Required;

            // set back-arrows
            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Visible;
            string parameter = "";
            // Only a string parameter is used; any other parameter leaves it empty.
            if (e.Parameter?.GetType() == typeof(string))
            {
                parameter = e.Parameter.ToString();
            }
            NavViewHelper.SelectNavItemByName(nameof(FacilitatorPage));

            // Removing before adding keeps exactly one subscription per handler, though this
            // cached page runs OnNavigatedTo on every visit and the loader is shared.
            RenviniaElearning.manifestLoader.Completed -= ManifestLoaderOnCompleted;
            RenviniaElearning.manifestLoader.Failed -= ManifestLoader_Failed;
            RenviniaElearning.manifestLoader.Completed += ManifestLoaderOnCompleted;
            RenviniaElearning.manifestLoader.Failed += ManifestLoader_Failed;


            // Example: InitDataBegun false and ManifestLoadedAndParsed true load again only for
            // the "Refresh enrolments" parameter; with an empty parameter only InitView runs. Once
            // InitDataBegun is true, only InitView runs.
            if (!RenviniaElearning.InitDataBegun && !(RenviniaElearning.ManifestLoadedAndParsed && parameter != "Refresh enrolments"))
            {
                RootProgressHolder.Visibility = Visibility.Visible;
                await System.Threading.Tasks.Task.Delay(100);
                await InitData();
            }
            else
            {
                InitView();
            }


        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            this.NavigationHelper?.OnNavigatedFrom(e);
        }

        /// <summary>
        /// Preserves state associated with this page in case the application is suspended or the
        /// page is discarded from the navigation cache.  Values must conform to the serialization
        /// requirements of <see cref="SuspensionManager.SessionState"/>.
        /// </summary>
        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        { }

        #region CommClickEvents

        private void BtnContactStudentClick(object sender, RoutedEventArgs e)
        {
            // The button's Tag holds the recipient address; with no Tag nothing happens.
            string student_id = (sender as Button)?.Tag?.ToString();

            if (string.IsNullOrEmpty(student_id))
            {
                return;
            }

            // If the DataContext is not a StudentItem, currentUnitTitle keeps whatever value an
            // earlier click left.
            StudentItem student = (sender as Button)?.DataContext as StudentItem;
            if (student != null)
            {
                currentUnitTitle = student.CurrentUnit?.Title;
            }
            string subject = BuildSubject(currentUnitTitle);
            List<string> recipients = new List<string>();
            recipients.Add(student_id);
            ComposeMail(recipients, subject);
        }

        /// <summary>
        /// Mails every facilitator address of the clicked student; nothing happens without a
        /// StudentItem or when the list is empty.
        /// </summary>
        private void BtnContactFacilitatorClick(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            StudentItem student = btn?.DataContext as StudentItem;
            if (student != null)
            {
                currentUnitTitle = student.CurrentUnit?.Title;
                string subject = BuildSubject(currentUnitTitle);
                if (student.FacilitatorEmails.Count > 0)
                {
                    ComposeMail(student.FacilitatorEmails, subject);
                }
            }
        }

        /// <summary>
        /// Returns an empty subject when no classroom is selected. For example, run "R1" and unit
        /// "Intro" give "RENVINIA, R1, Current Unit Intro, Communication by &lt;user name&gt;". A
        /// null run code adds nothing.
        /// </summary>
        private string BuildSubject(string unitTitle)
        {
            string subject = "RENVINIA, ";
            if (currentClassRoom != null)
            {
                string unitPart = string.IsNullOrEmpty(unitTitle) ? "" : ", Current Unit " + unitTitle;
                subject += currentRunCode + unitPart + ", Communication by " + RenviniaElearning.CurrentUser.Name;
                return subject;
            }
            return "";
        }

        /// <summary>
        /// The first recipient becomes the To address and the rest go to cc, each followed by ';'.
        /// Example: ["a", "b", "c"] gives "mailto:a?cc=b;c;" and then "&amp;subject= ..."; with one
        /// recipient the subject follows "?". The list must hold at least one entry, which both
        /// callers ensure.
        /// </summary>
        private async void ComposeMail(List<string> recipients, string subject)
        {
            string recipientParam = "mailto:" + recipients[0];
            if (recipients.Count > 1)
            {
                recipientParam += "?cc=";
                for (int i = 1; i < recipients.Count; i++)
                {
                    string recipient = recipients[i];
                    recipientParam += recipient + ";";
                }   
            }

            string subjectParam = recipients.Count > 1 ? "&subject= " + subject : "?subject= " + subject;


            // Create URI
            try
            {
                // The Uri constructor throws UriFormatException on a malformed string; both caught
                // exceptions end the method without showing anything.
                await Launcher.LaunchUriAsync(new Uri(recipientParam + subjectParam));
            }
            catch (ArgumentException)
            {
                return;
            }
            catch (UriFormatException)
            {
                return;
            }
        }


        #endregion

        /// <summary>
        /// Only the first added item is used; an item that is not a ClassRoomItem sets the field to
        /// null, and then BuildSubject returns an empty subject.
        /// </summary>
        private void ClassRoomPivot_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (e.AddedItems.Count > 0)
                {
                    currentClassRoom = (e.AddedItems[0] as ClassRoomItem);
                }
            }
            catch (AggregateException)
            { }
        }

        /// <summary>
        /// Replaces the run code chosen from the course; a non-RunItem selection sets it to null,
        /// which adds no run code to the subject.
        /// </summary>
        private void RunPivot_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (e.AddedItems.Count > 0)
                {
                    RunItem run = e.AddedItems[0] as RunItem;
                    currentRunCode = run?.Code;
                }
            }
            catch (AggregateException)
            { }
        }

        /// <summary>
        /// Selecting a course resets currentRunCode to that course's current run, discarding any
        /// earlier run pivot choice.
        /// </summary>
        private void CoursePivot_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                currentCourse = (e.AddedItems[0] as CourseItem);
                currentRunCode = libraryManager.GetCurrentRunCodeFromCourse(currentCourse);
            }
        }

        private void OnOptionItemTapped(object sender, TappedRoutedEventArgs e)
        {
        }
    }
}
