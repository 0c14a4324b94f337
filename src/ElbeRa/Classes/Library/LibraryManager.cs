using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Quavodor.Helpers;
using  ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using ElbeRa.Classes.Data;

using Windows.Security.Cryptography;
using Windows.Security.Cryptography.Core;
using System.Text;
using Settings = MarcelloDB.Settings;

using Windows.Graphics.Display;
using Microsoft.AppCenter.Analytics;
using System.Globalization;
using System.Net.Http;

namespace ElbeRa.Classes.Library
{
    /// <summary>
    /// LibraryManager: A compilation of all commonly used object related methods in one place
    /// </summary>
    public class LibraryManager
    {
        private StorageFolder TempFolder = ApplicationData.Current.TemporaryFolder;
        private bool useLocalNetwork = false;
        public CourseItem OpenedCourse;

        /// <summary>
        /// Default method called from most of the interaction with a WeekItem grid item
        /// </summary>
        /// <param name="currentWeek"></param>
        /// <param name="gvi"></param>
        public void WeekItemInteraction(WeekItem currentWeek, GridViewItem gvi)
        {
            // A downloaded week opens even while an update is available. Updates go only through
            // DownloadWeek.
            if (currentWeek.Downloaded == true)
            {

                // WeekState = CHECK_DATA --> Download is ok, file exists -> open week
                Analytics.TrackEvent("Open Unit");
                var rootFrame = NavViewHelper.NavView.Content as Frame;
                if (rootFrame != null) {
                    // The back stack is enabled here so the back button shown next can return from
                    // the unit page.
                    rootFrame.IsNavigationStackEnabled = true;
                    NavViewHelper.SetBackButton(true);
                    rootFrame.Navigate(typeof(CourseDetailPage2), currentWeek);
                }
            }
            else if (!currentWeek.Downloaded && currentWeek.Downloadable && !currentWeek.IsDownloading)
            {
                // WeekState = CHECK_DOWNLOAD -> week cannot be opened -> we need to download it first

                DownloadWeek(currentWeek, gvi);
            }
        }

        /// <summary>
        /// Standardized interaction before downloading
        /// </summary>
        /// <param name="currentWeek"></param>
        public void DownloadWeek(WeekItem currentWeek, GridViewItem gvi)
        {
            Analytics.TrackEvent("Week download clicked");
            
            // A week needs both a download file and a version before a download is attempted. Only
            // the first missing one is reported.
            if (string.IsNullOrEmpty(currentWeek.CurrentFile))
            {
                // error case: currentWeek has no download URL set
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorWeekCurrentFile"), "");
            }

            else if (string.IsNullOrEmpty(currentWeek.CurrentVersion))
            {
                // error case: currentWeek has no version set
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorUpdateVersion"), "");
            }

            else
            {

                // The local-network states take precedence over HasInternet.
                if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetwork || RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetworkOffline || RenviniaElearning.RenviniaStatus.EmergencyMode)
                {
                    // we're only online in the local network
                    // also set download source for this week
                    currentWeek.gvi = gvi;
                    // IsDownloading is set before StartDownload so that a repeated tap falls
                    // through both branches of WeekItemInteraction and does not start a second
                    // download.
                    currentWeek.IsDownloading = true;
                    // DownloadIdle is set only on the local-network path.
                    currentWeek.DownloadIdle = true;
                    // The first argument picks the local server as the download source. Emergency
                    // mode also takes this path even when internet is present.
                    currentWeek.StartDownload(true, currentWeek.UpdateAvailable);
                }

                else if (RenviniaElearning.RenviniaStatus.HasInternet)
                {
                    // we're online and not only in local network
                    // also set download source for this week
                    currentWeek.gvi = gvi;
                    currentWeek.IsDownloading = true;
                    
                    currentWeek.StartDownload(false, currentWeek.UpdateAvailable);
                }

                else
                {
                    // we're offline -> no internet connection to the world and the local server
                    DialogBuilder.noNetDialog();
                }

            }
        }

