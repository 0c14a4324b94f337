/*
 * Extracts a password-protected course archive into the app's courses folder, and can also rewrite
 * a folder tree in place with decrypted file contents. Unzip checks the archive file, opens it
 * with DotNetZip, picks the target folder from the archive's first entry, checks that every entry
 * resolves inside that target, and then extracts. While extracting, DotNetZip_ExtractProgress
 * turns entry counts into a percentage, tracks the entry whose name contains main.bundle.js, and
 * forwards progress to the UI dispatcher. At 100% it deletes the source archive unless LeaveFiles
 * is set. Every caught failure sets ZipDataOperationError and raises Failed through FireFailed.
 */
#pragma warning disable SA1601 // Partial elements should be documented

using C1.Xaml;
using Ionic.Zip;
using ElbeRa.Classes.Helper;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI.Core;
using Windows.UI.Xaml;

namespace ElbeRa.Classes.Data
{
    /// <summary>
    /// The flags, paths and the main.bundle.js tracking state are instance fields shared by Unzip
    /// and both progress handlers, and nothing resets them between calls.
    /// </summary>
    public class CourseDataOperations
    {
#pragma warning disable SA1401 // Fields should be private
        public CryptographyManager CourseCryptographyManager = new CryptographyManager();
        public Progress<ZipProgress> UnzipProgress = new Progress<ZipProgress>();
        public bool UnzipComplete;
        public bool Complete;
        /// <summary>
        /// Set only by FireFailed, and only when at least one Failed handler is attached.
        /// </summary>
        public bool Fail;
        /// <summary>
        /// Set true on every caught failure in Unzip, and reset to false once the archive file
        /// passes its existence and length check.
        /// </summary>
        public bool ZipDataOperationError;
        /// <summary>
        /// Refers to the same ZipFile that the using declaration in Unzip disposes when its try
        /// block ends.
        /// </summary>
        public ZipFile CurrentZip;
#pragma warning restore SA1401 // Fields should be private
        private StorageFolder extractionFolder;
        /// <summary>
        /// Assigned only when still null, so a second Unzip on this instance keeps the first
        /// archive as the file to delete.
        /// </summary>
        private StorageFile m_destinationFile;
        private string remoteFileName = string.Empty;
        private string rootFolder = string.Empty;
        private string mainPath = string.Empty;
        private ElbeRa.Classes.DataModel.WeekItem _weekItem;

        public event OnUnzipping OnUnzipProgress;

        public event FailedEventHandler Failed;

        private int zipIndex;
        private int zipTotal;
        private bool mainFound;
        private bool mainProcessed;
        private bool lockMain;

        public CourseDataOperations(ElbeRa.Classes.DataModel.WeekItem ThisWeekItem)
        {
            _weekItem = ThisWeekItem;
        }

        /// <summary>
        /// Queries the whole tree below the folder, and for each file replaces its bytes with the
        /// decrypted stream returned by CourseCryptographyManager.
        /// </summary>
        public async Task DecryptFolder(StorageFolder folder)
        {
            var queryOptions = new Windows.Storage.Search.QueryOptions()
            {
                FolderDepth = Windows.Storage.Search.FolderDepth.Deep,
                IndexerOption = Windows.Storage.Search.IndexerOption.UseIndexerWhenAvailable,
            };

            // A deep item query returns subfolders as well as files; the type test below skips the
            // folders.
            var items = await folder.CreateItemQueryWithOptions(queryOptions).GetItemsAsync();

            foreach (var item in items)
            {
                if (item is StorageFile file)
                {
                    var stream = await CourseCryptographyManager.GetAsDecryptRas(file);

                    // When the manager returns null, that file is left unchanged.
                    if (stream == null)
                    {
                        continue;
                    }

                    using var reader = new DataReader(stream.GetInputStreamAt(0));
                    // The whole decrypted stream is loaded into memory before the file is
                    // overwritten, so the original is replaced only after a complete read.
                    await reader.LoadAsync((uint)stream.Size);
                    byte[] contents = new byte[stream.Size];
                    reader.ReadBytes(contents);
                    await FileIO.WriteBytesAsync(file, contents);
                }
            }
        }

