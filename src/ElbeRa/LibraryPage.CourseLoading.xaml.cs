/*
 * Fills the library page's current, archived and extra course collections and reports loading
 * progress while the manifest is parsed. AddCourse puts each parsed course into at most one
 * collection on the main view's dispatcher. Once the coursesParsed counter reaches the manifest's
 * total, it marks the library initialized and rebuilds Extra from the parser. GetManifestFile
 * parses a locally stored manifest.json, UpdateProgressMessage shows the count and percentage, and
 * UpdateView copies the parser's sorted lists before scheduling InitView. DeleteDownload removes
 * one downloaded week, found through its grid item.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Shapes;
using Windows.ApplicationModel.Core;
using ElbeRa.Classes.DataModel;
using Microsoft.AppCenter.Crashes;
using Microsoft.Toolkit.Uwp.Helpers;
using ElbeRa.Classes.Data;
using ElbeRa.Classes;
using LottieUWP;
using Windows.System;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media.Imaging;

namespace ElbeRa {
  public sealed partial class LibraryPage : Page, INotifyPropertyChanged {

   /// <summary>
   /// Because the method is async void, callers continue before the course is added and cannot
   /// observe its exceptions; the null checks make sure all three collections exist before the
   /// dispatched work touches them.
   /// </summary>
   public async void AddCourse(CourseItem course) {
        if (Courses == null)
          Courses = new ObservableCollection<CourseItem>();
        if (Archived == null)
          Archived = new ObservableCollection<CourseItem>();
        if (Extra == null)
          Extra = new ObservableCollection<CourseItem>();

        // The collections are bound to the UI, so every change to them runs on the main view's
        // dispatcher at low priority.
        await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Low, () => {
         try {
          //add only when not already in library (e. g. course needs to be put on last position after update)
          var courseAlreadyInLibrary = Courses.Any(p => p.id == course?.id) || Archived.Any(p => p.id == course?.id) || Extra.Any(p => p.id == course?.id);
          // Nothing is added when the course is null or one with the same id is already in
          // Courses, Archived or Extra. Archive wins over Extra, so an archived extra course goes
          // only to Archived.
          if (course != null && !courseAlreadyInLibrary && !course.Archive && !course.Extra)
            Courses.Add(course);
          if (course != null && !courseAlreadyInLibrary && course.Archive) Archived?.Add(course);
          if (course != null && !courseAlreadyInLibrary && !course.Archive && course.Extra) Extra.Add(course);

          // Only Courses and Archived are re-sorted by Title on each call; Extra is replaced from
          // the parser once all courses are parsed.
          Sort(Courses, x => x.Title);
          Sort(Archived, x => x.Title); 

          //we parsed all courses, so library init done
          if (coursesParsed >= RenviniaElearning.manifestParser.NumTotalCourses) {
            // coursesParsed is not changed here, so this block runs on every call once it is at
            // least NumTotalCourses, for example at 12 of 12.
            RenviniaElearning.LibraryInitialized = true;
            ManifestLoader.GetAssociatedWeeks(RenviniaElearning.manifestParser.Extra);
            // Anything added to Extra above is discarded and replaced by the parser's Extra list
            // after GetAssociatedWeeks has processed it.
            Extra.Clear();
            foreach (var e in RenviniaElearning.manifestParser.Extra) {
              Extra.Add(e);
            }
            AddExtrasToStart(false);
            Bindings.Update();
          }
          Bindings.Update();
         }
         catch (ArgumentNullException) {

         }
        });

    }

    private async Task<bool> GetManifestFile() {
      if (await RenviniaElearning.LocalFolder.FileExistsAsync("manifest.json")) {
        var f = await RenviniaElearning.LocalFolder.GetFileAsync("manifest.json");
        // The method returns true whenever the file exists, even if parsing fails; the parse
        // result is kept in _manifestOk.
        _manifestOk = await RenviniaElearning.manifestParser.Parse(f, false);
        return true;
      }
      return false;
    }

    private async void UpdateProgressMessage() {
      if (RenviniaElearning.manifestParser.NumTotalCourses == 0) return;
      //UI Update
      await Dispatcher.RunAsync(CoreDispatcherPriority.High, () => {
        // The counters are checked again inside the dispatched lambda, which keeps a zero total
        // out of the division below.
        if (coursesParsed <= 0 || RenviniaElearning.manifestParser.NumTotalCourses <= 0) return;
        // The float cast avoids integer division: with 3 of 12 courses parsed this gives 25,
        // whereas 3 / 12 in integers would give 0.
        CoursesProgress = (float)coursesParsed / RenviniaElearning.manifestParser.NumTotalCourses * 100;
        numProcessed.Text = coursesParsed.ToString();
        TotalProgressbar.Value = CoursesProgress;
        numTotalUnits.Text = " / " + RenviniaElearning.manifestParser.NumTotalCourses + " (" + RenviniaElearning.manifestParser.NumCurrentCourses + " current, " + RenviniaElearning.manifestParser.NumExtraCourses + " extra, " + RenviniaElearning.manifestParser.NumArchivedCourses + " archived)";
      });
    }

    public async void UpdateView() {
      RenviniaElearning.manifestParser.SortCourseMode = ManifestParser.CourseSortMode.SortAlphabeticAscending;
      RenviniaElearning.manifestParser.SortCourses(RenviniaElearning.manifestParser.SortCourseMode);

      if (!RenviniaElearning.RenviniaStatus.OfflineMode) {
        // In offline mode the collections keep whatever they already hold.
        Courses = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Courses);
        Archived = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Archived);
        Extra = new ObservableCollection<CourseItem>(RenviniaElearning.manifestParser.Extra);
      }

      RenviniaElearning.ManifestLoadedAndParsed = true;
      RenviniaElearning.ManifestLoadedAndParsedAsFacilitator = true;

      await Dispatcher.RunAsync(CoreDispatcherPriority.Low, InitView);
    }

    #region Bottom Pivot

    private async void DeleteDownload(object sender, RoutedEventArgs e) {
      var button = sender as Button;
      var week = (WeekItem)button.DataContext;

      var item = sender as DependencyObject;
      // Walks up the visual tree from the button to the GridViewItem that contains it.
      while (!(item is GridViewItem)) {
        item = VisualTreeHelper.GetParent(item);
      }

      await RenviniaElearning.LibraryManager.DeleteWeek(week, (GridViewItem)item);
      // A cancelled confirmation leaves the unit downloaded.
      if (!week.Downloaded) {
        week.Deleted();
      }

      // Refreshes the compiled bindings so the week's changed state shows.
      Bindings.Update();
    }

    #endregion
  }
}
