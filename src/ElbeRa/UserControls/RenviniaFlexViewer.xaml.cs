/*
 * Shows a PDF in a C1FlexViewer and plays audio or video files that the PDF's file links point to.
 * LoadDocument loads the PDF from memory, works out the folder the document sits in, stores it in
 * parentFolder and hooks the link handler. Link clicks whose target contains jwlaudio or jwlvideo
 * are cancelled and passed to getSound or getVideo. Those methods search only the top level of
 * parentFolder for a matching file and hand it to PlaySound or PlayVideo. parentFolder stays null
 * until a document has loaded, and in that case link clicks play nothing.
 */
using C1.Xaml.Document;
using C1.Xaml.FlexViewer;
using ElbeRa.Classes;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Media.Core;
using Windows.Media.Playback;
using Windows.Storage;
using Windows.Storage.Search;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace ElbeRa.UserControls
{
    public sealed partial class RenviniaFlexViewer : UserControl
    {
        /// <summary>
        /// Set by LoadDocument to the document's path with the file name removed; parentFolder is
        /// the folder opened from it and is what both media lookups search.
        /// </summary>
        private string parentPath = "";
        private StorageFolder parentFolder;
        private readonly CourseDataOperations courseDataManager = new CourseDataOperations(null);
        /// <summary>
        /// Public handle to the XAML viewer, assigned in the constructor because the named element
        /// exists only after InitializeComponent.
        /// </summary>
        public C1FlexViewer c1FlexViewer;

        public RenviniaFlexViewer()
        {
            this.InitializeComponent();
            c1FlexViewer = this.flexViewer;
        }

        private void ClosePdfClicked(object sender, RoutedEventArgs e)
        {
            if (mediaSimple.MediaPlayer != null)
            {
                mediaSimple.MediaPlayer.Pause();
                audioPlayerHolder.Visibility = Visibility.Collapsed;
            }
            // ClearContent can throw InvalidOperationException; it is swallowed so the control
            // still collapses below.
            try
            {
                if (flexViewer != null && flexViewer.DocumentSource != null)
                {
                    flexViewer.DocumentSource.ClearContent();
                }
            }
            catch (InvalidOperationException)
            {
            }
            this.Visibility = Visibility.Collapsed;
        }

        private void StopAudioClicked(object sender, RoutedEventArgs e)
        {
            mediaSimple.MediaPlayer.Pause();
            audioPlayerHolder.Visibility = Visibility.Collapsed;
        }

        private void StopVideoClicked(object sender, RoutedEventArgs e)
        {
            mediaVideo.MediaPlayer.Pause();
            videoPlayerHolder.Visibility = Visibility.Collapsed;
        }

        public async void LoadDocument(StorageFile file, string path, bool hideMenu = false)
        {
            if (file == null) return;

            // Every occurrence of the file name is removed, then the separator after "assets" is
            // dropped. Example: C:\data\assets\book.pdf becomes C:\data\assets\ and then
            // C:\data\assets. The next line turns a doubled backslash before assets into a single
            // one.
            parentPath = path.Replace(file.Name, "");
            parentPath = parentPath.Replace("assets/", "assets");
            parentPath = parentPath.Replace("assets\\", "assets");
            parentPath = parentPath.Replace("\\\\assets", "\\assets");
            StorageFolder parentFolder = await StorageFolder.GetFolderFromPathAsync(parentPath);
            this.parentFolder = parentFolder;

            C1PdfDocumentSource pdf = new C1PdfDocumentSource();
            pdfMenu.Visibility = hideMenu ? Visibility.Collapsed : Visibility.Visible;
            pdfHolder.Visibility = Visibility.Visible;
            // The holder is laid out but kept invisible until loading finishes and opacity returns
            // to 1 at the end of the method.
            pdfHolder.Opacity = 0;

            // The file is copied into memory so its stream is disposed before the PDF source reads
            // it. Position is reset because CopyToAsync leaves it at the end, and the loader would
            // otherwise read nothing.
            var memStream = new MemoryStream();
            using (Stream stream = await file.OpenStreamForReadAsync())
                await stream.CopyToAsync(memStream);
            memStream.Position = 0;
            var randomAccessStream = memStream.AsRandomAccessStream();
            await pdf.LoadFromStreamAsync(randomAccessStream, null);
            // Subscribed once however often a document is loaded into this control.
            flexViewer.Pane.HyperlinkClicked -= PaneOnHyperlinkClicked;
            flexViewer.Pane.HyperlinkClicked += PaneOnHyperlinkClicked;
            flexViewer.Pane.UseAsyncRendering = true;
            flexViewer.Pane.PrintingEnabled = false;
            flexViewer.DocumentSource = pdf;
            // Runs after DocumentSource is set and removes the thumbnail, search, text selection
            // and full-screen tools.
            HideFlexViewerTools();
            pdfHolder.Opacity = 1;
        }

        /// <summary>
        /// Only file targets are looked at. Any other kind of link keeps the viewer's default
        /// handling.
        /// </summary>
        private void PaneOnHyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
        {
            C1Hyperlink clickedLink = e.Hyperlink;
            if (!(clickedLink.LinkTarget is C1LinkTargetFile target)) return;
            string uri = target.FileName;
            // Audio is checked first, so a target containing both markers plays as audio. Setting
            // Cancel stops the viewer's own handling of the file link; targets with neither marker
            // are left to it.
            if (uri.Contains("jwlaudio"))
            {
                e.Cancel = true;
                getSound(uri);
            }
            else if (uri.Contains("jwlvideo"))
            {
                e.Cancel = true;
                getVideo(uri);
            }
        }

        private async void getVideo(string uri)
        {
            // Path.GetFileName keeps only the part after the last slash or backslash of the link
            // target.
            string fileName = Path.GetFileName(uri);
            if (parentFolder != null)
            {
                var fileTypeFilter = new List<string>();
                fileTypeFilter.Add(".mp4");
                fileTypeFilter.Add(".m4a");
                fileTypeFilter.Add(".mkv");
                fileTypeFilter.Add(".webm");
                fileTypeFilter.Add(".mov");
                fileTypeFilter.Add(".3gp");

                // Shallow depth limits the search to files directly in parentFolder, filtered to
                // these video extensions and ordered by name.
                QueryOptions queryOptions = new QueryOptions(CommonFileQuery.OrderByName, fileTypeFilter);
                queryOptions.FolderDepth = FolderDepth.Shallow;

                IReadOnlyList<StorageFile> fileList = null;
                StorageFileQueryResult folderFileQuery = null;
                // On ArgumentException a dialog is shown and the query stays null, so nothing
                // plays.
                try { folderFileQuery = parentFolder.CreateFileQueryWithOptions(queryOptions); }
                catch (ArgumentException) { DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorAudio"), ""); }

                if (folderFileQuery != null)
                {
                    fileList = await folderFileQuery.GetFilesAsync();
                }

                if (fileList != null)
                {
                    StorageFile verseFile = null;
                    foreach (StorageFile file in fileList)
                    {
                        if (fileList != null)
                            verseFile = fileList.FirstOrDefault(e => e.Name.ToLower().Contains(fileName.ToLower()));
                    }
                    if (verseFile != null)
                    {
                        PlayVideo(verseFile);
                    }
                }
            }
        }

        private async void PlayVideo(StorageFile file)
        {
            mediaVideo.Source = Windows.Media.Core.MediaSource.CreateFromStorageFile(file);
            mediaVideo.AreTransportControlsEnabled = true;
            MediaPlayer player = mediaVideo.MediaPlayer;
            // The video player is exposed app-wide through RenviniaElearning, while the audio player is
            // not.
            RenviniaElearning.currentMediaPlayer = player;
            player.SystemMediaTransportControls.IsPlayEnabled = true;
            player.SystemMediaTransportControls.IsPauseEnabled = true;
            videoPlayerHolder.Visibility = Visibility.Visible;
            
            await Task.Delay(50);

            player.Play();
        }

        private void StopVideo()
        {
            mediaVideo.MediaPlayer.Pause();
            mediaVideo.Source = null;
        }

        private async void getSound(string uri)
        {
            // Dots become hyphens before GetFileName, so no part of the target is treated as an
            // extension.
            string fileName = Path.GetFileName(uri.Replace(".", "-"));
            String newFileName = "";
            int counter = 0;

            // Only when the name ends in "+" is every "+" removed; a "+" elsewhere in such a name
            // is removed too.
            if (fileName.Substring(fileName.Length - 1) == "+")
            {
                fileName = fileName.Replace("+", "");
            }

            // Inserts a hyphen before the characters at index 4 and 5. Example: abcdefg becomes
            // abcd-e-fg.
            char[] fileNameArray = fileName.ToCharArray();
            foreach (char c in fileNameArray)
            {
                if (counter == 4 || counter == 5)
                {
                    newFileName += "-";
                }
                newFileName += c.ToString();
                counter++;
            }

            if (parentFolder != null)
            {
                // The rebuilt name is tried first, then the name before hyphen insertion, and then
                // the raw link target.
                var soundFile = await SearchFile(newFileName, fileName, uri, parentFolder); 
                if (soundFile != null) PlaySound(soundFile);
            }
            
        }

        /// <summary>
        /// Tries, in order: a case-insensitive substring match on name, then on originalName, then
        /// the same with "+" turned into "_", then an exact match against the cleaned URI. Returns
        /// null if none match or the query cannot be created.
        /// </summary>
        private async Task<StorageFile> SearchFile(string name, string originalName, string originalUri, StorageFolder insideFolder)
        {
            var fileTypeFilter = new List<string>();
            // Only .mp3 files directly in the folder are searched.
            fileTypeFilter.Add(".mp3");

            QueryOptions queryOptions = new QueryOptions(CommonFileQuery.OrderByName, fileTypeFilter);
            queryOptions.FolderDepth = FolderDepth.Shallow;

            StorageFile verseFile = null;
            StorageFileQueryResult folderFileQuery = null;
            try { folderFileQuery = insideFolder.CreateFileQueryWithOptions(queryOptions); } 
            catch (ArgumentException) { DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorAudio"), ""); return null; }
            
            IReadOnlyList<StorageFile> fileList = await folderFileQuery.GetFilesAsync();
            verseFile = fileList.FirstOrDefault(e => e.Name.ToLower().Contains(name.ToLower()));
            if (verseFile == null) verseFile = fileList.FirstOrDefault(e => e.Name.ToLower().Contains(originalName.ToLower()));
            
            // Try with misencoded name variations
            if (verseFile == null && (name.Contains("+") || originalName.Contains("+")))
            {
                // Reached only when a "+" survived in the names, which happens when the target did
                // not end in "+".
                string adjustedName = name.Replace("+", "_");
                string adjustedOriginalName = originalName.Replace("+", "_");
                verseFile = fileList.FirstOrDefault(e => MisencodedFileMatch(e, adjustedName));
                if (verseFile == null) verseFile = fileList.FirstOrDefault(e => MisencodedFileMatch(e, adjustedOriginalName));
            }
            
            // Try with URI-based pattern matching
            if (verseFile == null && !string.IsNullOrEmpty(originalUri))
            {
                string uriPattern = originalUri.Replace("jwlaudio://", "").Replace(".", "").Replace("+", "").Replace("-", "");
                verseFile = fileList.FirstOrDefault(e => {
                    string cleanFileName = Path.GetFileNameWithoutExtension(e.Name).Replace(".", "").Replace("_", "").Replace("-", "");
                    return cleanFileName.Equals(uriPattern, System.StringComparison.OrdinalIgnoreCase);
                });
            }
            
            return verseFile;
        }

        private bool MisencodedFileMatch(StorageFile file, string expectedName)
        {
            // An empty expectedName would be contained in every name and match the first file, so
            // it is rejected.
            if (file == null || string.IsNullOrEmpty(expectedName)) return false;
            string fileNameWithoutExt = Path.GetFileNameWithoutExtension(file.Name);
            return fileNameWithoutExt.ToLower().Contains(expectedName.ToLower());
        }

        private void PlaySound(StorageFile file)
        {
            // Replacing Source drops any clip already loaded in the audio player.
            mediaSimple.Source = Windows.Media.Core.MediaSource.CreateFromStorageFile(file);
            mediaSimple.AreTransportControlsEnabled = true;
            MediaPlayer player = mediaSimple.MediaPlayer;
            player.SystemMediaTransportControls.IsPlayEnabled = true;
            player.SystemMediaTransportControls.IsPauseEnabled = true;
            
            // Show the audio player holder
            audioPlayerHolder.Visibility = Visibility.Visible;
            
            // Start playback
            mediaSimple.MediaPlayer.Play();
        }

        private void HideFlexViewerTools()
        {
            // When the viewer has no tool menu there is nothing to remove.
            if (flexViewer.ToolMenuItems == null) return;

            // This is the viewer's own collection, not a copy, so removals change the visible
            // menu.
            var toolListCopy = flexViewer.ToolMenuItems;
            // Iterates backwards so RemoveAt does not shift items that have not been visited yet.
            // Tools not listed in the switch stay in the menu.
            for (int i = toolListCopy.Count - 1; i >= 0; i--)
            {
                ToolMenuItem item = toolListCopy[i];
                FlexViewerTool tool = item.Tool;

                switch (tool)
                {
                    case FlexViewerTool.ShowThumbnails:
                    case FlexViewerTool.Search:
                    case FlexViewerTool.SelectText:
                    case FlexViewerTool.FullScreen:
                        toolListCopy.RemoveAt(i);
                        break;
                }
            }
        }
    }
}