        private void FireFailed(EventArgs e)
        {
            // Copying the delegate to a local means a handler removed after the null check cannot
            // cause a null call.
            var handler = Failed;
            if (handler != null)
            {
                Fail = true;
                handler(this, e);
            }

            return;
        }

        /// <summary>
        /// Because this is async void, callers cannot await it; they learn the outcome through
        /// Failed, OnUnzipProgress and the public flags.
        /// </summary>
        public async void Unzip(StorageFile file)
        {
            var fileInfo = new System.IO.FileInfo(file.Path);

            if (!fileInfo.Exists || fileInfo.Length == 0)
            {
                ZipDataOperationError = true;
                FireFailed(null);
                return;
            }

            ZipDataOperationError = false;

            // Report subscribes on every call and removes itself once it sees 100%.
            UnzipProgress.ProgressChanged += Report;
            m_destinationFile = m_destinationFile ?? file;
            remoteFileName = m_destinationFile.Name;

            try
            {
                using var zip = CurrentZip = ZipFile.Read(file.Path);

                zip.Password = "ZIP_PASSWORD_PLACEHOLDER";
                zip.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
                zip.ExtractProgress += DotNetZip_ExtractProgress;
                // The first entry decides the layout; an archive with no entries leaves rootName
                // null and is reported as a failure below.
                var rootName = zip.Entries.FirstOrDefault()?.FileName;

                // The week folder name is the archive name without its extension, so "week3.zip"
                // gives "week3".
                _weekItem.WeekFolder = Path.GetFileNameWithoutExtension(zip.Name);
                var rootFolder = Path.GetPathRoot(zip.Entries.FirstOrDefault()?.FileName);
                // The first path segment of the first entry picks the layout: "content/index.html"
                // gives "content". With no entries, the throw is caught below as
                // InvalidDataException.
                string folderName = (rootName ?? throw new InvalidDataException("Archive has no entries: " + zip.Name)).Split('/')[0];

                if (await RenviniaElearning.CoursesFolder.ContainsFolderAsync(_weekItem.WeekFolder))
                {
                    extractionFolder = await RenviniaElearning.CoursesFolder.GetFolderAsync(_weekItem.WeekFolder);
                }
                else
                {
                    extractionFolder = await RenviniaElearning.CoursesFolder.CreateFolderAsync(_weekItem.WeekFolder);
                }

                // Archives whose top folder is "content" extract into the week folder. Any other
                // archive extracts straight into the courses folder, so its own top folder becomes
                // the course subfolder.
                if (folderName == "content")
                {
                    // The check runs before anything is written, so one escaping entry stops the
                    // whole extraction through the InvalidDataException handler.
                    EnsureEntriesWithin(zip, extractionFolder.Path);

                    try
                    {
                        zip.ExtractAll(extractionFolder.Path, ExtractExistingFileAction.OverwriteSilently);
                    }
                    catch (ZipException z1Ex)
                    {
                        ZipDataOperationError = true;
                        FireFailed(null);
                    }
                }
                else
                {
                    EnsureEntriesWithin(zip, RenviniaElearning.CoursesFolder.Path);

                    try
                    {
                        zip.ExtractAll(RenviniaElearning.CoursesFolder.Path, ExtractExistingFileAction.OverwriteSilently);
                    }
                    catch (ZipException z2Ex)
                    {
                        ZipDataOperationError = true;
                        FireFailed(null);
                    }
                }
            }
            catch (ZipException brEx)
            {
                // Each caught exception type is handled the same way: set the flag and raise
                // Failed with null arguments. Exception types not listed here are not caught.
                ZipDataOperationError = true;
                FireFailed(null);
            }
            catch (InvalidDataException idEx)
            {
                ZipDataOperationError = true;
                FireFailed(null);
            }
            catch (System.UnauthorizedAccessException wUAx)
            {
                ZipDataOperationError = true;
                FireFailed(null);
            }
            catch (System.IO.IOException ioEx)
            {
                ZipDataOperationError = true;
                FireFailed(null);
            }
        }

