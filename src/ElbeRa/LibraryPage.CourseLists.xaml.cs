/*
 * Tracks the manifest parser's progress and builds the page's three bound collections, Courses,
 * Extra and Archived, from the parsed courses. Progress ticks go through IncreaseProgress, which
 * drops same-title duplicates and rebuilds the lists in UpdateCourseUi; that step ends with
 * AddExtrasToStart, which puts a combined Extras entry first. ResetOverviewListView replaces all
 * three collections at once and is used when switching between current and archived courses, when
 * a unit click opens a course's detail view offline, and when that view closes. The archiveActive
 * flag and preselectedCourseItem are shared by these paths and decide which list is built. The
 * remaining handlers update, download, cancel or delete units through LibraryManager, each first
 * finding the unit's GridViewItem container.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using fenviLor.Common;
using ElbeRa;
using MarcelloDB.Collections;
using Windows.UI.Popups;
using ElbeRa.Classes;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using static ElbeRa.RenviniaElearning;
using System.ComponentModel;
using Windows.ApplicationModel.Resources.Core;
using Windows.UI;
using MarcelloDB.Index;
using Windows.ApplicationModel.Resources;
using Microsoft.AppCenter.Analytics;
using Color = Windows.UI.Color;
using Windows.Graphics.Display;
using Microsoft.Toolkit.Uwp.UI;
using Microsoft.Toolkit.Uwp.UI.Animations;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Markup;

// Die Vorlage "Standardseite" wird unter http://go.microsoft.com/fwlink/?LinkId=234237 dokumentiert.

namespace ElbeRa
{
    /// <summary>
    /// Eine Seite, die zum direkten Benutzen oder zur Navigation zu Inhalten innerhalb eines Frames bereitsteht.
    /// </summary>
    public sealed partial class LibraryPage : Page, INotifyPropertyChanged
    {
        /// <summary>
        /// Sets the counters and the bar from the parser's current state. The summary text shows
        /// the total, then the current, extra and archived counts with localized labels. Example:
        /// 12 parsed of 48 total gives CoursesProgress 12 / 48 * 100 = 25.
        /// </summary>
        private void InitProgress()
        {  
            coursesParsed = RenviniaElearning.manifestParser.CoursesParsed;
            numProcessed.Text = coursesParsed.ToString();
            TotalProgressbar.Value = 0;
            numTotalUnits.Text = " / " + RenviniaElearning.manifestParser.NumTotalCourses.ToString() 
                + " (" + RenviniaElearning.manifestParser.NumCurrentCourses.ToString() + " " + RenviniaElearning.loader.GetString("progressCurrent") + ", "
                + RenviniaElearning.manifestParser.NumExtraCourses.ToString() + " " + RenviniaElearning.loader.GetString("progressExtra") + ", "
                + RenviniaElearning.manifestParser.NumArchivedCourses.ToString() + " " + RenviniaElearning.loader.GetString("progressArchived") + ")";

            
            
            // The total must be positive, because a float division by zero would give infinity or
            // NaN. With nothing parsed, the bar keeps the 0 set above.
            if (coursesParsed > 0 && RenviniaElearning.manifestParser.NumTotalCourses > 0)
            {
                CoursesProgress = (float) coursesParsed / (float) RenviniaElearning.manifestParser.NumTotalCourses * 100;
                // Refreshes the compiled x:Bind bindings so the bar picks up the new
                // CoursesProgress.
                Bindings.Update();
            }
        }

        /// <summary>
        /// Throttles UI work during parsing. tickCount grows only while the local manifest result
        /// is New. Because this is async void, a caller cannot await it, and the awaited rebuilds
        /// below can overlap with the next call.
        /// </summary>
        private async void IncreaseProgress()
        {
            coursesParsed = RenviniaElearning.manifestParser.CoursesParsed;
       
            if(RenviniaElearning.LocalManifestResult == ManifestResult.New)
                tickCount++;
            
            // Example: with 48 total and 30 parsed the target is 62.5. The UI refreshes only if
            // the bar is below that and at least five New ticks have built up, or if the bar has
            // already reached 100. In the second case every later call refreshes again. When the
            // result is not New, only the 100 case can trigger.
            if ((CoursesProgress < coursesParsed / (float) RenviniaElearning.manifestParser.NumTotalCourses * 100f &&
                 tickCount >= 5) || CoursesProgress >= 100)
            {
                numProcessed.Text = coursesParsed.ToString();
                
                // The float cast makes this a float division. Integer division would give 0 for
                // every count below the total.
                CoursesProgress = coursesParsed / (float)RenviniaElearning.manifestParser.NumTotalCourses * 100f;

                Bindings.Update();

                SortOutRedundantCourses();
                await UpdateCourseUi();

                // This holds whenever parsing is below 100 percent or the parser has a Courses
                // list, so the dedupe and rebuild run a second time in those cases. UpdateCourseUi
                // skips courses already listed, so the second pass adds only courses that are not
                // yet in their list.
                if (CoursesProgress < 100 || RenviniaElearning.manifestParser.Courses != null)
                {
                    SortOutRedundantCourses();
                    await UpdateCourseUi();
                }

              

                // Reset only after a refresh, so New ticks accumulate across calls that did not
                // refresh.
                tickCount = 0;
            }
        }

        /// <summary>
        /// Rebuilds the displayed lists from the parser. With no preselected course it sorts on a
        /// worker thread; with one it always shows the archived list. Items are appended without
        /// clearing; a course already in its list is not added again, so repeated calls add no
        /// duplicates.
        /// </summary>
        private async Task UpdateCourseUi()
        {
            List<CourseItem> listToDisplay = null;
            if (preselectedCourseItem == null)
            {
                // The sort runs on the thread pool. listToDisplay is set there and read after the
                // await, back on the UI context where the collections and controls are touched.
                await Task.Run(() =>
                {
                    // A null Courses list leaves listToDisplay null, so the method returns below
                    // without changing the page.
                    if (RenviniaElearning.manifestParser.Courses != null)
                    {
                        if (archiveActive)
                        {
                            listToDisplay = RenviniaElearning.manifestParser.Archived.OrderBy(x => x?.Title).ToList();
                        }
                        else
                        {
                            listToDisplay = RenviniaElearning.manifestParser.Courses.OrderBy(x => x?.Title).ToList();
                        }
                    }
                });
            }
            else
            {
                // This branch sorts on the calling thread instead of a worker thread.
                listToDisplay = RenviniaElearning.manifestParser.Archived.OrderBy(x => x?.Title).ToList();
            }

            if (listToDisplay == null) return;
            
            // Each course is routed by its flags. Archive sends it to Archived and Extra sends it
            // to Extra, so a course with both flags lands in both lists. Only a course with
            // neither flag goes to Courses.
            foreach (var course in listToDisplay)
            {
                if (course.Archive && !Archived.Contains(course))
                {
                    Archived.Add(course);
                }

                if (course.Extra && !Extra.Contains(course))
                {
                    Extra.Add(course);
                }

                if (!course.Archive && !course.Extra && !Courses.Contains(course))
                {
                    Courses.Add(course);
                }
            }
          
            // The parser's Extra list is checked first. AddExtrasToStart may then remove empty
            // extras from that same list.
            if (RenviniaElearning.manifestParser.Extra.Count > 0 && !archiveActive)
            {
                AddExtrasToStart();
            }

            OverviewPageTitle.Text = archiveActive ? RenviniaElearning.loader.GetString("coursePageArchivedTitle") : RenviniaElearning.loader.GetString("coursePageTitle");
            OverviewListTitle.Text = archiveActive ? RenviniaElearning.loader.GetString("coursePageArchivedTitle") : RenviniaElearning.loader.GetString("coursePageTitle");
            courseOverviewPanel.Visibility = Visibility.Visible;
            CourseListview.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Appends the course with no duplicate check, and only once the parser has a Courses list.
        /// SortOutRedundantCourses later removes same-title entries.
        /// </summary>
        private void CallUpdateUi(CourseItem course)
        {
            if (RenviniaElearning.manifestParser.Courses != null)
            {
                Courses.Add(course);
            }
        }

        /// <summary>
        /// Walks backwards so that RemoveAt never shifts an index still to be visited. HashSet.Add
        /// returns false for a title already seen, so the last course with a given title is kept
        /// and earlier ones are removed. Example: titles A, B, A become B, A. Titles are compared
        /// case-sensitively.
        /// </summary>
        private void SortOutRedundantCourses()
        {
            var processed = new HashSet<string>();
            for (int i = Courses.Count - 1; i >= 0; i--)
            {
                if (!processed.Add(Courses[i].Title))
                {              
                    Courses.RemoveAt(i);
                }
            }
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            NavigationHelper.OnNavigatedFrom(e);
        }

        /// NavigationHelper wird auf diese Weise bereitgestellt, um das Speichern von Zuständen und das Wiederherstellen in Anwendung zu ermöglichen.
        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
           
        }

        public async Task<bool> GetOfflineManifest()
        {
            return await RenviniaElearning.manifestLoader.GetOfflineManifest();          
        }

        /// <summary>
        /// Reorders the collection in place, so bound views receive Remove and Insert notifications
        /// instead of getting a new collection. The target order is computed once, then each item
        /// not yet at its index is moved there. Example: C, A, B sorts to A, B, C; i=0 moves A and
        /// gives A, C, B; i=1 moves B and gives A, B, C; i=2 finds C already in place.
        /// </summary>
        public static void Sort<TSource, TKey>(ObservableCollection<TSource> source, Func<TSource, TKey> keySelector)
        {
            var sortedItems = source.OrderBy(keySelector).ToList();

            for (var i = 0; i < sortedItems.Count; i++)
            {
                var item = sortedItems[i];
                if (source.IndexOf(item) != i)
                {
                    source.Remove(item);
                    source.Insert(i, item);
                }
            }
        }

        /// <summary>
        /// The button's DataContext is the unit to update. Both the button and the unit must be
        /// present, or the click is ignored.
        /// </summary>
        private void UpdateClicked(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            var week = (WeekItem)button?.DataContext;
            if (button == null || week == null)
            {
                return;
            }

            DependencyObject parent = sender as DependencyObject;
            // Climbs the visual tree from the button until it reaches the GridViewItem that holds
            // it. That container is handed to DownloadWeek together with the unit.
            while (!(parent is GridViewItem))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            // A missing current file or version shows a dialog and stops here, before the unit's
            // Downloaded state is changed.
            if (string.IsNullOrEmpty(week.CurrentFile))
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorWeekCurrentFile"), "");             
                return;
            }
            if (string.IsNullOrEmpty(week.CurrentVersion))
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorUpdateVersion"), "");
                return;
            }

            var gv = (GridViewItem)parent;
            // Marks the unit as not downloaded and refreshes the bindings before the download
            // starts, so the view no longer shows it as present.
            week.Downloaded = false;
            Bindings.Update();

            LibraryManager.debugItem(week);
            LibraryManager.DownloadWeek(week, gv); 
        }

        /// <summary>
        /// Offline, only downloaded units with a current file react: the click narrows their course
        /// to that unit and opens the settings flyout. Online, the click either hands the unit to
        /// WeekItemInteraction or starts its download.
        /// </summary>
        private async void WeekItemView_ItemClick(object sender, ItemClickEventArgs e)
        {
            var week = e.ClickedItem as WeekItem;

          
            if (RenviniaStatus.OfflineMode)
            {
                if (week.CurrentFile == "")
                {
                    return;
                }
                if (week.Downloaded)
                {
                    var newCourseList = new List<CourseItem>();
                    foreach (var course in RenviniaElearning.manifestParser.Courses)
                    {
                        // On the first click, preselectedCourseItem is set and the detail view
                        // opens. Later clicks on the same course reuse it. This changes the
                        // parser's own course objects: their Weeks lists are cleared in place, and
                        // closing the detail view reads the units back.
                        if (course.id == week.CourseParent.id && preselectedCourseItem == null)
                        {                   
                             course.Weeks.Clear();
                             course.Weeks.Add(week);
                             // This is read after the units are replaced above. If CourseParent is
                             // this same course object, Weeks[0] is now the clicked unit.
                             course.Archive = week.CourseParent.Weeks[0].IsArchive;
                             preselectedCourseItem = course;
                             newCourseList.Add(course);

                            // Offline, the reset finds the course again by id and lists it only if
                            // it has a downloaded unit. The clicked unit guarantees this when the
                            // course is found in the list that matches archiveActive.
                            ResetOverviewListView(newCourseList);
                            btnCloseCourseDetailView.Visibility = Visibility.Visible;
                            CourseProgressHolder.Visibility = Visibility.Collapsed;
                        }
                        else if (course == preselectedCourseItem)
                        {
                            course.Weeks.Clear();
                            course.Weeks.Add(week);

                            newCourseList.Add(course);

                            ResetOverviewListView(newCourseList);
                        }
                    }

                    
                    
                    // Awaiting a short delay gives the dispatcher a turn, so the rebuilt list can
                    // be processed before the unit's settings button is looked up.
                    await Task.Delay(1);
                    // The flyout opens only if a button is returned and it has a flyout attached.
                    var settingsButton = LibraryManager.OnNoneDoubleTap(week);
                    if (settingsButton != null)
                    {
                        var flyoutShower = FlyoutBase.GetAttachedFlyout(settingsButton);
                        if (flyoutShower != null)
                        {
                            FlyoutBase.ShowAttachedFlyout(settingsButton);
                        }
                    }
                  
                }
            }
            else
            {
                // The two checks are independent. A unit with no current file goes to
                // WeekItemInteraction and then also reaches the Downloaded check, which either
                // calls it again or starts a download.
                if (week.CurrentFile == "")
                {
                    LibraryManager.WeekItemInteraction(week, null);
                }
                if (week.Downloaded)
                {
                    LibraryManager.WeekItemInteraction(week, null);
                }
                else
                {                   
                    var toDownload = new List<WeekItem>
                    {
                        week
                    };

                    // sender is the list that raised the click. Its container for the unit is
                    // passed to the download together with a one-unit list.
                    var gv = (GridViewItem)((ListViewBase)sender).ContainerFromItem(week);

                    // The download call runs on a worker thread, so the UI thread is not held
                    // while it runs.
                    await Task.Run(() =>
                    {
                        LibraryManager.Download(toDownload, gv, false);
                    });
                }
            }

        }

        /// <summary>
        /// Signals the unit's cancellation token source first, then lets the unit update its own
        /// state through DownloadCanceled.
        /// </summary>
        private void CancelDownloadClicked(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            var item = (WeekItem)button?.DataContext;
            item?.WeekDownloadManager.Cts.Cancel();

            item?.DownloadCanceled();
        }

        /// <summary>
        /// This event comes from a Grid, not a button. Like the update handler, it climbs to the
        /// GridViewItem and passes both the unit and its container to FlushWeek.
        /// </summary>
        private void DeleteClicked(object sender, RoutedEventArgs e)
        {
            var grid = sender as Grid;
            var week = grid?.DataContext as WeekItem;

            if (grid == null || week == null)
            {
                return;
            }
         
            DependencyObject parent = sender as DependencyObject;
            while (!(parent is GridViewItem))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            var gv = (GridViewItem)parent;

            LibraryManager.FlushWeek(week, gv);
        }

        /// <summary>
        /// Switches to the archive view. The click is ignored when the archive is already shown or
        /// the parser has no archived list.
        /// </summary>
        private void BtnArchived_OnClick(object sender, RoutedEventArgs e)
        {
            if ( RenviniaElearning.manifestParser.Archived == null ||  archiveActive)
            {
                return;
            }
            
            // archiveActive is set before the reset, so the reset takes its archive branches and
            // titles.
            archiveActive = true;
            btnArchived.IsEnabled = false;
            btnCourses.IsEnabled = true;
            btnArchived.Visibility = Visibility.Collapsed;
            btnCourses.Visibility = Visibility.Visible;

            btnCloseCourseDetailView.Visibility = Visibility.Collapsed;
            CourseProgressHolder.Visibility = Visibility.Collapsed; 

            Archived = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Archived);
            courseOverviewPanel.Visibility = Visibility.Visible;
            CourseListview.Visibility = Visibility.Visible;
            ResetOverviewListView(RenviniaElearning.manifestParser.Archived);
            // After this, Courses and Archived are the same collection object, so the main list
            // shows archived courses and later additions to either appear in both.
            Courses = Archived;
            Bindings.Update();
        }

        private void BtnCourses_OnClick(object sender, RoutedEventArgs e)
        {
            if (!archiveActive)
            {
                return;
            }
            // archiveActive is cleared before the reset, so the reset fills Courses from the
            // current list and adds the Extras entry.
            archiveActive = false;
            btnCourses.IsEnabled = false;
            btnArchived.IsEnabled = true;
            btnCourses.Visibility = Visibility.Collapsed;
            btnArchived.Visibility = Visibility.Visible;

            ResetOverviewListView(RenviniaElearning.manifestParser.Courses);
        }

        /// <summary>
        /// Replaces all three collections with new instances, so any earlier aliasing of Courses to
        /// Archived ends here. Offline, under either flag, each course is looked up by id in the
        /// list that matches archiveActive and shown only with a downloaded unit. Online, courses
        /// are routed by their flags as in UpdateCourseUi.
        /// </summary>
        private void ResetOverviewListView(List<CourseItem> listToDisplay)
        {
            var sortedList = listToDisplay.OrderBy(x => x?.Title).ToList();

            Courses = new ObservableCollection<CourseItem>();
            Extra = new ObservableCollection<CourseItem>();
            Archived = new ObservableCollection<CourseItem>();
            foreach (var course in sortedList)
            {
                if (course != null)
                {
                    if (RenviniaStatus.OfflineMode || RenviniaStatus.ManualOfflineMode)
                    {
                        //workaround if opened and load course in offline mode cause is downloaded
                        var currentCourse = RenviniaElearning.manifestParser.Courses.FirstOrDefault(p => p?.id == course?.id);
                        // The lookup is by id, so the object added is the parser's own instance,
                        // even when listToDisplay holds a different object with the same id.
                        var archiveCourse = RenviniaElearning.manifestParser.Archived.FirstOrDefault(p => p?.id == course?.id);

                        if (currentCourse?.Weeks != null && !archiveActive)
                        {
                            var hasDownloadedWeeks =
                                currentCourse.Weeks.Any(item => item.Downloaded);
                            if (hasDownloadedWeeks)
                            {
                                Courses.Add(currentCourse);
                            }

                        }

                        if (archiveCourse?.Weeks != null && archiveActive)
                        {
                            var hasDownloadedWeeks =
                                archiveCourse.Weeks.Any(item => item.Downloaded);
                            // The archived course's Weeks is replaced by its downloaded units
                            // only. This changes the parser's own object, so later lookups see
                            // just those units.
                            var wordDownloadedItemList = new List<WeekItem>();

                            foreach (var item in archiveCourse.Weeks)
                            {
                                if (item.Downloaded)
                                {
                                    wordDownloadedItemList.Add(item);
                                }
                            }
                            archiveCourse.Weeks.Clear();
                            archiveCourse.Weeks = new ObservableCollection<WeekItem>(wordDownloadedItemList);
                            archiveCourse.Archive = true;

                            // It goes to Archived as well, because the callers that show the
                            // archive point Courses at Archived.
                            if (hasDownloadedWeeks)
                            {
                                Courses.Add(archiveCourse);
                                Archived.Add(archiveCourse);
                            }

                        }
                    }
                    else
                    {                 
                        if (course.Archive)
                        {
                            Archived.Add(course);
                        }

                        if (course.Extra)
                        {
                            Extra.Add(course);
                        }

                        if (!course.Archive && !course.Extra)
                        {
                           Courses.Add(course);
                        }
                    }        
                   
                    // Runs once per non-null course, so the bindings follow each addition.
                    Bindings.Update();    
                }
            }
            // The Extras entry is added after all courses, and only in the current-course view.
            if (RenviniaElearning.manifestParser.Extra.Count > 0 && !archiveActive)
            {
                AddExtrasToStart();
            }

            ComboWeekGridview.Visibility = Visibility.Collapsed;
            CourseComboBox.Visibility = Visibility.Collapsed;
            ArchivedComboBox.Visibility = Visibility.Collapsed;
            OverviewPageTitle.Text = archiveActive ? RenviniaElearning.loader.GetString("coursePageArchivedTitle") : RenviniaElearning.loader.GetString("coursePageTitle");
            OverviewListTitle.Text = archiveActive ? RenviniaElearning.loader.GetString("coursePageArchivedTitle") : RenviniaElearning.loader.GetString("coursePageTitle");
            courseOverviewPanel.Visibility = Visibility.Visible;
            CourseListview.Visibility = Visibility.Visible;

            // LibraryInitialized is set only once the manifest has been loaded and parsed. A reset
            // done earlier leaves it unchanged.
            if ( RenviniaElearning.ManifestLoadedAndParsed)
            {
                RenviniaElearning.LibraryInitialized = true;
            }
        }

        /// <summary>
        /// Removes extra courses whose units all have no available files. Then the first remaining
        /// extra is shown at the top as a combined "Extras" entry, which overwrites its title and
        /// code; the list holds that entry once. The all parameter is not read.
        /// </summary>
        private void AddExtrasToStart(bool all = false)
        {
            // An extra with a null Weeks list is kept. One with an empty list is removed, because
            // All is true for an empty sequence.
            var removeEmpty = RenviniaElearning.manifestParser.Extra.Where(course => course.Weeks != null && course.Weeks.All(week => week.AvailableFiles.Count == 0)).ToList();
            foreach (var course in removeEmpty)
            {
                RenviniaElearning.manifestParser.Extra.Remove(course);
            }
            removeEmpty.Clear();

            if (RenviniaElearning.manifestParser.Extra.Count > 0)
            {
                bool hasDownloadedWeeks = RenviniaElearning.manifestParser.Extra.Any(c => c.Weeks != null && c.Weeks.Any(item => item != null && item.Downloaded));

                // The entry is shown unless the app is offline, the status is LocalNetworkOffline
                // and no extra has a downloaded unit. If any one of these three differs, the entry
                // is shown.
                if (hasDownloadedWeeks || !RenviniaStatus.OfflineMode || RenviniaStatus.OnlineStatus != OnlineStatus.LocalNetworkOffline)
                {
                    RenviniaElearning.manifestParser.Extra[0].Title = "Extras";
                    RenviniaElearning.manifestParser.Extra[0].Code = "All Extras";
                    // An entry put in by an earlier call is moved to the start, not added again.
                    Courses.Remove(RenviniaElearning.manifestParser.Extra[0]);
                    Courses.Insert(0, RenviniaElearning.manifestParser.Extra[0]);
                    Courses[0].Extra = true;
                }
            }
            else
            {
                // With no extras left, the Extra collection is cleared. An Extras entry already at
                // the start of Courses is not removed here.
                Extra.Clear();

            }
        }

        /// <summary>
        /// Removes from Courses every parser course flagged Extra that has a units list, then puts
        /// the first extra at the start. With all set it inserts without renaming and without the
        /// offline rule. Otherwise it renames the entry and applies the same rule as
        /// AddExtrasToStart. Unlike that method, it does not remove empty extras.
        /// </summary>
        private void CleanupExtras(bool all = false)
        {
            var removeCourses = RenviniaElearning.manifestParser.Courses.Where(course => course.Weeks != null && course.Extra).ToList();
            foreach (var course in removeCourses)
            {
                Courses.Remove(course);
            }
            removeCourses.Clear();

            if (RenviniaElearning.manifestParser.Extra.Count > 0)
            {
                if (all)
                {
                    Courses.Insert(0, RenviniaElearning.manifestParser.Extra[0]);
                    Courses[0].Extra = true;
                    return;
                }
               
                bool hasDownloadedWeeks = RenviniaElearning.manifestParser.Extra.Any(c => c.Weeks != null && c.Weeks.Any(item => item != null && item.Downloaded));
                if (hasDownloadedWeeks || !RenviniaStatus.OfflineMode || RenviniaStatus.OnlineStatus != OnlineStatus.LocalNetworkOffline)
                {
                    RenviniaElearning.manifestParser.Extra[0].Title = "Extras";
                    RenviniaElearning.manifestParser.Extra[0].Code = "All Extras";
                    Courses.Insert(0, RenviniaElearning.manifestParser.Extra[0]);
                    Courses[0].Extra = true;
                }
            }
            else
            {
                Extra.Clear();
            }
        }

        #region Commands for Appbar

        /// <summary>
        /// Selects the CleanupPage item in the navigation view, then navigates its content frame
        /// there. Nothing navigates if the content is not a Frame.
        /// </summary>
        private void BtnDelete_OnClick(object sender, RoutedEventArgs e)
        {
            NavViewHelper.SelectNavItemByName("CleanupPage", true);

            var cFrame = NavViewHelper.NavView.Content as Frame;
            cFrame?.Navigate(typeof(CleanupPage));
        }

       

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // The sender must be a Grid. The storyboard starts only when the resource exists as a
            // Storyboard.
            Storyboard sb = ((Grid)sender).Resources["LoadedStoryboard"] as Storyboard;
            if (sb != null)
            {
                sb.Begin();
            }
        }

        private void closeCourseDetailView_Click(object sender, RoutedEventArgs e)
        {
            btnCloseCourseDetailView.Visibility = Visibility.Collapsed;
            CourseProgressHolder.Visibility = Visibility.Collapsed;

            // In offline mode a unit click trimmed the opened course to that unit, so its units are
            // read back from the database first.
            if (RenviniaStatus.OfflineMode && preselectedCourseItem != null)
            {
                Classes.Data.ManifestLoader.GetAssociatedWeeks(new List<CourseItem> { preselectedCourseItem });
            }
            // Returns to the full list for the active view and then clears the preselection, so
            // the offline detail view can be opened again. The archive is listed through Courses,
            // as when it is opened.
            ResetOverviewListView(archiveActive ? RenviniaElearning.manifestParser.Archived : RenviniaElearning.manifestParser.Courses );
            if (archiveActive)
            {
                // Without this, the archive view would show the trimmed Courses collection instead
                // of Archived.
                Courses = Archived;
            }
            preselectedCourseItem = null;
            // The opened course is cleared along with the preselection. The archive button is
            // rechecked last, after the lists are rebuilt.
            LibraryManager.OpenedCourse = null;
            CheckArchiveButtonVisibility();
        }

        private void ShowDownloadedClicked(object sender, RoutedEventArgs e)
        {
            // Forwards to the page's filter that shows downloaded courses only.
            getDownloadedCoursesOnly();
        }

        private void ShowAllClicked(object sender, RoutedEventArgs e)
        {
            ShowAllCourses();
        }
        #endregion
    }
}