        /// <summary>
        /// Standardized interaction before deleting a downloaded week
        /// </summary>
        /// <param name="currentWeek"></param>
        public async Task DeleteWeek(WeekItem currentWeek, GridViewItem gvi)
        {
            if (gvi != null) {
                string content = RenviniaElearning.loader.GetString("msgDeleteWeekSure");
                var deleteMessageContent = string.Format(content, currentWeek.Title);
                MessageDialog deleteMessage = new MessageDialog(deleteMessageContent);

                // The command Ids are cast to int in the switch, so only 0 deletes. Any other
                // result, including a dialog dismissed without choosing, cancels.
                deleteMessage.Commands.Add(new UICommand(RenviniaElearning.loader.GetString("labelDelete")) { Id = 0 });
                deleteMessage.Commands.Add(new UICommand(RenviniaElearning.loader.GetString("labelCancel")) { Id = 1 });
                deleteMessage.DefaultCommandIndex = 0;

                var result = await deleteMessage.ShowAsync();
                switch ((int)result.Id)
                {
                    case 0:
                        Analytics.TrackEvent("Week manually deleted");
                        try
                        {
                            // A missing week folder raises FileNotFoundException, and a null
                            // WeekFolder raises ArgumentNullException. Both are ignored, so the DB
                            // record is still reset to not downloaded.
                            StorageFolder folder = await RenviniaElearning.CoursesFolder.GetFolderAsync(currentWeek.WeekFolder);
                            await folder.DeleteAsync(StorageDeleteOption.PermanentDelete);
                        }
                        catch (System.IO.FileNotFoundException) { /* Do nothing and delete from DB. */ }
                        catch (ArgumentNullException) { }

                        // The state is reset after the folder deletion, so the grid item returns
                        // to its default, downloadable look.
                        currentWeek.DownloadSize = 0;
                        currentWeek.Downloaded = false;
                        currentWeek.IsDownloading = false;
                        currentWeek.ThisItemState = ItemState.Default;

                        // this is the DB-adapter way
                        Database.WeekCollection.Persist(currentWeek);

                        try {
                            // The panels exist only when the item uses the expected template. A
                            // lookup that finds nothing raises NullReferenceException, and the DB
                            // update above still stands.
                            UIHelper.FindNameInSubtree<StackPanel>(gvi, "PanelDefault").Visibility = Visibility.Visible;
                            UIHelper.FindNameInSubtree<StackPanel>(gvi, "PanelDownloading").Visibility = Visibility.Collapsed;
                            UIHelper.FindNameInSubtree<StackPanel>(gvi, "PanelUnzipping").Visibility = Visibility.Collapsed;

                            UIHelper.FindNameInSubtree<StackPanel>(gvi, "PanelSize").Visibility = Visibility.Visible;
                            UIHelper.FindNameInSubtree<StackPanel>(gvi, "PanelSize").Margin = new Thickness(0, 0, 45, 6);
                        } catch (NullReferenceException) { /* CourseItemTemplate2 is not required in the visual tree. */ }

                        break;
                    default:
                        // cancelled -> do nothing
                        break;
                }
            }
            else
            {
                // Without a grid item, the week is deleted with no confirmation and no UI update.
                try
                {
                    StorageFolder folder = await RenviniaElearning.CoursesFolder.GetFolderAsync(currentWeek.WeekFolder);
                    await folder.DeleteAsync(StorageDeleteOption.PermanentDelete);
                }
                catch (System.IO.FileNotFoundException) { /* Do nothing and delete from DB. */ }
                catch (ArgumentNullException) { }

                currentWeek.DownloadSize = 0;
                currentWeek.Downloaded = false;
                currentWeek.IsDownloading = false;
                currentWeek.ThisItemState = ItemState.Default;

                // this is the DB-adapter way
                Database.WeekCollection.Persist(currentWeek);
            }

        }