        /// <summary>
        /// Adding a trailing separator to the base stops a sibling such as "Courses2" from passing
        /// the prefix test for "Courses". An entry like "../x.txt" resolves above the base and
        /// throws. The comparison ignores case.
        /// </summary>
        private static void EnsureEntriesWithin(ZipFile zip, string basePath)
        {
            var baseFull = Path.GetFullPath(basePath);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                baseFull += Path.DirectorySeparatorChar;
            }

            foreach (var entry in zip.Entries)
            {
                var target = Path.GetFullPath(Path.Combine(baseFull, entry.FileName));
                if (!target.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                {
                    throw new InvalidDataException("Archive entry lies outside the extraction folder: " + entry.FileName);
                }
            }
        }

        private async void DotNetZip_ExtractProgress(object sender, ExtractProgressEventArgs e)
        {
            // Progress counts entries, not bytes: 3 of 12 entries extracted gives 25.
            var percentage = ((float)e.EntriesExtracted / (float)e.EntriesTotal) * (100f);

            if (!mainProcessed && e.CurrentEntry != null)
            {
                try
                {
                    // mainFound becomes true on an event whose entry name contains main.bundle.js,
                    // and that entry's path is stored in mainPath. The first later event naming
                    // another entry sets mainProcessed, which stops this tracking, and a following
                    // event then sets lockMain.
                    mainProcessed = mainFound && !e.CurrentEntry.FileName.Contains("main.bundle.js");
                    mainFound = e.CurrentEntry.FileName.Contains("main.bundle.js");

                    if (mainFound)
                    {
                        mainPath = e.CurrentEntry.FileName;
                    }
                }
                catch (NullReferenceException)
                {
                }
            }
            else if (!lockMain && mainProcessed)
            {
                lockMain = true;
            }

            // Only after-entry events are forwarded, and the handler runs on the current window's
            // dispatcher so UI subscribers can update controls.
            if (e.EventType == ZipProgressEventType.Extracting_AfterExtractEntry)
            {
                var progressHandler = OnUnzipProgress;
                CoreDispatcher dispatcher = Windows.UI.Xaml.Window.Current.CoreWindow.Dispatcher;
                await dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () => progressHandler?.Invoke(this, EventArgs.Empty, percentage));
            }

            // Once every entry is extracted, the source archive is permanently deleted unless
            // LeaveFiles is set; a file that is already gone is ignored.
            if (percentage >= 100.0)
            {
                try
                {
                    if (RenviniaElearning.LeaveFiles == false)
                    {
                        await m_destinationFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }
                catch (FileNotFoundException fnfEx)
                {
                }
                catch (FileLoadException fleEx)
                {
                }
            }
        }

        public delegate void CompletedEventHandler(object sender, EventArgs e);
        public delegate void FailedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// The percentage runs from 0 to 100 and is computed from entries extracted out of the
        /// total.
        /// </summary>
        public delegate void OnUnzipping(object sender, EventArgs e, float percentage);

        /// <summary>
        /// Computes a percentage from Processed and Total. At 100 it unsubscribes itself, resets
        /// the week item's state to Default and deletes the archive unless LeaveFiles is set.
        /// </summary>
        private async void Report(object sender, ZipProgress zipProgress)
        {
            float percentage = ((float)zipProgress.Processed / (float)zipProgress.Total) * (100f);
            string outfile = RenviniaElearning.CoursesFolder.Path + "/" + zipProgress.CurrentItem;

            if (percentage >= 100.0)
            {
                UnzipProgress.ProgressChanged -= Report;
                _weekItem.ThisItemState = ElbeRa.Classes.DataModel.ItemState.Default;

                try
                {
                    if (RenviniaElearning.LeaveFiles == false)
                    {
                        await m_destinationFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }
                catch (FileNotFoundException fnfEx)
                {
                }
            }
        }
    }
}
