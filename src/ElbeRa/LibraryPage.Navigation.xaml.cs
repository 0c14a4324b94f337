/*
 * Restores the library page each time it is shown. Depending on shared flags it reloads the online
 * manifest in emergency mode, builds the lists for offline use, reuses the lists the manifest
 * parser already holds, or reopens the course the user last had open. Shared state lives on
 * RenviniaElearning: the import, initialization, emergency and offline flags, the manifestParser
 * lists, and LibraryManager.OpenedCourse, which OnNavigatedTo reads and SelectCourseSilent writes.
 * Each visit first resets the panels to the course overview. A branch then changes the visibility
 * and copies Courses, Archived and Extra from the parser into new ObservableCollections, and a
 * shared tail reopens a course or resets the overview. SelectCourseSilent jumps straight into the
 * week view of one course, selecting it in the normal or the archived combo box.
 */
using Windows.UI.Core;
using ElbeRa.Classes;

namespace ElbeRa
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Windows.Storage;
    using Windows.System;
    using Windows.UI.Notifications;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Media.Animation;
    using Windows.UI.Xaml.Navigation;
    using Classes.DataModel;
    using Microsoft.AppCenter.Analytics;
    using Microsoft.Toolkit.Uwp.UI.Animations;

    public sealed partial class LibraryPage : Page, INotifyPropertyChanged
    {
        #region Event handling

        /// <summary>
        /// Invoked when this page is about to be displayed in a Frame.
        /// </summary>
        /// <param name="e">Event data that describes how this page was reached. The Parameter property is typically used to configure the page.</param>
        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            // Records a "Library" analytics event tagged with the current primary language
            // override, so usage can be split by UI language.
            Analytics.TrackEvent("Library", new Dictionary<string, string> { { "Language", Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride } });
            NavigationHelper.OnNavigatedTo(e);
            // Required caching keeps this page instance alive between visits, so fields such as
            // archiveActive and the collections keep their old values; that is why the steps below
            // reset them explicitly.
            NavigationCacheMode = NavigationCacheMode.Required;

            // This page hides the system back button; other pages may show it.
            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility =
                AppViewBackButtonVisibility.Collapsed;

            // Units imported or deleted while the page was away are refreshed from the database
            // before the lists are rebuilt. Ids with no stored week are skipped, and the flag and id
            // list are cleared afterwards so the same units are not updated again on the next visit.
            if (RenviniaElearning.recentlyImported)
            {
                foreach (string unitId in RenviniaElearning.recentlyImportedUnits)
                {
                    WeekItem week = Classes.Data.Database.GetWeekItemById(unitId);
                    if (week != null)
                    {
                        UpdateWeek(week);
                    }
                }
                // Bindings are refreshed once, after all imported units have been updated, rather
                // than once per unit.
                Bindings.Update();
                RenviniaElearning.recentlyImported = false;
                RenviniaElearning.recentlyImportedUnits.Clear();
            }

            // Archive mode is reset on every arrival because the cached page would otherwise keep
            // it; it is turned on again only when the parameter asks for it.
            archiveActive = false;

            // Default layout: the overview list is visible, the detail controls are hidden and the
            // filter is set to show all units. Branches below override parts of this.
            btnCloseCourseDetailView.Visibility = Visibility.Collapsed;
            CourseProgressHolder.Visibility = Visibility.Collapsed;
            courseOverviewPanel.Visibility = Visibility.Visible;
            CourseListview.Visibility = Visibility.Visible;
            ComboWeekGridview.Visibility = Visibility.Collapsed;
            CourseComboBox.Visibility = Visibility.Collapsed;
            ArchivedComboBox.Visibility = Visibility.Collapsed;
            radioShowAll.IsChecked = true;
            radioShowDownloaded.IsChecked = false;

            InitProgress();
            // Only a string parameter equal to "showArchive" switches to archive mode, and only
            // when the parser has an archived list. The archive button is then swapped for the
            // courses button so the user can go back.
            if (e.Parameter?.GetType() == typeof(string))
            {
                var NavigationArgs = e.Parameter as string;
                if ((NavigationArgs == "showArchive") && (RenviniaElearning.manifestParser.Archived != null))
                {
                    archiveActive = true;
                    btnArchived.IsEnabled = false;
                    btnCourses.IsEnabled = true;
                    btnArchived.Visibility = Visibility.Collapsed;
                    btnCourses.Visibility = Visibility.Visible;
                }
            }

            // In normal mode the archive button is shown or hidden from current data; in archive
            // mode the buttons set above are kept.
            if(archiveActive == false) { CheckArchiveButtonVisibility(); }

            // Emergency reload runs only when the status is Emergency and none of
            // IgnoreEmergencyMode, ManifestLoadedAndParsed or SimulateEmergencyMode is set. For
            // example, Emergency with a manifest already parsed falls through to the else branch.
            if ((RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency) && (!(RenviniaElearning.IgnoreEmergencyMode ||
                RenviniaElearning.ManifestLoadedAndParsed || RenviniaElearning.SimulateEmergencyMode)))
            {
                RootProgressHolder.Visibility = Visibility.Collapsed;
                courseOverviewPanel.Visibility = Visibility.Visible;
                CourseListview.Visibility = Visibility.Visible;
                courseOverviewPanel
                    .Opacity = 1;
                // Removed before being added, like the parser events below, so repeated visits
                // through this branch keep one Completed and one Failed subscription.
                RenviniaElearning.manifestLoader.Completed -= ManifestLoaderOnCompleted;
                RenviniaElearning.manifestLoader.Completed += ManifestLoaderOnCompleted;
                RenviniaElearning.manifestLoader.Failed -= ManifestLoader_Failed;
                RenviniaElearning.manifestLoader.Failed += ManifestLoader_Failed;

                RenviniaElearning.manifestParser.CourseLoaded -= ManifestParser_CourseLoaded;
                RenviniaElearning.manifestParser.CourseLoaded += ManifestParser_CourseLoaded;
                RenviniaElearning.manifestParser.AllCourseLoaded -= ManifestParser_AllCourseLoaded;
                RenviniaElearning.manifestParser.AllCourseLoaded += ManifestParser_AllCourseLoaded;
                RenviniaElearning.manifestParser.NumAllCoursesKnown -= ManifestParser_NumCoursesKnown;
                RenviniaElearning.manifestParser.NumAllCoursesKnown += ManifestParser_NumCoursesKnown;
                // The loader runs on a thread-pool thread and courses reach the page through the
                // handlers subscribed above. Execution then continues to the shared tail below,
                // because this branch does not return.
                await Task.Run(()=>RenviniaElearning.manifestLoader.GetOnlineManifest(false, true));//get online manifest
            }
            else
            {
                //no internet, try Offline mode

                if ((RenviniaElearning.RenviniaStatus.OfflineMode && !(RenviniaElearning.ManifestLoadedAndParsed || RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency || RenviniaElearning.IgnoreEmergencyMode)) || 
                    (RenviniaElearning.SimulateEmergencyMode || RenviniaElearning.RenviniaStatus.ManualOfflineMode ))
                {
                    // Offline branch: either offline mode is on with no parsed manifest, no
                    // Emergency status and no ignore flag, or SimulateEmergencyMode or
                    // ManualOfflineMode is set. The progress indicator and the week grid are shown
                    // instead of the overview.
                    RootProgressHolder.Visibility = Visibility.Visible;
                    ComboWeekGridview.Visibility = Visibility.Visible;
                    courseOverviewPanel.Visibility = Visibility.Collapsed;
                    CourseListview.Visibility = Visibility.Collapsed;
                    RenviniaElearning.manifestLoader.Completed -= ManifestLoaderOnCompleted;
                    RenviniaElearning.manifestLoader.Completed += ManifestLoaderOnCompleted;

                    // The role check is case-insensitive and null-safe through ?.; only
                    // facilitators load and parse an offline manifest here, and other roles use
                    // whatever lists the parser already holds.
                    if (RenviniaElearning.UserRole?.ToLower() == "facilitator")
                    {
                        await GetOfflineManifest();
                        RenviniaElearning.manifestParser.ParseForOfflinemode();
                    }
                    // Forces an alphabetical ascending sort before the lists are copied,
                    // overwriting any sort mode chosen earlier.
                    RenviniaElearning.manifestParser.SortCourseMode = Classes.Data.ManifestParser.CourseSortMode.SortAlphabeticAscending;
                    RenviniaElearning.manifestParser.SortCourses(RenviniaElearning.manifestParser.SortCourseMode);//apply sortSetting

                    // The parser lists are copied, so later changes to them do not show in these
                    // collections until they are rebuilt.
                    Extra = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Extra);
                    Courses = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Courses);
                    Archived = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Archived);
                }
                else
                {
                    //appliaction connection, let's use the manifest from before
                    if (RenviniaElearning.LibraryManager.OpenedCourse == null)
                    {
                        // With no opened course, the overview stays as the starting view.
                        courseOverviewPanel.Visibility = CourseListview.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // The overview panel ends up collapsed, while the week grid, the course
                        // list and the close button are visible, with the combo box that matches
                        // archiveActive shown.
                        courseOverviewPanel.Visibility = CourseListview.Visibility = Visibility.Collapsed;
                        ComboWeekGridview.Visibility =
                            CourseListview.Visibility = Visibility.Visible;
                        btnCloseCourseDetailView.Visibility = Visibility.Visible;
                        CourseComboBox.Visibility = !archiveActive ? Visibility.Visible : Visibility.Collapsed;
                        ArchivedComboBox.Visibility = archiveActive ? Visibility.Visible : Visibility.Collapsed;

                        preselectedCourseItem = RenviniaElearning.LibraryManager.OpenedCourse;
                        SelectCourse(preselectedCourseItem);
                        Bindings.Update();
                        // Returning early skips the list rebuild, CleanupExtras and the
                        // CollectionChanged hookups at the end.
                        return;
                    }

                    if (RenviniaElearning.LibraryInitialized)
                    {
                        // On later visits the lists are copied straight from the parser, and a
                        // null Archived becomes an empty collection. The method then returns
                        // early, skipping the overview reset below.
                        Courses = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Courses);
                        Archived = new ObservableCollection<CourseItem>(
                            RenviniaElearning.manifestParser.Archived ?? new List<CourseItem>());
                        Extra = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Extra);
                        CleanupExtras(false);
                        RootProgressHolder.Visibility = Visibility.Collapsed;
                        Bindings.Update();
                        return;
                    }

                    // First visit with data already available: subscribing to the parser events
                    // lets courses that are parsed later reach the page.
                    RenviniaElearning.manifestParser.CourseLoaded -= ManifestParser_CourseLoaded;
                    RenviniaElearning.manifestParser.CourseLoaded += ManifestParser_CourseLoaded;
                    RenviniaElearning.manifestParser.AllCourseLoaded -= ManifestParser_AllCourseLoaded;
                    RenviniaElearning.manifestParser.AllCourseLoaded += ManifestParser_AllCourseLoaded;
                    RenviniaElearning.manifestParser.NumAllCoursesKnown -= ManifestParser_NumCoursesKnown;
                    RenviniaElearning.manifestParser.NumAllCoursesKnown += ManifestParser_NumCoursesKnown;

                    Courses = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Courses);
                    Archived = new ObservableCollection<CourseItem>(
                        RenviniaElearning.manifestParser.Archived ?? new List<CourseItem>());
                    Extra = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Extra);
                }

                RootProgressHolder.Visibility = Visibility.Collapsed;
                CourseListview.Visibility = Visibility.Visible;
                courseOverviewPanel.Visibility = Visibility.Visible;

                // The switcher shows only when Archived has at least one item; with Archived null,
                // the lifted comparison null > 0 is false, so it stays collapsed.
                archiveSwitcherPanel.Visibility = Archived?.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                // The archive navigation item follows the parser's list: it is visible only when
                // that list is non-null and non-empty.
                NavViewHelper.GetNavItemByName("showArchiveItem").Visibility =
                RenviniaElearning.manifestParser.Archived != null && RenviniaElearning.manifestParser.Archived?.Count != 0
                        ? Visibility.Visible
                        : Visibility.Collapsed;

                if (archiveActive == false)
                {
                    ResetOverviewListView(RenviniaElearning.manifestParser.Courses.ToList());
                    RootProgressHolder.Visibility = Visibility.Collapsed;
                }
                else
                {
                    ResetOverviewListView(RenviniaElearning.manifestParser.Archived);
                    // Courses is pointed at the same Archived collection instance, so code that
                    // reads Courses works on the archived items in archive mode.
                    Courses = Archived;
                    RootProgressHolder.Visibility = Visibility.Collapsed;
                }
            }

            // This tail runs after the emergency and offline branches and after the first-visit
            // path. In the emergency case the parser lists may still be filling while this runs.
            if (RenviniaElearning.LibraryManager.OpenedCourse != null)
            {
                preselectedCourseItem = RenviniaElearning.LibraryManager.OpenedCourse;
                ComboWeekGridview.Visibility = Visibility.Visible;
                courseOverviewPanel.Visibility = CourseListview.Visibility = Visibility.Collapsed;
                // An opened course takes priority over the overview: the week grid for that course
                // is shown instead of the course list.
                SelectCourse(preselectedCourseItem);
            }
            else
            {
                if (archiveActive == false)
                {
                    ResetOverviewListView(RenviniaElearning.manifestParser.Courses.ToList());
                    RootProgressHolder.Visibility = Visibility.Collapsed;
                    // Archive button visibility is checked again, now that the overview list has
                    // been reset.
                    CheckArchiveButtonVisibility();
                }
                else
                {
                    ResetOverviewListView(RenviniaElearning.manifestParser.Archived);
                    Courses = Archived;
                    RootProgressHolder.Visibility = Visibility.Collapsed;
                }
            }

            // Reached by every path that did not return early above.
            CleanupExtras(false);
            Bindings.Update();

            if (ComboWeeks != null)
            {
                // Collection changes are forwarded as a ComboWeeks property change, so bindings on
                // the property refresh when weeks are added or removed.
                ComboWeeks.CollectionChanged += (s, ev) => NotifyPropertyChanged("ComboWeeks");
            }

            if (Archived != null)
            {
                Archived.CollectionChanged += (s, ev) => NotifyPropertyChanged("Archived");
            }

            // Set last, so the next arrival reuses the parser's lists.
            RenviniaElearning.LibraryInitialized = true;
        }

        /// <summary>
        /// Preselects a course. This is convenient when the user has already opened a course and then
        /// navigates back to overview.
        /// </summary>
        /// <param name="preselectedCourse"></param>
        /// <returns></returns>
        public async Task SelectCourseSilent(CourseItem preselectedCourse)
        {
            // The page switches to the detail view before the course is resolved.
            ComboWeekGridview.Visibility = Visibility.Visible;
            btnCloseCourseDetailView.Visibility = Visibility.Visible;
            courseOverviewPanel.Visibility = CourseListview.Visibility = Visibility.Collapsed;

            preselectedCourseItem = preselectedCourse;
            if(preselectedCourseItem != null)
            {
                // Stored as the opened course, so that OnNavigatedTo reopens it on the next visit.
                RenviniaElearning.LibraryManager.OpenedCourse = preselectedCourseItem;
            }
            // For an archived course, Courses is aliased to Archived so that the course lists hold
            // archived items.
            bool archive = preselectedCourseItem.Archive;
            if(archive == true)
            {
                Courses = Archived;
            }
            Bindings.Update();
            if (archiveActive == false)
            {
                if(CourseComboBox.Items != null)
                {
                    // The selection is set through the combo box's dispatcher and awaited, so
                    // InitCollectionView runs only after SelectedItem has been assigned on the UI
                    // thread.
                    await CourseComboBox.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                    {
                        CourseComboBox.SelectedItem = preselectedCourse;
                        InitCollectionView();
                    });
                }
            }
            else
            {
                // In archive mode Archived is rebuilt from the parser and rebound, so its items
                // may be different instances from the one passed in. That is why the loop below
                // matches by id rather than by reference, and the first match wins.
                Archived = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Archived);
                ArchivedComboBox.ItemsSource = Archived;

                if (ArchivedComboBox.Items != null)
                {
                    foreach (CourseItem tmp in ArchivedComboBox.Items)
                    {
                        if (tmp.id == preselectedCourseItem.id)
                        {
                            ArchivedComboBox.SelectedItem = tmp;
                            break;
                        }
                    }

                    // Weeks for the chosen course are read from the database by its id, replacing
                    // the previous ComboWeeks collection.
                    ComboWeeks = new  ObservableCollection<WeekItem>(Classes.Data.Database.GetWeekItemsByCourseId(preselectedCourseItem?.id));

                    RenviniaElearning.LibraryManager.OpenedCourse = preselectedCourseItem;
                    InitCollectionView();
                    Bindings.Update();
                }
                else
                {
                    // With no combo items, the collection view is still set up if an archived list
                    // exists.
                    if (Archived != null)
                    {
                        InitCollectionView();
                    }
                }
              }
            // A final refresh covers both the normal and the archive paths.
            Bindings.Update();
        }
        #endregion
    }
}
