/*
 * Shows one course unit as local HTML in a WebView2 and reacts to messages the page posts back.
 * OnNavigatedTo takes a WeekItem, hooks the web view events and starts LoadHtmlCourse.
 * LoadHtmlCourse finds the unit's folder and its start HTML file, and loadIntoWebview serves that
 * file's folder under a virtual host after decrypting the course folder. Page messages prefixed
 * "href:" open a document from the course's asset folders, either in the in-page PDF viewer or
 * through the system. Messages prefixed "link:" open web links in the browser. OnNavigatedFrom
 * clears the shared course folder, blanks and removes the web view, and stops shared media.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using fenviLor.Common;
using Windows.Storage;
using Windows.UI.Core;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using ElbeRa.Classes;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Windows.System;
using Microsoft.Toolkit.Uwp.Helpers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Web.WebView2.Core;

namespace ElbeRa
{
    public sealed partial class CourseDetailPage2 : Page
    {
        private enum CourseType { StoryLine, Rise };
        private WeekItem currentWeek;
        private StorageFolder currentCourseFolder;
        private StorageFile htmlFile;
        /// <summary>
        /// Compared with List.Contains, so matching is exact and case-sensitive and includes the
        /// leading dot, as Path.GetExtension returns it: "Guide.PDF" is rejected.
        /// </summary>
        private readonly List<string> allowedFiles = new List<string>() { ".pdf", ".doc", ".docx", ".xls", ".xlsx" };
        /// <summary>
        /// When true, .pdf documents open in the in-page viewer, and every other allowed type goes
        /// to the system launcher. When false, all types go to the launcher.
        /// </summary>
        bool useInternalViewer = true;
        CourseType mCourseType;

        public NavigationHelper NavigationHelper { get; }

        public CourseDetailPage2()
        {
            InitializeComponent();
            FlowDirection = RenviniaElearning.isRightToLeftSupported ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            // Screen capture follows the shared setting while this page is shown. It is applied
            // again in OnNavigatedTo and turned back on in OnNavigatedFrom.
            ApplicationView.GetForCurrentView().IsScreenCaptureEnabled = RenviniaElearning.enableScreenshots;
            NavigationHelper = new NavigationHelper(this);
            NavigationHelper.LoadState += navigationHelper_LoadState;
            NavigationHelper.SaveState += navigationHelper_SaveState;
            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Visible;
            NavViewHelper.SetBackButton(true);
        }

        private async void LoadHtmlCourse()
        {
            try
            {
                //Find folder first
                var folderToLook = currentWeek.WeekFolder ?? Path.GetFileNameWithoutExtension(currentWeek.CurrentFile);
                // A missing folder raises FileNotFoundException and an invalid name raises
                // ArgumentException. Both are caught below, reported with the course id, and shown
                // as a loading error.
                currentCourseFolder = await RenviniaElearning.CoursesFolder.GetFolderAsync(folderToLook);

                //Load Main Course HTML
                RenviniaElearning.currentCourseFolder = currentCourseFolder;

                // Prefers an HTML file whose name contains "story" anywhere in the tree. Only when
                // none exists does it look for one containing "index".
                htmlFile = await FindFileRecursive(currentCourseFolder, "story")
                ?? await FindFileRecursive(currentCourseFolder, "index");
            }
            catch (ArgumentException ae)
            {
                Dictionary<string, string> courseIDerror = new Dictionary<string, string>
                {
                    { "ParentCourseId", currentWeek.ParentCourseId },
                    {"WeekFileName","currentCourseFolder not found:"+currentWeek.WeekFileName }
                };
                Crashes.TrackError(ae, courseIDerror);
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorCourseLoading"), "");
                return;

            }
            catch (FileNotFoundException fe)
            {
                Dictionary<string, string> courseIDerror = new Dictionary<string, string>
                {
                    { "ParentCourseId", currentWeek.ParentCourseId },
                    {"WeekFileName","currentCourseFolder not found:"+currentWeek.WeekFileName }
                };
                Crashes.TrackError(fe, courseIDerror);
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorCourseLoading"), "");
                return;
            }
            // Neither search found a match, so the folder exists but has no usable start page.
            if (htmlFile == null)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorCourseContentLoading"), "");
                return;
            }

            await loadIntoWebview(CourseWebview2, currentCourseFolder, htmlFile);
            CourseWebview2.Focus(FocusState.Programmatic);
            // Starts with the PDF viewer hidden. setupInternalPdfViewer shows it when a document
            // is opened.
            CourseRenviniaFlexViewer2.Visibility = Visibility.Collapsed;
        }


        public async Task<(bool, StorageFile)> tryLoadHtml(StorageFolder folder)
        {
            bool blnLoaded = await StorageFileHelper.FileExistsAsync(folder, "index.html");

            if (blnLoaded)
            {
                htmlFile = await folder.GetFileAsync("index.html");
                return (true, htmlFile);
            }
            return (false, null);
        }

        /// <summary>
        /// Searches depth-first and checks this folder's own files before descending, so a
        /// shallower match wins over a deeper one. Exceptions are swallowed, and an unreadable
        /// subfolder returns null so its parent carries on with the next sibling.
        /// </summary>
        private async Task<StorageFile> FindFileRecursive(StorageFolder folder, string fileNameToFind)
        {
            if (folder == null)
                return null;
            try
            {
                var files = await folder.GetFilesAsync();
                // The name test is a case-insensitive substring test, so "MyStory_v2.html" matches
                // "story". FileType must be exactly ".html", so ".htm" files are skipped.
                var file = files.FirstOrDefault(f =>
                    f.Name.IndexOf(fileNameToFind, StringComparison.OrdinalIgnoreCase) >= 0 &&
                    f.FileType.Equals(".html", StringComparison.OrdinalIgnoreCase));
                if (file != null)
                {
                    return file;
                }
                var subFolders = await folder.GetFoldersAsync();
                foreach (var subFolder in subFolders)
                {
                    var found = await FindFileRecursive(subFolder, fileNameToFind);
                    if (found != null)
                        return found;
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



        private async Task loadIntoWebview(WebView2 webview, StorageFolder currentCourseFolder, StorageFile file)
        {
            // The HTML file's own folder becomes the root of the virtual host. Resources the page
            // references relative to itself resolve, but files above that folder are not served.
            var parent = Path.GetDirectoryName(file.Path);
            string databasePath = Windows.Storage.ApplicationData.Current.LocalFolder.Path;
            string relativeFilePath = parent.Replace(databasePath, string.Empty);
            var options = new CoreWebView2EnvironmentOptions();
            options.ExclusiveUserDataFolderAccess = true;
            options.AdditionalBrowserArguments = "--allow-file-access-from-files";

            // Places the browser's user data under the app's local folder. The environment must be
            // passed before the core is created, because EnsureCoreWebView2Async only applies it
            // on first initialisation.
            var env = await CoreWebView2Environment.CreateWithOptionsAsync("", databasePath, options);
            await webview.EnsureCoreWebView2Async(env);

            var core = webview.CoreWebView2;
            if (core != null)
            {
                // Maps the virtual host name onto the folder. Allow lets pages from any origin
                // load these files, not only pages served from the host itself.
                core.SetVirtualHostNameToFolderMapping(
                    "appassets.example", parent,
                    CoreWebView2HostResourceAccessKind.Allow);

                // The "*" filter over all contexts routes every request the page makes through
                // CoreWebView2_WebResourceRequested.
                core.AddWebResourceRequestedFilter("*", CoreWebView2WebResourceContext.All);
                core.WebResourceRequested += CoreWebView2_WebResourceRequested;
                webview.NavigationStarting += CourseWebview2_NavigationStarting;
                webview.NavigationCompleted += CourseWebview2_NavigationCompleted1;

                var dataOperations = new CourseDataOperations(null);
                // Awaited before Source is set, so navigation starts only once DecryptFolder has
                // finished with the course folder.
                await dataOperations.DecryptFolder(currentCourseFolder);
                webview.Visibility = Visibility.Visible;
                // Only the file name is needed in the address, because the host's root is the
                // file's own folder.
                webview.Source = new Uri($"https://appassets.example/{file.Name}");
            }
        }

        private void CourseWebview2_NavigationCompleted1(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
        {

        }

        private void CourseWebview2_NavigationStarting(WebView2 sender, CoreWebView2NavigationStartingEventArgs args)
        {

        }

        private void CoreWebView2_WebResourceRequested(object sender, CoreWebView2WebResourceRequestedEventArgs e)
        {
            var headers = e.Request.Headers;

            string utfString = null;
            var contentStream = e.Request.Content;

            var response = CourseWebview2.CoreWebView2.Environment.CreateWebResourceResponse(
                contentStream, 200, "OK",
                "Content-Type: text/plain");
        }

        /// <summary>
        /// Both prefixes are checked independently, so a message containing both runs both
        /// branches. Replace strips every occurrence of the prefix, not just the leading one.
        /// </summary>
        private async void CourseWebview2_WebMessageReceived(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
        {
            string msg = args.TryGetWebMessageAsString();
            if (msg.Contains("href:"))
            {
                string fileName = msg.Replace("href:", "");
                // Example: "href:docs%2FGuide%20A.pdf" becomes "docs/Guide A.pdf", giving the
                // extension ".pdf" and the name "Guide A.pdf".
                fileName = Uri.UnescapeDataString(fileName);
                string extension = Path.GetExtension(fileName);
                // Despite the variable name, this keeps only the file name. The directory part is
                // dropped, and the lookup searches the fixed asset folders by name.
                string fullPath = Path.GetFileName(fileName);
                if (IsValidFile(extension))
                {
                    StorageFile file = await TryFindFileWithFallback(fullPath);
                    if (file != null)
                    {
                        try
                        {
                            if (useInternalViewer == false || Path.GetExtension(file.Path) != ".pdf")
                            {
                                await Launcher.LaunchFileAsync(file);
                            }
                            else
                            {
                                setupInternalPdfViewer(file, file.Path);
                            }
                        }
                        catch (FileNotFoundException)
                        {
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                }
            }
            if (msg.Contains("link:"))
            {
                Analytics.TrackEvent("Unit - Link clicked");

                string lnk = msg.Replace("link:", "");
                // A protocol-relative link such as "//host/page" gets an "http:" prefix so it
                // parses as absolute.
                if (lnk.StartsWith("//")) lnk = "http:" + lnk;
                lnk = Uri.UnescapeDataString(lnk);
                // Only absolute http and https links are handed to the system browser. Relative or
                // malformed links and other schemes are dropped.
                if (!Uri.TryCreate(lnk, UriKind.Absolute, out Uri linkuri)) return;
                if (linkuri.Scheme == Uri.UriSchemeHttp || linkuri.Scheme == Uri.UriSchemeHttps)
                {
                    await Launcher.LaunchUriAsync(linkuri);
                }
            }
        }

        /// <summary>
        /// Tries each subfolder in the listed order, relative to the course folder. Within each, it
        /// tries the exact name, then '_' swapped for '+', then '+' swapped for '_'. For "a_b.pdf"
        /// it tries "a_b.pdf" then "a+b.pdf" in assets, then repeats in content\assets, and so on.
        /// A missing subfolder throws and the loop moves to the next one.
        /// </summary>
        private async Task<StorageFile> TryFindFileWithFallback(string fileName)
        {
            if (currentCourseFolder == null)
                return null;
            if (string.IsNullOrEmpty(fileName))
                return null;
            var subFolders = new List<string>
            {
                "assets",
                @"content\assets",
                "story_content",
                @"story_content\external_files"
            };
            foreach (var subFolder in subFolders)
            {
                try
                {
                    var assetFolder = await currentCourseFolder.GetFolderAsync(subFolder);
                    var file = await TryGetFileFromFolder(assetFolder, fileName);
                    if (file != null)
                        return file;
                    // Try replacing underscores with '+'
                    if (fileName.Contains("_"))
                    {
                        var fallbackName = fileName.Replace("_", "+");
                        file = await TryGetFileFromFolder(assetFolder, fallbackName);
                        if (file != null)
                            return file;
                    }
                    // Try replacing '+' with underscores
                    if (fileName.Contains("+"))
                    {
                        var fallbackName = fileName.Replace("+", "_");
                        file = await TryGetFileFromFolder(assetFolder, fallbackName);
                        if (file != null)
                            return file;
                    }
                }
                catch (FileNotFoundException)
                {
                    // Continue trying other fallback
                }
                catch (Exception)
                {
                }
            }
            return null;
        }
        /// <summary>
        /// Maps only FileNotFoundException to null. Other exceptions reach the caller's catch,
        /// which then skips the rest of that subfolder's name variants.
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
        /// <summary>
        /// After a navigation completes, reads a script from the installed app's Assets folder and
        /// runs it in the page. Any failure to read or run it is ignored.
        /// </summary>
        private async void CourseWebview2_NavigationCompleted(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            try
            {
                StorageFolder assetsFolder = await RenviniaElearning.InstallationFolder.GetFolderAsync("Assets");
                StorageFile scriptFile = await assetsFolder.GetFileAsync("invokeNotification_chromium.js");
                var script = await FileIO.ReadTextAsync(scriptFile);
                await CourseWebview2.ExecuteScriptAsync(script);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Extension as returned by Path.GetExtension, e.g. ".docx".
        /// </summary>
        private bool IsValidFile(string extension)
        {
            if (allowedFiles.Contains(extension))
                return true;
            return false;
        }

        private void setupInternalPdfViewer(StorageFile file, string fullPath)
        {
            Analytics.TrackEvent("Unit - View PDF");

            try
            {
                // Only .pdf files open in the built-in viewer. The other allowed types are opened by
                // the system instead (CourseWebview2_WebMessageReceived).
                if (Path.GetExtension(file.Path) == ".pdf")
                {
                    CourseRenviniaFlexViewer2.LoadDocument(file, file.Path, false);
                    CourseRenviniaFlexViewer2.Opacity = 1;
                    CourseRenviniaFlexViewer2.Visibility = Visibility.Visible;
                }
            }
            catch (ArgumentException)
            {
            }
        }

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {

        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            NavigationHelper.OnNavigatedTo(e);
            ApplicationView.GetForCurrentView().IsScreenCaptureEnabled = RenviniaElearning.enableScreenshots;

            // Requires the exact runtime type WeekItem. Otherwise currentWeek keeps whatever value
            // it already had.
            if (e.Parameter?.GetType() == typeof(WeekItem))
            {
                currentWeek = (WeekItem)e.Parameter;

            }
            CourseWebview2.NavigationCompleted += CourseWebview2_NavigationCompleted;
            CourseWebview2.WebMessageReceived += CourseWebview2_WebMessageReceived;
            // Not awaited (async void), so OnNavigatedTo returns before the course folder is
            // resolved or the page is loaded.
            LoadHtmlCourse();
        }

        /// <summary>
        /// Navigates the web view to the given markup, ignoring any failure.
        /// </summary>
        private async Task SafeNavigateAsync(string html)
        {
            if (CourseWebview2 == null)
                return;
            try
            {
                // Creates the core with the default environment only if loadIntoWebview has not
                // already created one.
                if (CourseWebview2.CoreWebView2 == null)
                    await CourseWebview2.EnsureCoreWebView2Async();
                CourseWebview2.NavigateToString(html);
            }
            catch
            {
            }
        }

        protected override async void OnNavigatedFrom(NavigationEventArgs e)
        {
            NavigationHelper.OnNavigatedFrom(e);
            RenviniaElearning.currentCourseFolder = null;
            // Loads a placeholder page and then an empty document before the web view is detached
            // from the grid.
            await SafeNavigateAsync("<html>Unloaded.</html>");
            await SafeNavigateAsync("");
            rootGrid.Children.Remove(CourseWebview2);
            // The media player is shared across the app, so playback is paused and its source
            // cleared to stop audio after leaving.
            if (RenviniaElearning.currentMediaPlayer != null)
            {
                RenviniaElearning.currentMediaPlayer.Pause();
                RenviniaElearning.currentMediaPlayer.Source = null;
            }
            // Turned back on regardless of the shared setting, so other pages can be captured
            // again.
            ApplicationView.GetForCurrentView().IsScreenCaptureEnabled = true;
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }

        /// <summary>
        /// AllowForWeb lets a WinRT object of this class be exposed to script in a web page.
        /// </summary>
        [Windows.Foundation.Metadata.AllowForWeb]
        public sealed class KeyHandler
        {
            public void setKeyCombination(int keyPress)
            {
            }
        }
    }
}
