/*
 * Shows one course week in a WebView and handles what the course page asks the app to open. On
 * navigation with a WeekItem, LoadHtmlCourse finds the week's folder under CoursesFolder and
 * patches lib/main.bundle.js if it is there. It then treats the week as Storyline when
 * story_html5.html exists and as Rise otherwise, picks the entry HTML, and loads it through a
 * local-stream URI that StreamUriWinRtResolver maps to ms-appdata files. The page reports clicks
 * through the script-notify handler as "href:" or "link:" values: local documents are found on
 * disk and shown in the internal PDF viewer or launched, and links open externally. Screen capture
 * follows the app setting while the page is shown and is turned back on when it is left.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Web;
using C1.Xaml;
using ElbeRa.Classes;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Toolkit.Uwp.Helpers;
using fenviLor.Common;
using Windows.Foundation.Metadata;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.System;
using Windows.UI.Core;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.Web;

#pragma warning disable 1591

namespace ElbeRa
{
    /// <summary>
    /// A basic page that provides characteristics common to most applications.
    /// </summary>
    public sealed partial class CourseDetailPage : Windows.UI.Xaml.Controls.Page
    {
        private readonly ScalarAnimationLibrary animationLibrary;
        private CourseItem currentCourse;
        /// <summary>
        /// Set in OnNavigatedTo from the navigation parameter; LoadHtmlCourse reads WeekFolder from
        /// it at once, so it must be set before that call.
        /// </summary>
        private WeekItem currentWeek;
        /// <summary>
        /// Null until LoadHtmlCourse finds the week folder; TryFindFileWithFallback uses it as the
        /// root of its name search and returns null while it is null.
        /// </summary>
        private StorageFolder currentCourseFolder;
        /// <summary>
        /// Entry page of the loaded course; tryLoadHtml also overwrites it as a side effect.
        /// </summary>
        private StorageFile htmlFile;
        /// <summary>
        /// Matched by List.Contains with default string equality, so the check is case-sensitive:
        /// ".PDF" or ".Docx" is rejected.
        /// </summary>
        private readonly List<string> allowedFiles = new List<string> { ".pdf", ".doc", ".docx", ".xls", ".xlsx" };
        private string folderPath = "";

        private const bool useSfViewer = false;
        /// <summary>
        /// When true, PDF links open in CourseRenviniaFlexViewer instead of the system's default
        /// app.
        /// </summary>
        private bool useInternalViewer = true;
        private CourseType mCourseType;

        public NavigationHelper NavigationHelper { get; }

        /// <summary>
        /// Walks up the visual tree from the parent of dependencyObject and returns the nearest
        /// ancestor of type T. The object itself is never returned, and the result is null once the
        /// root is passed without a match.
        /// </summary>
        private static T FindParent<T>(DependencyObject dependencyObject)
            where T : DependencyObject
        {
            var parent = VisualTreeHelper.GetParent(dependencyObject);

            if (parent == null)
            {
                return null;
            }

            return (parent as T) ?? FindParent<T>(parent);
        }
        /// <summary>
        /// InitializeComponent must run first, because the later steps set properties on the page
        /// and rely on its named controls.
        /// </summary>
        public CourseDetailPage()
        {
            animationLibrary = new ScalarAnimationLibrary();

            this.InitializeComponent();
            // Mirrors the whole page layout when the app's right-to-left setting is on.
            FlowDirection = RenviniaElearning.isRightToLeftSupported ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;

            // Set here and again in OnNavigatedTo; OnNavigatedFrom always sets it back to true.
            ApplicationView.GetForCurrentView().IsScreenCaptureEnabled = RenviniaElearning.enableScreenshots;

            NavigationHelper = new NavigationHelper(this);
            // Both state handlers are empty, so NavigationHelper is used here mainly for its
            // navigation calls.
            NavigationHelper.LoadState += navigationHelper_LoadState;
            NavigationHelper.SaveState += navigationHelper_SaveState;

            //Set the Visibility for Back Button 
            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Visible;

            NavViewHelper.SetBackButton(true);

        }


        /// <summary>
        /// async void: OnNavigatedTo returns before loading ends, and any exception not caught here
        /// is not seen by the caller.
        /// </summary>
        private async void LoadHtmlCourse()
        {
            try
            {
                // GetFolderAsync throws ArgumentException for an unusable name and
                // FileNotFoundException for a missing folder. Both cases are handled the same way:
                // report to Crashes with the course id and week file name, show the loading error
                // dialog, and stop.
                currentCourseFolder = await RenviniaElearning.CoursesFolder.GetFolderAsync(currentWeek.WeekFolder);
            }
            catch (ArgumentException e)
            {
                Dictionary<string, string> properties = new Dictionary<string, string>();
                properties.Add("ParentCourseId", currentWeek.ParentCourseId);
                properties.Add("WeekFileName", "currentCourseFolder not found:" + currentWeek.WeekFileName);
                Crashes.TrackError(e, properties);
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorCourseLoading"), "");
                return;
            }
            catch (FileNotFoundException e)
            {
                Dictionary<string, string> properties = new Dictionary<string, string>();
                properties.Add("ParentCourseId", currentWeek.ParentCourseId);
                properties.Add("WeekFileName", "currentCourseFolder not found:" + currentWeek.WeekFileName);
                Crashes.TrackError(e, properties);
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorCourseLoading"), "");
                return;
            }


            // Rewrites the bundle in place on every load. Each listed scrollTo call is replaced by
            // its bare argument expression, so that code still yields the value but no longer
            // scrolls. After the first rewrite the patterns no longer match, so later loads write
            // back the same text.
            if (await currentCourseFolder.ContainsFolderAsync("lib"))
            {
                StorageFolder sourceFolder = await currentCourseFolder.GetFolderAsync("lib");
                if (sourceFolder != null && await sourceFolder.FileExistsAsync("main.bundle.js"))
                {
                    StorageFile file = await sourceFolder.GetFileAsync("main.bundle.js");
                    string fileText = await FileIO.ReadTextAsync(file);
                    string newModifiedText = "";
                    newModifiedText = fileText
                        .Replace(@"n.scrollTo({top:r})", @"r")
                        .Replace(@"e.scrollTo({top:2,behavior:""smooth""})", @"2")
                        .Replace(@"e.scrollTo({top:0,behavior:""smooth""})", @"0")
                        .Replace(@"t.scrollTo({top:n,behavior:""smooth""})", @"n")
                        .Replace(@"i.scrollTo({top:o+a,behavior:""smooth""})", @"o + a");
                    await FileIO.WriteTextAsync(file, newModifiedText);
                }
            }

            // The presence of story_html5.html is the only test for a Storyline export; any other
            // folder is treated as Rise.
            if (await currentCourseFolder.FileExistsAsync("story_html5.html"))
            {
                mCourseType = CourseType.StoryLine;
            }
            else
            {
                mCourseType = CourseType.Rise;
            }

            try
            {
                bool isStoryline = (mCourseType == CourseType.StoryLine);
                if (isStoryline)
                {
                    htmlFile = await currentCourseFolder.GetFileAsync("story_html5.html");
                }
                else
                {
                    // A Rise entry page may sit in a subfolder, so the whole tree is searched for
                    // index.html.
                    htmlFile = await FindIndexHtmlRecursive(currentCourseFolder);
                }

                // No entry page was found; only a dialog is shown and the WebView stays empty.
                if (htmlFile == null)
                {
                    DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorCourseContentLoading"), "");
                }
                else
                {
                    // Drops the file name to get its folder, then strips the LocalFolder path so
                    // the rest can be put into the local-stream URI built by loadIntoWebview.
                    var filePath = htmlFile.Path.Substring(0, htmlFile.Path.LastIndexOf('\\'));
                    var uniqueDateFolderPath = filePath.Replace(RenviniaElearning.LocalFolder.Path, string.Empty);
                    loadIntoWebview(CourseWebview, uniqueDateFolderPath, htmlFile.Name);
                    // Gives the WebView keyboard focus so the course reacts to keys without a
                    // click first.
                    CourseWebview.Focus(FocusState.Programmatic);
                }
            }
            catch (FileNotFoundException e)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorCourseContentLoading"), "");
            }
        }

        /// <summary>
        /// Checks only the given folder, not its subfolders, and stores the match in htmlFile as
        /// well as returning it.
        /// </summary>
        public async Task<(bool found, StorageFile file)> tryLoadHtml(StorageFolder folder)
        {
            if (await folder.FileExistsAsync("index.html"))
            {
                htmlFile = await folder.GetFileAsync("index.html");
                return (true, htmlFile);
            }
            else
            {
                return (false, null);
            }
        }


        /// <summary>
        /// Returns index.html from the folder itself when present. Otherwise it starts searches of
        /// all subfolders at once and returns the first non-null result in order of completion.
        /// With several matches, the one returned is therefore not necessarily the shallowest. Any
        /// exception in a branch yields null for that branch.
        /// </summary>
        public async Task<StorageFile> FindIndexHtmlRecursive(StorageFolder folder)
        {
            if (folder == null)
                return null;

            try
            {
       
                var indexFile = await folder.TryGetItemAsync("index.html");
                if (indexFile is StorageFile file)
                    return file;

            
                var subfolders = await folder.GetFoldersAsync();
                var tasks = subfolders.Select(FindIndexHtmlRecursive).ToList();

                while (tasks.Any())
                {
                    // WhenAny gives the first task to finish; a null result removes it and the
                    // loop waits on the rest, ending with null when none finds a file.
                    var foundTask = await Task.WhenAny(tasks);
                    var foundFile = await foundTask;
                    if (foundFile != null)
                        return foundFile;

                    tasks.Remove(foundTask);
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (Exception)
            {
            }

            return null;
        }


        /// <summary>
        /// BuildLocalStreamUri yields an ms-local-stream URI carrying the tag and the
        /// "/local/courses/..." path, and each resource the page requests under it is served by the
        /// resolver. A FileNotFoundException leaves the WebView on its previous content.
        /// </summary>
        void loadIntoWebview(WebView webview, string folder, string file)
        {
            try
            {
                var uri = webview.BuildLocalStreamUri("MyTag", "/local/courses/" + folder + "/" + file);
                var resolver = new StreamUriWinRtResolver();
                webview.NavigateToLocalStreamUri(uri, resolver);
            }
            catch (FileNotFoundException fileNotFoundExceptions)
            {
            }
        }



        


        /// <summary>
        /// Setting HtmlSource on a WebView renders that markup through NavigateToString; setting it
        /// on any other object only stores the value.
        /// </summary>
        public class MyWebViewExtension
        {
            #region Fields

            /// <summary>
            /// Identifies the <see cref="HtmlSource"/> attached property. 
            /// Attaching this property to a WebView control will cause the 
            /// markup in the datacontent of this property to be displayed 
            /// in the WebView control.
            /// </summary>
            public static readonly DependencyProperty HtmlSourceProperty =
            DependencyProperty.RegisterAttached(
                 "HtmlSource", typeof(string), typeof(MyWebViewExtension), new PropertyMetadata(
                      "", OnHtmlSourceChanged));

            #endregion

            #region Property Changed Callbacks

            /// <summary>
            /// Method called when the <see cref="HtmlSourceProperty"/> changes.
            /// </summary>
            /// <param name="d">DependencyObject that sent the property changed notification.</param>
            /// <param name="e">Event arguments describing the event</param>
            private static void OnHtmlSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                var webview = d as WebView;
                if (webview != null)
                {
                    webview.NavigateToString((string)e.NewValue);
                }
            }

            #endregion
            #region Attribute Accessors

            /// <summary>
            /// Gets the current value of the <see cref="HtmlSourceProperty"/> 
            /// attached property from the owning object.
            /// </summary>
            /// <param name="obj">Object from which to derive the value.</param>
            /// <returns>Value of the <see cref="HtmlSourceProperty"/> attached property.</returns>
            public static string GetHtmlSource(DependencyObject obj)
            {
                return (string)obj.GetValue(HtmlSourceProperty);
            }

            /// <summary>
            /// Sets the current value of the <see cref="HtmlSourceProperty"/> 
            /// attached property to the owning object.
            /// </summary>
            /// <param name="obj">Object on which to set the value.</param>
            /// <param name="value">Value of the property.</param>
            public static void SetHtmlSource(DependencyObject obj, string value)
            {
                obj.SetValue(HtmlSourceProperty, value);
            }

            #endregion
        }

        public sealed class StreamUriWinRtResolver : IUriToStreamResolver
        {
            /// <summary>
            /// Creates and initializes a new instance of the <see cref="StreamUriWinRtResolver"/> class.
            /// </summary>
            public StreamUriWinRtResolver()
            {
            }

            #region Public Methods

            /// <summary>
            /// Returns an Input Stream.
            /// </summary>
            /// <param name="uri">Uri object containing the path to the resource in the package.</param>
            /// <returns>Stream containing the requested resource.</returns>
            public Windows.Foundation.IAsyncOperation<IInputStream> UriToStreamAsync(Uri uri)
            {
                if (uri == null)
                {
                    // A null URI fails at once rather than resolving to an empty path.
                    throw new Exception();
                }

                string path = uri.AbsolutePath;

                // AsAsyncOperation wraps the Task so it fits the WinRT interface the WebView
                // calls.
                return getContent(path).AsAsyncOperation();
            }

            #endregion

            private async Task<IInputStream> getContent(string path)
            {
                try
                {
                    Uri uri;
                    uri = new Uri("ms-appdata://" + path);

                    try
                    {
                        StorageFile file = await StorageFile.GetFileFromApplicationUriAsync(uri);

                        CourseDataOperations dataOperations = new CourseDataOperations(null);
                        var stream = await file.OpenAsync(FileAccessMode.Read);
                        // The opened stream stays open and is kept in the static lastStream; the
                        // input stream handed back reads it from offset 0.
                        lastStream = stream;

                        // Retrieve the input stream for the content.
                        var input = stream.GetInputStreamAt(0);

                        // Return the input stream.
                        return input;
                    }
                    catch (FileNotFoundException)
                    {
                        // A missing resource fails as an invalid path, not with the last file served.
                        throw;
                    }
                }
                catch (Exception)
                {
                    // Every failure, including a bad URI or an access error, reaches the WebView
                    // as one generic exception with the message "Invalid path".
                    throw new Exception("Invalid path");
                }
            }
        }


        /// <summary>
        /// Static, so it is shared by every instance of this page and holds only the most recently
        /// opened resource stream.
        /// </summary>
        private static IRandomAccessStream lastStream;

        /// <summary>
        /// Loads a PDF into the internal viewer and makes it visible by raising Opacity and setting
        /// Visibility. Only an exact lowercase ".pdf" extension is loaded; other files do nothing.
        /// COMException is logged to Analytics with the unit, course title and file name, and
        /// ArgumentException is ignored.
        /// </summary>
        private void setupInternalPdfViewer(StorageFile file, string fullPath)
        {
            Analytics.TrackEvent("Unit - View PDF");

            try
            {
                if (System.IO.Path.GetExtension(file.Path) == ".pdf")
                {
                    try
                    {
                        CourseRenviniaFlexViewer.LoadDocument(file, fullPath, false);

                        CourseRenviniaFlexViewer.Opacity = 1;
                        // Both Opacity and Visibility are set, so the viewer shows whichever of
                        // the two was hiding it.
                        CourseRenviniaFlexViewer.Visibility = Visibility.Visible;
                    }
                    catch (COMException e)
                    {
                        Analytics.TrackEvent("Unit " + currentWeek.WeekFileName + " from course:" +
                                             currentCourse.Title + " error with" + e.Message + " for file:" +
                                             file.Name);
                    }
                }
            }
            catch (ArgumentException)
            {
            }
            catch (COMException e)
            {
                Analytics.TrackEvent("Unit " + currentWeek.WeekFileName + " from course:" +
                                     currentCourse.Title + " error with" + e.Message + " for file:" +
                                     file.Name);
            }
        }





        /// <summary>
        /// Populates the page with content passed during navigation. Any saved state is also
        /// provided when recreating a page from a prior session.
        /// </summary>
        /// <param name="sender">
        /// The source of the event; typically <see cref="NavigationHelper"/>
        /// </param>
        /// <param name="e">Event data that provides both the navigation parameter passed to
        /// <see cref="Frame.Navigate(Type, Object)"/> when this page was initially requested and
        /// a dictionary of state preserved by this page during an earlier
        /// session.  The state will be null the first time a page is visited.</param>
        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
        }

        /// <summary>
        /// The parameter must be exactly WeekItem, because GetType is compared, not "is". Any other
        /// value leaves currentWeek as it was, and LoadHtmlCourse still runs.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            NavigationHelper.OnNavigatedTo(e);
            ApplicationView.GetForCurrentView().IsScreenCaptureEnabled = RenviniaElearning.enableScreenshots;

            if (e.Parameter?.GetType() == typeof(WeekItem))
                currentWeek = (WeekItem)e.Parameter;

            LoadHtmlCourse();
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            NavigationHelper.OnNavigatedFrom(e);
            // Removing the WebView from the grid takes its content off the page.
            rootGrid.Children.Remove(CourseWebview);
            if (RenviniaElearning.currentMediaPlayer != null)
            {
                // Stops the shared media player and clears its source so audio does not keep
                // playing after leaving.
                RenviniaElearning.currentMediaPlayer.Pause();
                RenviniaElearning.currentMediaPlayer.Source = null;
            }

            // Always true here, whatever enableScreenshots says, so screen capture works on the
            // next page.
            ApplicationView.GetForCurrentView().IsScreenCaptureEnabled = true;
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }







        /// <summary>
        /// Waits 250 ms to give the page time to render, then reads every anchor href. The hrefs
        /// are joined with "||" and split again, so "a||b" becomes ["a", "b"] and empty entries are
        /// dropped.
        /// </summary>
        private async void GetLinks()
        {
            await Task.Delay(250);

            string htmlAfterLoad = await CourseWebview.InvokeScriptAsync("eval", new[] { "document.getElementById('block-attachment');" });

            string htmlToFindLinks = await CourseWebview.InvokeScriptAsync("eval", new[] { "[].map.call(document.getElementsByTagName('a'), function(node){ return node.href; }).join('||');" });

            string[] links = htmlToFindLinks.Split(new string[] {"||"}, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Opens fullPath directly only when it lies inside LocalFolder. Otherwise, or on any
        /// failure, it searches by file name in assets, content\assets and story_content under
        /// currentCourseFolder, in that order. It returns the first match, or null.
        /// </summary>
        private async Task<StorageFile> TryFindFileWithFallback(string fullPath)
        {
            try
            {
                // The throw sends a path outside LocalFolder into the name-only search within the
                // course folder.
                if (!IsInsideFolder(fullPath, RenviniaElearning.LocalFolder.Path))
                    throw new UnauthorizedAccessException();

                return await StorageFile.GetFileFromPathAsync(fullPath);
            }
            catch (Exception)
            {
                // Only the last path segment is kept, so the original subfolders play no part in
                // the fallback.
                var assetPrefix = System.IO.Path.GetFileName(fullPath);

                if (string.IsNullOrEmpty(assetPrefix) || currentCourseFolder == null)
                    return null;

          
                var searchFolders = new List<string>
                {
                    "assets",
                    @"content\assets",
                    "story_content"
                };

                foreach (var relativeFolder in searchFolders)
                {
                    try
                    {
                        var folder = await currentCourseFolder.GetFolderAsync(relativeFolder);


                        var file = await TryGetFileFromFolder(folder, assetPrefix);
                        if (file != null)
                            return file;

                        // Also tries the name with every "_" turned into "+", so "unit_1.pdf" is
                        // also looked for as "unit+1.pdf" in the same folder.
                        if (assetPrefix.Contains("_"))
                        {
                            var altName = assetPrefix.Replace("_", "+");
                            file = await TryGetFileFromFolder(folder, altName);
                            if (file != null)
                                return file;
                        }
                    }
                    catch (FileNotFoundException)
                    {
                    }
                    catch (Exception)
                    {
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Appends a separator before the prefix test so siblings with a longer name don't pass.
        /// With base "C:\Data\Local", basePath is "C:\Data\Local\" and "C:\Data\LocalOther\a.pdf"
        /// is rejected. GetFullPath resolves ".." first, so "C:\Data\Local\..\x" is rejected too.
        /// </summary>
        private static bool IsInsideFolder(string path, string baseFolder)
        {
            var basePath = System.IO.Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + "\\";
            var targetPath = System.IO.Path.GetFullPath(path);
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only a missing file maps to null; any other exception goes to the caller, whose
        /// catch-all skips that search folder.
        /// </summary>
        private async Task<StorageFile> TryGetFileFromFolder(StorageFolder folder, string fileName)
        {
            try
            {
                return await folder.GetFileAsync(fileName);
            }
            catch (FileNotFoundException)
            {
                return null;
            }
        }
        private bool IsValidFile(string extension)
        {
            return allowedFiles.Contains(extension);
        }

        private enum CourseType
        {
            StoryLine,
            Rise
        }

        /// <summary>
        /// Acts only on messages from pages served over ms-local-stream. Contains is used, not
        /// StartsWith, and Replace removes every occurrence of the prefix, not just a leading one.
        /// </summary>
        private async void WebViewControl_ScriptNotify(object sender, NotifyEventArgs e)
        {
            if (e.CallingUri.Scheme == "ms-local-stream")
            {
                string rawFilePath = e.Value;

                if (rawFilePath.Contains("href:"))
                {
                    string cleanedPath = rawFilePath.Replace("href:", "");
                    // The extension is read before unescaping, so it is taken from the raw value.
                    var extension = System.IO.Path.GetExtension(cleanedPath);
                    bool valid = IsValidFile(extension);

                    if (valid)
                    {
                        cleanedPath = Uri.UnescapeDataString(cleanedPath);
                        // Maps the page's local-stream prefix onto the real LocalFolder path. For
                        // example, ".../local/courses/w1/a.pdf" becomes LocalFolder +
                        // "\courses\w1\a.pdf" after the slash steps below.
                        var fullPath = cleanedPath.Replace(
                            "ms-local-stream://renvinia-lms-reader_4d79546167/local/",
                            RenviniaElearning.LocalFolder.Path + "/"
                        );

                        fullPath = fullPath.Replace("/", @"\");
                        // Collapses doubled separators left by joining LocalFolder with "/" and by
                        // the slash conversion.
                        fullPath = fullPath.Replace(@"\\", @"\");

                        try
                        {
                            StorageFile file = await TryFindFileWithFallback(fullPath);

                            if (file != null)
                            {
                                // PDFs go to the internal viewer only when useInternalViewer is
                                // set; every other allowed type opens in the system's default app
                                // through Launcher.
                                if (useInternalViewer && System.IO.Path.GetExtension(file.Path) == ".pdf")
                                {
                                    setupInternalPdfViewer(file, file.Path);
                                }
                                else
                                {
                                    bool launchSuccess = await Launcher.LaunchFileAsync(file);
                                }
                            }
                        }
                        catch (FileNotFoundException ex)
                        {
                        }
                        catch (ArgumentException ex)
                        {
                        }
                        catch (Exception ex)
                        {
                            var hr = ex.HResult;
                        }
                    }
                }
                else if (rawFilePath.Contains("link:"))
                {
                    Analytics.TrackEvent("Unit - Link clicked");
                    string link = rawFilePath.Replace("link:", "");

                    // A protocol-relative link like "//host/page" gets "http:" so it can parse as
                    // an absolute URI.
                    if (link.StartsWith("//"))
                        link = "http:" + link;

                    link = Uri.UnescapeDataString(link);
                    // A relative or malformed link is dropped.
                    if (!Uri.TryCreate(link, UriKind.Absolute, out Uri uri))
                        return;

                    await Launcher.LaunchUriAsync(uri);
                }
            }
        }
        /// <summary>
        /// Runs after each document's DOM is ready and evaluates a script read from the
        /// installation Assets folder inside the course page. Any failure is ignored, so the course
        /// still shows, only without that script.
        /// </summary>
        private async void Web_OnDOMContentLoaded(WebView sender, WebViewDOMContentLoadedEventArgs args)
        {
            try
            {
                string htmlBeforeLoad = await CourseWebview.InvokeScriptAsync("eval", new[] { "document.documentElement.outerHTML;" });
                
                StorageFolder JsFolder = await RenviniaElearning.InstallationFolder.GetFolderAsync("Assets");
                var file = await JsFolder.GetFileAsync("invokenOtification.js");

                var code = await FileIO.ReadTextAsync(file);
      
                await CourseWebview.InvokeScriptAsync("eval", new[]
                {
                    code
                });
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// A WebView only exposes objects added during NavigationStarting to the page being loaded,
        /// so a new KeyHandler is registered under "NotifyApp" on each navigation.
        /// </summary>
        private void Web_OnNavigationStarting(WebView sender, WebViewNavigationStartingEventArgs args)
        {
            KeyHandler keyHandler = new KeyHandler();
            CourseWebview.AddWebAllowedObject("NotifyApp", keyHandler);
        }

        /// <summary>
        /// AllowForWeb lets WebView script call this class's public methods through the name it is
        /// registered under.
        /// </summary>
        [AllowForWeb]
        public sealed class KeyHandler
        {
            public void setKeyCombination(int keyPress)
            {

            }
        }

    }
}
