/*
 * Downloads a course week as a zip file through the Windows background transfer API. GetWeek picks
 * a remote API or local-network address, creates the target file in the temp folder and hands off
 * to StartDownload. StartDownload sets up a BackgroundDownloader and passes the operation to
 * HandleDownloadAsync, which awaits it with the shared cancellation token and the caller's
 * progress callback. After a failed transfer with a status above 200, it refreshes the OAuth token
 * and retries once. The activeDownloads list lets PauseAll_Click and ResumeAll_Click reach the
 * transfer that is running.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Networking.BackgroundTransfer;
using Windows.Storage;
using Windows.Web;

namespace ElbeRa.Classes.Data
{
    /// <summary>
    /// Each instance holds the state of its current download: the target file, the cancellation
    /// source used by the first attempt and the retry, and the operation list the pause and resume
    /// methods walk.
    /// </summary>
    public class DownloadManager
    {
        public bool Cancel;
        public bool Complete = false;
        public bool Fail = false;
        public StorageFile destinationFile;
        private string _weekId;
        public StorageFile finalFile;
        public double Percent = 0;
        /// <summary>
        /// HandleDownloadAsync replaces this with a one-item list on each run and removes the
        /// operation again in its finally block.
        /// </summary>
        private List<DownloadOperation> activeDownloads = new List<DownloadOperation>();
        private CancellationTokenSource cts;
        /// <summary>
        /// StartDownload replaces this with a new source that has no timeout and stores the same
        /// instance in cts, so cancelling Cts from outside stops the running transfer.
        /// </summary>
        public CancellationTokenSource Cts = new CancellationTokenSource(TimeSpan.FromSeconds(120));
        public event CanceledEventHandler Canceled;

        public delegate void CanceledEventHandler(object sender, EventArgs e);

        public event CompletedEventHandler Completed;

        public delegate void CompletedEventHandler(object sender, EventArgs e, StorageFile file);

        public event FailedEventHandler Failed;

        public delegate void FailedEventHandler(object sender, EventArgs e);

        public event ProgressEventHandler DownloadProgress;

        public delegate void ProgressEventHandler(object sender, EventArgs e, double progress);

        public class DownloadCache : FileDownloader.IDownloadCache
        {
            public void Invalidate(Uri uri)
            {
            }

            public void Add(Uri uri, string path, System.Net.WebHeaderCollection headers)
            {
            }

            public string Get(Uri uri, System.Net.WebHeaderCollection headers)
            {
                return "";
            }
        }

        private async Task<HttpResponseMessage> GetHeadersAsync(string url)
        {
            using (var httpClient = new HttpClient())
            {
                var request = new HttpRequestMessage(HttpMethod.Head, url);
                return await httpClient.SendAsync(request);
            }
        }

        /// <summary>
        /// Returns whether the transfer finished, together with the temp file it was written to;
        /// progressCallback receives DownloadOperation snapshots from AsTask.
        /// </summary>
        public async Task<(bool, StorageFile)> GetWeek(string weekId, Progress<DownloadOperation> progressCallback, bool useLocalNetwork)
        {
            var culture = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            string downloadLink = "https://api.example/api/2.0/download-wbt/" + weekId + "?access-token=" + RenviniaElearning.AccessToken + "&refresh-token=" + RenviniaElearning.RefreshToken;

            // Downloads from the local network skip the remote API and its tokens.
            downloadLink = useLocalNetwork ? "http://lan-server.example/?fileId=" + weekId : downloadLink;

            // Emergency status forces the local server unless IgnoreEmergencyMode is set.
            if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency && !RenviniaElearning.IgnoreEmergencyMode)
            {
                downloadLink = "http://lan-server.example/?fileId=" + weekId;
            }

            // This test does not check IgnoreEmergencyMode, so in emergency status the remote link
            // loses ".zip" as well.
            if (useLocalNetwork || RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency)
            {
                downloadLink = downloadLink.Replace(".zip", "");
            }
            // Example: weekId "w12" gives file name "w12.zip", and "w12.zip" stays as it is.
            string name = !weekId.Contains(".zip") ? weekId + ".zip" : weekId;

            // ReplaceExisting overwrites any file left by an earlier attempt for the same week.
            this.destinationFile = await RenviniaElearning.TempFolder.CreateFileAsync(name, CreationCollisionOption.ReplaceExisting);

            var success = await StartDownload(BackgroundTransferPriority.High, new Uri(downloadLink), RenviniaElearning.CoursesFolder, this.destinationFile, progressCallback, useLocalNetwork);

            if (success)
            {
                // Completed handlers run before the tuple is returned.
                FireCompleted(EventArgs.Empty, this.destinationFile);
            }

            return (success, this.destinationFile);
        }

        private void DownloadFileCompleted(object sender, FileDownloader.DownloadFileCompletedArgs eventArgs)
        {
            if (eventArgs.State != default)
            {
                switch (eventArgs.State)
                {
                    default:
                        break;
                }
            }
        }

        private void OnDownloadProgressChanged(object sender, FileDownloader.DownloadFileProgressChangedArgs args)
        {
            Console.WriteLine("Downloaded {0} of {1} bytes", args.BytesReceived, args.TotalBytesToReceive);
        }

        private async Task<bool> StartDownload(BackgroundTransferPriority priority, Uri myUri, StorageFolder destinationFolder, StorageFile destinationFile, Progress<DownloadOperation> progressCallback, bool useLocalNetwork)
        {
            // A new source is made per download, so a cancellation from an earlier download does
            // not carry over.
            this.cts = Cts = new CancellationTokenSource();
            // Each downloader gets its own random group name, which keeps its transfers apart from
            // other groups.
            var downloader = new BackgroundDownloader
            {
                CostPolicy = BackgroundTransferCostPolicy.Always,
                Group = Guid.NewGuid().ToString()
            };

            // The bearer header is sent only to the remote API.
            if (!useLocalNetwork)
            {
                downloader.SetRequestHeader("Authorization", "Bearer " + RenviniaElearning.AccessToken);
            }

            var download = downloader.CreateDownload(myUri, destinationFile);

            download.CostPolicy = BackgroundTransferCostPolicy.Always;
            download.Priority = priority;
            return await HandleDownloadAsync(download, start: true, progressCallback);
        }

        /// <summary>
        /// Maps the exception's HResult to a WebErrorStatus and refreshes the token only for
        /// Unauthorized, returning true in that case.
        /// </summary>
        private async Task<bool> handleUnauthorized(Exception ex)
        {
            var status = Windows.Networking.BackgroundTransfer.BackgroundTransferError.GetStatus(ex.HResult);

            switch (status)
            {
                case WebErrorStatus.Unauthorized:
                    await RenviniaElearning.oAuth.RefreshToken();
                    return true;

                default:
                    return false;
            }
        }

        private async Task<bool> HandleDownloadAsync(DownloadOperation download, bool start, Progress<DownloadOperation> progressCallback)
        {
            try
            {
                // Registers the operation so the pause and resume methods can reach it while it
                // runs.
                activeDownloads = new List<DownloadOperation> { download };
                try
                {
                    if (start)
                    {
                        // StartAsync begins a new transfer, while AttachAsync reconnects to one
                        // already known to the system; the await ends when the transfer has
                        // finished.
                        await download.StartAsync().AsTask(cts.Token, progressCallback);

                        return true;
                    }
                    else
                    {
                        await download.AttachAsync().AsTask(cts.Token, progressCallback);

                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // The result is not used; control goes on to inspect the server response.
                    await handleUnauthorized(ex);
                }

                // With no response information, such as when the server never answered, the method
                // returns false.
                var response = download.GetResponseInformation();
                if (response != null)
                {
                    foreach (var pair in response.Headers)
                    {
                    }

                    var statusCode = response.StatusCode;
                    var statusText = statusCode.ToString();

                    // Any status above 200 leads to a token refresh and a retry, for example 401,
                    // 404 or 500; 200 or lower returns false.
                    if (response.StatusCode > 200)
                    {
                        // The retry happens only if the refresh reports success; otherwise the
                        // method returns false.
                        if (await RenviniaElearning.oAuth.RefreshToken())
                        {
                            var uri = download.RequestedUri.AbsoluteUri;
                            var downloader = new BackgroundDownloader
                            {
                                CostPolicy = BackgroundTransferCostPolicy.Always,
                                Group = Guid.NewGuid().ToString()
                            };

                            downloader.SetRequestHeader("Authorization", "Bearer " + RenviniaElearning.AccessToken);
                            // The new operation writes to the same destination file with the
                            // refreshed token in its header.
                            download = downloader.CreateDownload(new Uri(uri), destinationFile);

                            if (start)
                            {
                                await download.StartAsync().AsTask(cts.Token, progressCallback);
                                return true;
                            }
                            else
                            {
                                await download.AttachAsync().AsTask(cts.Token, progressCallback);
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (TaskCanceledException)
            {
                return false;
            }
            catch (Exception ex)
            {
                // Either result of the check ends in false.
                if (!IsExceptionHandled("Execution error", ex, download))
                {
                    return false;
                }
            }
            finally
            {
                // After a retry, download refers to the new operation, so that one is the
                // operation removed.
                activeDownloads.Remove(download);
            }

            return false;
        }

        /// <summary>
        /// Reports an exception as handled when its HResult maps to a known WebErrorStatus, and not
        /// handled for Unknown.
        /// </summary>
        private bool IsExceptionHandled(string title, Exception ex, DownloadOperation download = null)
        {
            var webErrorStatus = Windows.Networking.BackgroundTransfer.BackgroundTransferError.GetStatus(ex.HResult);
            if (webErrorStatus == WebErrorStatus.Unknown)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resumes transfers paused by the app, by a recoverable web error or by loss of network.
        /// </summary>
        public void ResumeAll_Click()
        {
            foreach (var download in this.activeDownloads)
            {
                var progress = download.Progress;

                if (progress.Status == BackgroundTransferStatus.PausedByApplication ||
                    progress.Status == BackgroundTransferStatus.PausedRecoverableWebErrorStatus ||
                    progress.Status == BackgroundTransferStatus.PausedNoNetwork)
                {
                    download.Resume();
                }
            }
        }

        /// <summary>
        /// Pauses transfers that are running and leaves those in any other state alone.
        /// </summary>
        public void PauseAll_Click()
        {
            foreach (var download in activeDownloads)
            {
                if (download.Progress.Status == BackgroundTransferStatus.Running)
                {
                    download.Pause();
                }
            }
        }

        private void FireCompleted(EventArgs e, StorageFile file)
        {
            // Copying the delegate to a local first means a handler that unsubscribes during the
            // call cannot make the invocation hit null.
            CompletedEventHandler Completed = this.Completed;

            Completed?.Invoke(this, e, file);
        }

        private void FireFailed(EventArgs e, Windows.Web.Http.HttpStatusCode statusCode)
        {
            FailedEventHandler Failed = this.Failed;

            if (Failed != null)
            {
                // Fail is set only when at least one handler is subscribed.
                this.Fail = true;
                Failed(this, e);
            }
        }

        private void SetProgress(EventArgs e, double progress)
        {
            // Reads the event into a local before the null check so handlers removed in the
            // meantime do not cause a null call.
            ProgressEventHandler DownloadProgress = this.DownloadProgress;

            DownloadProgress?.Invoke(this, e, progress);
        }
    }
}
