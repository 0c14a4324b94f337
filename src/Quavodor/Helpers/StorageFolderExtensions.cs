using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Windows.Networking.BackgroundTransfer;
using Windows.Security.Credentials;
using Windows.Storage;

namespace Quavodor.Helpers
{
    public static class StorageFolderExtensions
    {
        /// <summary>
        /// Checks the file existence in the specified folder.
        /// </summary>
        /// <param name="folder">Storage folder.</param>
        /// <param name="fileName">File name to be checked.</param>
        /// <returns>
        /// <value>true</value> if the file is found, else <value>false</value>.
        /// </returns>
        public static async Task<bool> FileExistsAsync(StorageFolder folder, string fileName)
        {
            try
            {
                // Only a missing file maps to false. Other failures, such as denied access,
                // propagate to the caller.
                await folder.GetFileAsync(fileName);
                return true;
            }
            catch (FileNotFoundException)
            {
                return false;
            }
        }


        /// <summary>
        /// Checks the folder existence in the specified folder.
        /// </summary>
        /// <param name="folder">Storage folder.</param>
        /// <param name="folderName">Folder name to be checked.</param>
        /// <returns>
        /// <value>true</value> if the folder is found, else <value>false</value>.
        /// </returns>
        public static async Task<bool> FolderExistsAsync(StorageFolder folder, string folderName)
        {
            try
            {
                // Only a missing folder maps to false. Other failures propagate to the caller.
                await folder.GetFolderAsync(folderName);
                return true;
            }
            catch (FileNotFoundException)
            {
                return false;
            }
        }

        /// <summary>
        /// Download a file from uri using BackgroundDownloader
        /// Do not perform the download from UI thread. It will throw Exception.
        /// </summary>
        /// <param name="myUri"></param>
        /// <param name="destinationFolder"></param>
        /// <param name="fileName"></param>
        /// <param name="credentials"></param>
        /// <returns></returns>
        public static async Task<bool> DownloadAndCreateFromUriSync(Uri myUri, StorageFolder destinationFolder, string fileName, PasswordCredential credentials = null)
        {
            // True only when the file was absent before this call, so a failed download deletes
            // only a file this call created.
            var isNewFile = !await FileExistsAsync(destinationFolder, fileName);
            // ReplaceExisting truncates a file that already exists, so that file's earlier
            // contents are not kept even when the download fails.
            var downloadFile = await destinationFolder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);
            var successfulDownload = false;


            //download and save the file from uri.
            var downloader = new BackgroundDownloader();
            //download the file.

            if (credentials != null) downloader.ServerCredential = credentials;
            var download = downloader.CreateDownload(myUri, downloadFile);
            successfulDownload = await HandleDownloadSync(download, true);
            if (!successfulDownload && isNewFile)
                try
                {
                    // A file that is already gone counts as removed, so the not-found case is
                    // ignored.
                    await download.ResultFile.DeleteAsync();
                }
                catch (FileNotFoundException)
                {
                }

            return successfulDownload;
        }

        /// <summary>
        /// Handles download of the file. If success, returns true
        ///
        /// Code copied from https://github.com/microsoft/windows-universal-samples/blob/master/Dev/BackgroundDownloader/cs/Scenario1_SimpleDownload.xaml.cs
        /// </summary>
        /// <param name="download"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        private static async Task<bool> HandleDownloadSync(DownloadOperation download, bool start)
        {
            var cancellationToken = new CancellationTokenSource();
            // Every exception, including authorization failures, becomes false, so callers cannot
            // tell why a download failed.
            try
            {
                // Start the download.
                await download.StartAsync().AsTask(cancellationToken.Token);
                download.GetResponseInformation();
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (TaskCanceledException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static char[] _pDelimiters = new char[] { '\\', '/' };

        /// <summary>
        ///     Returns an existing or newly created <see cref="StorageFolder"/> instance
        ///     of the given <paramref name="FolderHierarchy"/>.
        /// </summary>
        /// <param name="Parent">The parent folder.</param>
        /// <param name="FolderHierarchy">The folder hierarchy.</param>
        /// <remarks>
        /// <para>
        ///     Either forward slash (/) or backslash (\) can be used to separate the
        ///     hierarchical folder names. Mixing is allowed.
        /// </para>
        /// <para>
        ///     <c>null</c> is returned, when <paramref name="Parent"/> is <c>null</c>, when invalid
        ///     path characters are used in <paramref name="FolderHierarchy"/>, or when the
        ///     hierarchy could not be built.
        /// </para>
        /// </remarks>
        public static async Task<StorageFolder> CreateFolderHierarchyAsync(this StorageFolder Parent, string FolderHierarchy)
        {
            // A null FolderHierarchy is not guarded and throws when IndexOfAny is called.
            if (Parent == null || FolderHierarchy.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                return null;

            // Strips the parent's own path text so that a full path under the parent also works.
            // For example, parent "C:\A" and "C:\A\B\C" give "\B\C", whose leading empty segment
            // is then skipped.
            if(Parent.Path.Length>0)
                FolderHierarchy = FolderHierarchy.Replace(Parent.Path, "");

            var ToBeCreated = FolderHierarchy.Split(_pDelimiters);
            StorageFolder Last = null;
            StorageFolder Child;
            int i;

            try
            {
                for (i = 0; i < ToBeCreated.Length; i++)
                {
                    string Name = ToBeCreated[i];

                    // Empty segments from leading, trailing or doubled separators are skipped. A
                    // hierarchy made only of separators returns the parent unchanged.
                    if (Name.Length > 0)
                    {
                        if ((Child = await Parent.CreateFolderAsync(ToBeCreated[i], CreationCollisionOption.OpenIfExists)) == null)
                            throw new Exception("FolderHierachy could not be built!");
                        else
                        {
                            Parent = Child;

                            if (Last == null)
                            {
                                // A folder counts as newly created when its creation time is less
                                // than 1000 ms old. Last keeps the first such folder in the chain,
                                // so deleting it also removes every new folder below it.
                                if ((DateTimeOffset.Now.Subtract(Parent.DateCreated) < TimeSpan.FromMilliseconds(1000)))
                                    Last = Parent;
                            }
                        }
                    }
                }

                ToBeCreated = null;
            }
            catch (Exception ex0)
            {
                try
                {
                    // Folders that already existed are never deleted. If none were new, the method
                    // only returns null.
                    if (Last != null)
                        await Last.DeleteAsync();

                    return null;
                }
                catch (Exception ex1)
                {
                    // If the cleanup itself fails, the original error's message is rethrown with
                    // the cleanup failure as the inner exception.
                    throw new Exception(ex0.Message, ex1);
                }
            }

            return Parent;
        }
    }
}