        /// <summary>
        /// Returns the current relevant Units for the home screens.
        /// A relevant unit is still listed in the manifest and the manifest's local time
        /// lies between its start and end date.
        /// </summary>
        /// <returns></returns>
        public List<WeekItem> GetCurrentUnits() {
            DateTime now = DateTime.Now;
            List<WeekItem> relevantUnits = new List<WeekItem>();

            // assure same formattings
            var culture = CultureInfo.InvariantCulture;
            string[] yearStylings = new string[] {
                "MM/dd/yyyy HH:mm:ss",
                "M/d/yyyy H:mm:ss",
                "dd/MM/yyyy HH:mm:ss",
                "d/M/yyyy H:mm:ss",
                "yyyy-MM-dd HH:mm:ss",
                "yyyy-M-d H:mm:ss",
                "MM/dd/yyyy",
                "M/d/yyyy",
                "dd/MM/yyyy",
                "d/M/yyyy",
                "yyyy-MM-dd",
                "yyyy-M-d"
            };

            foreach (var item in Database.WeekCollection.All) {
                if (item.StartDate != null && item.EndDate != null) {
                    // Any failure while handling one unit, including the parent course lookup,
                    // only skips that unit.
                    try {
                        // Formats are tried in array order, so an ambiguous date such as
                        // "03/04/yyyy" is read month-first by "MM/dd/yyyy" before "dd/MM/yyyy" is
                        // reached. Both dates must parse or the unit is skipped.
                        if (
                            DateTime.TryParseExact(item.StartDate, yearStylings, culture, DateTimeStyles.None, out DateTime startDate) &&
                            DateTime.TryParseExact(item.EndDate, yearStylings, culture, DateTimeStyles.None, out DateTime endDate)
                        ) {
                            // A unit only counts as current while the manifest still lists its Id.
                            // Units dropped from the manifest stay in the DB but are hidden here.
                            bool updateExists = RenviniaElearning.manifestParser.Weeks.Any(w => w.Id == item.Id);
                            // The date window is checked against the manifest's LocalTime, not the
                            // device clock. Progress below uses DateTime.Now, so the two can
                            // disagree.
                            if ((RenviniaElearning.manifestParser.LocalTime >= startDate) &&
                                (RenviniaElearning.manifestParser.LocalTime <= endDate) &&
                                (updateExists)
                            ) {
                                // In offline mode a unit that is not downloaded can be neither
                                // opened nor fetched, so it is left off the home screen.
                                if (!item.Downloaded && RenviniaElearning.RenviniaStatus.OfflineMode) {
                                    continue;
                                }

                                double total = (endDate - startDate).Days;
                                double remaining = (endDate - now).Days;
                                double passed = (now - startDate).Days;
                                
                                // Progress counts whole days, since TimeSpan.Days drops any
                                // partial day. For example, a span of 10 days with 4 days passed
                                // gives 4 / 10 * 100 = 40. The current time can fall outside the
                                // span, so values below 0 or above 100 can occur.
                                item.UnitProgress = Math.Round(passed / total * 100);

                                var parentCourse = Database.GetCourseItemById(item.ParentCourseId);
                                item.ParentCourseTitle = parentCourse?.Title;

                                // The result is de-duplicated by Id, so when the collection holds
                                // more than one record with the same Id, only the first one is
                                // returned.
                                if (relevantUnits.All(unit => unit.Id != item.Id)) {
                                    relevantUnits.Add(item);
                                }
                            }
                        }
                    } catch (Exception) { /* Do nothing and continue with the next item. */ }
                }
            }
            return relevantUnits;
        }

        /// <summary>
        /// Gets run code of currently active run for a course
        /// </summary>
        public string GetCurrentRunCodeFromCourse(CourseItem course)
        {
            if(course != null && course.Runs != null && course.Runs.Count > 0)
            {
                // The first run is treated as the current one. An empty string, not null, means
                // the course has no runs.
                return course.Runs[0]?.Code;
            } else
            {
                return "";
            }
        }

        /// <summary>
        /// Get all currently live classrooms from the manifest
        /// </summary>
        /// <returns></returns>
        public async Task<List<CourseItem>> LoadClassroomsIntoCourse() {
            List<CourseItem> SelectedCourses = new List<CourseItem>(); 

            // Without internet, classrooms come from manifest data only. No gradebooks are fetched
            // and nothing is persisted.
            if (!RenviniaElearning.RenviniaStatus.HasInternet || RenviniaElearning.RenviniaStatus.OfflineMode) {
                // offline -- use the weeks list
                SelectedCourses = RenviniaElearning.manifestParser.Courses.Where(c => c.Runs.Count > 0).ToList();
                ManifestLoader.GetAssociatedDownloadedWeeks(SelectedCourses);
                return SelectedCourses;
            } else {
                foreach (var course in RenviniaElearning.manifestParser.CoursesWithRuns) {
                    // check if current course data is available
                    if (course.Runs == null || course.Runs.Count == 0) {
                        continue;
                    }

                    // get local course from course data
                    var localCourse = Database.GetCourseItemById(course.id);
                    // The manifest course takes the local guid so that both refer to the same
                    // stored course.
                    course.guid = localCourse.guid;

                    // match runs from local course with data from manifest
                    foreach (var run in course.Runs) {

                        // fetch gradebook for each run
                        var gradebook = await RenviniaElearning.oAuth.GetGradeBook(run.Id);
                        // An empty gradebook skips the run, which keeps whatever ClassRooms the
                        // manifest run already held.
                        if (gradebook == "") {
                            continue;
                        }

                        var parsedGradebook = await RenviniaElearning.manifestParser.ParseClassroom(gradebook);
                        run.ClassRooms = parsedGradebook;

                        if (run.ClassRooms is null || run.ClassRooms?.Count == 0) {
                            run.HasLiveClassroom = false;
                        } else {
                            run.HasLiveClassroom = true;
                        }

                        if (run.ClassRooms != null) {
                            foreach (var room in run.ClassRooms) {
                                if (room.Students?.Count > 0) {
                                    foreach (var student in room.Students) {
                                        if (student.Units.Count == 0) {
                                            // Students without unit entries get two empty
                                            // placeholders, so views that read two units per
                                            // student have something to read.
                                            student.Units = new List<StudentUnitItem>(2) {new StudentUnitItem(), new StudentUnitItem()};
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The manifest runs, together with their fetched classrooms, replace the local
                    // runs before saving. This is what the next call reads.
                    localCourse.Runs = course.Runs;

                    Database.CourseCollection.Persist(localCourse);
                    SelectedCourses.Add(localCourse);
                }

                // integrate data from local DB again -> this has to 
                //  be done as a separate method which can be invoked after the download is done again
                ManifestLoader.GetAssociatedWeeks(SelectedCourses);

                return SelectedCourses;
            }


        }

        /// <summary>
        /// Downloads each week of the list through DownloadWeek, on the UI thread, since callers
        /// may run on a worker. DownloadWeek hands UpdateAvailable on to StartDownload.
        /// </summary>
        public async void Download(List<WeekItem> weeks, GridViewItem gvi, bool update)
        {
            await Windows.ApplicationModel.Core.CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () =>
            {
                foreach (var week in weeks)
                {
                    week.UpdateAvailable = update;
                    DownloadWeek(week, gvi);
                }
            });
        }

        /// <summary>
        /// Deletes a downloaded week from its grid item, as DeleteWeek does
        /// </summary>
        public async void FlushWeek(WeekItem currentWeek, GridViewItem gvi)
        {
            await DeleteWeek(currentWeek, gvi);
        }

        /// <summary>
        /// A single tap on a week: returns the settings button of its grid item in the library's
        /// week grid, which carries the week's attached flyout; null if the item is not shown.
        /// </summary>
        public FrameworkElement OnNoneDoubleTap(WeekItem currentWeek)
        {
            var weekGrid = UIHelper.FindNameInSubtree<GridView>(NavViewHelper.NavView.Content as Frame, "ComboWeekGridview");
            var gvi = weekGrid?.ContainerFromItem(currentWeek) as GridViewItem;
            return UIHelper.FindNameInSubtree<FrameworkElement>(gvi, "btnSettings");
        }

        public void debugItem(WeekItem currentWeek) {

        }

        public void debugCourse(CourseItem course) {
        }
    }
}
