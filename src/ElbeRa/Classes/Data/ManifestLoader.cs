/*
 * Loads the course manifest, either from the server or from the manifest.json copy in the app's
 * local folder, and hands the file to manifestParser. GetOnlineManifest picks its path from
 * RenviniaStatus flags and the ignore switches; GetOfflineManifest only parses the stored copy.
 * Server text is first written to disk by StoreManifest, and the parser always reads from that
 * file. Success runs FireCompleted, which fills the Weeks of each parsed course list from Database
 * on a background task before raising Completed; failure raises Failed. _manifestOk persists
 * between calls, so the offline branch can repeat the result of an earlier parse.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using ElbeRa.Classes.Helper;
using Windows.Storage;
using static ElbeRa.RenviniaElearning;
using ElbeRa.Classes.DataModel;
using Microsoft.Toolkit.Uwp.Helpers;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
#nullable enable

namespace ElbeRa.Classes.Data
{
    public class ManifestLoader
    {
        private bool _useLocalNetwork;
        /// <summary>
        /// Result of the most recent parse. ErrorDialog clears it, and the offline branch of
        /// GetOnlineManifest reports it without parsing again.
        /// </summary>
        private bool _manifestOk;
        /// <summary>
        /// Set only when a Completed handler is subscribed at the time the event fires.
        /// </summary>
        public bool Complete;
        /// <summary>
        /// Set only when a Failed handler is subscribed at the time the event fires.
        /// </summary>
        public bool Fail;
        public delegate void CompletedEventHandler(object sender, EventArgs e);
        public event CompletedEventHandler Completed;
        public delegate void FailedEventHandler(object sender, EventArgs e);
        public event FailedEventHandler Failed;

        public bool SuccessfullyLoadedAndParsed;

        public ManifestLoader()
        {
        }
        /// <summary>
        /// Assigned only in the online branch, so an offline call keeps whatever value an earlier
        /// call left.
        /// </summary>
        public bool CalledFromLibrary;


        /// <summary>
        /// Not awaited by its callers, so GetOnlineManifest and GetOfflineManifest return true
        /// before the weeks are loaded; the handler then runs on a thread-pool thread, not the
        /// caller's context.
        /// </summary>
        private async void FireCompleted(EventArgs e)
        {
            await Task.Run(() =>
            {
                // Weeks are attached before the handler runs, so subscribers see every course with
                // its week list already filled.
                GetAssociatedWeeks(manifestParser.Courses);
                GetAssociatedWeeks(manifestParser.Archived);
                GetAssociatedWeeks(manifestParser.Extra);

                CompletedEventHandler handler = Completed;
                if (handler != null)
                {
                    Complete = true;
                    SuccessfullyLoadedAndParsed = true;
                    if ( CalledFromLibrary) ManifestLoadedAndParsedAsFacilitator = true;
                    handler(this, e);
                }
            });
        }

        /// <summary>
        /// Runs synchronously on the caller's thread, unlike FireCompleted.
        /// </summary>
        private void FireFailed(EventArgs e)
        {
            var handler = Failed;
            if (handler == null) return;
            Fail = true;
            handler(this, e);
        }

        /// <summary>
        /// When the file is missing only Exists is set; every other property keeps its default.
        /// </summary>
        public async Task<ManifestInfo> GetManifestInformations()
        {
            var manifestInfo = new ManifestInfo();
            if(await StorageFileHelper.FileExistsAsync(LocalFolder, "manifest.json", false) == false)
            {
               manifestInfo.Exists = false;
               return manifestInfo;
            }

            StorageFile? storageManifest = await LocalFolder.GetFileAsync("manifest.json");
            // FileInfo on the storage path supplies the length and the file-system timestamps that
            // StorageFile does not expose directly.
            FileInfo info = new FileInfo(storageManifest.Path);
            long size = info.Length;
            manifestInfo.Exists = true;
            manifestInfo.FileSize =  size;
            manifestInfo.DateCreated = storageManifest.DateCreated;
            manifestInfo.CreationTime = info.CreationTime;
            manifestInfo.LastAccessTime = info.LastAccessTime;
            manifestInfo.LastWriteTime = info.LastWriteTime;
            // A file must be larger than 10 bytes to count: 10 bytes gives false, 11 gives true.
            manifestInfo.QualifiedForOffline = manifestInfo.Exists && manifestInfo.FileSize >10;

            return manifestInfo;
        }

        public class ManifestInfo
        {
            public bool Exists { get; set; }
            public long FileSize { get; set; }
            public DateTimeOffset DateCreated { get; set; }
            public DateTime CreationTime { get; set; }
            public DateTime LastAccessTime { get; set; }
            public DateTime LastWriteTime { get; set; }
            public bool QualifiedForOffline { get; set; }
        }


        /// <summary>
        /// Loads and parses the locally stored manifest.json, if it exists.
        /// </summary>
        /// <exception cref="FileNotFoundException"></exception>
        public async Task<bool> GetOfflineManifest()
        {
            /*
             * if the file exists, then
             * 1. try to load it into the manifestparser
             * 2. and trigger event go ahead
             */
            if (await StorageFileHelper.FileExistsAsync(LocalFolder, "manifest.json"))
            {
                // Marked as a stored manifest before parsing, so the mark stays even when parsing
                // fails and false is returned.
                StorageFile? storageManifest = await LocalFolder.GetFileAsync("manifest.json");
                LocalManifestResult = ManifestResult.Stored;
                _manifestOk = await manifestParser.Parse(storageManifest);
                if (!_manifestOk) return false;

                FireCompleted(new EventArgs());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns filled up Lists of all databases with courses, archived and activity (extra)
        /// </summary>
        public async Task<bool> GetOnlineManifest(bool skipFacilitatorUnitParsing, bool calledFromLibrary = false)
        {
            /*
             * 1. local fileexists - yes = continue :no continue
             * 2. request manifest from server
             * 2.1... if okay: store manifest
             * 2.2...parse the stored manifest : use from disc
             * 3. if fail:
             * 3.2 check if manifest is stored and than continue, else - cancel
             */
            if (RenviniaElearning.RenviniaStatus.OfflineMode == false && RenviniaElearning.RenviniaStatus.HasInternet == true)
            {
                // The only place CalledFromLibrary is assigned; FireCompleted reads it later to
                // set the facilitator flag.
                CalledFromLibrary = calledFromLibrary;

                _useLocalNetwork = (RenviniaElearning.RenviniaStatus.IsLocalNet && RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetwork) ||
                                   RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetworkOffline;

                // The server is asked when the status qualifies for an online manifest and it is
                // not ignored, or in emergency mode when IgnoreEmergencyMode is set.
                if ((RenviniaElearning.RenviniaStatus.QualifiedForOnlineManifest && IgnoreOnlineManifest == false) ||
                    (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency && IgnoreEmergencyMode == true))
                {
                    var allgood = false;
                    var manifest = string.Empty;
                    try
                    {
                        // An empty string, from the testing switch or from the server, leads to
                        // reading the stored file instead.
                        manifest = IgnoreOnlineManifestForTesting ? "" : await oAuth.GetManifest();
                        
                        if (manifest == "")
                        {
                            StorageFile? storageManifest =
                                await LocalFolder.GetFileAsync("manifest.json");
                            using var stream = await storageManifest.OpenStreamForReadAsync();
                            using var streamReader = new StreamReader(stream);
                            manifest = await streamReader.ReadToEndAsync();
                        }
                    }
                    catch (HttpRequestException)
                    {
                        // A network failure sets allgood, so the store-and-parse block below is
                        // skipped and the flow ends at the loading-error dialog and Failed.
                        allgood = true;
                        DialogBuilder.noNetDialog();
                    }
                    catch (FileNotFoundException)
                    {
                        // No copy on disk either: the text stays empty and the loading error
                        // below is shown.
                    }
                    catch (TaskCanceledException e)
                    {
                        Analytics.TrackEvent($"Manifest loading failed. User:{CurrentUser.Id}");
                        Crashes.TrackError(e, new Dictionary<string,string>{{ "user", CurrentUser.Id}, {"manifest size", manifest?.Length.ToString()}});
                    }

                    // Text read back from disk also passes here, so the stored file is rewritten
                    // with its own contents before parsing.
                    if (manifest != "" && !allgood)
                    {
                        try
                        {
                            StorageFile? storageManifest = await StoreManifest(manifest);

                            // StoreManifest turns any write error into null; throwing here routes
                            // that case into the catch below.
                            if (storageManifest == null) throw new FileLoadException("Didn't get a manifest.json!");

                            LocalManifestResult = ManifestResult.New;

                            // If storing threw, ErrorDialog has already cleared _manifestOk, so
                            // the check below raises Failed.
                            _manifestOk = await manifestParser.Parse(storageManifest, skipFacilitatorUnitParsing);
                        }
                        catch (FileLoadException exception)
                        {
                            ErrorDialog(loader.GetString("errorManifestStoring"));
                            Analytics.TrackEvent($"Manifest storing failed. User:{CurrentUser.Id}");
                            Crashes.TrackError(exception, new Dictionary<string, string>
                                {{"user", CurrentUser.Id},{"FreeDiskSpace",SystemInfo.FreeDiskSpace}, {"manifest size", manifest?.Length.ToString()}});
                        }

                        // On success the contentPresent setting is written once; the
                        // stored-manifest fallback below refuses to run while it is still absent.
                        if (_manifestOk)
                        {
                            //Used to test for the first launch after an installation
                            if (RenviniaElearning.LocalSettings.Values["contentPresent"] == null)
                                RenviniaElearning.LocalSettings.Values["contentPresent"] = "true";

                            _manifestOk = true;
                            FireCompleted(EventArgs.Empty);
                            return true;
                        }

                        _manifestOk = false;
                        FireFailed(EventArgs.Empty);
                        return false;
                    }

                    ErrorDialog(loader.GetString("errorManifestLoading"));
                    FireFailed(EventArgs.Empty);
                    return false;
                }

                //Connected but checking if offline is selected
                if (RenviniaElearning.RenviniaStatus.OfflineMode && RenviniaElearning.RenviniaStatus.ManualOfflineMode)
                {
                    goto OFFLINE;
                }

                // Without contentPresent no online load has ever succeeded, so any stored copy is
                // not used and the user is told to log in once.
                if (LocalSettings.Values["contentPresent"] == null)
                {
                    ErrorDialog(loader.GetString("errorUserLoginOnce"));
                    FireFailed(EventArgs.Empty);
                    return false;
                }

                if (await StorageFileHelper.FileExistsAsync(LocalFolder, "manifest.json"))
                {
                    StorageFile? storageManifest =
                        await LocalFolder.GetFileAsync("manifest.json");
                    LocalManifestResult = ManifestResult.Stored;
                    // Parsed with skipFacilitatorUnitParsing false, whatever the caller passed.
                    _manifestOk = await manifestParser.Parse(storageManifest, false);
                    if (!_manifestOk)
                    {
                        FireFailed(EventArgs.Empty);
                        return false;
                    }
                    FireCompleted(EventArgs.Empty);
                    return true;
                }

                ErrorDialog(loader.GetString("errorManifestMissing"));
                FireFailed(EventArgs.Empty);
                return false;
            }

            // Reached directly when OfflineMode is set or HasInternet is false.
            OFFLINE:
            {
                if (RenviniaElearning.RenviniaStatus.OfflineMode && RenviniaElearning.RenviniaStatus.ManualOfflineMode)
                {
                    // Nothing is parsed here; Completed is raised with whatever lists
                    // manifestParser already holds.
                    _manifestOk = true;
                    FireCompleted(EventArgs.Empty);
                    return true;
                }

                //Called if internet connectivity is missing
                if (_manifestOk == false) FireFailed(EventArgs.Empty);
                else
                {
                    // Without internet the outcome repeats the last parse held in _manifestOk; a
                    // fresh instance starts with false and raises Failed.
                    _manifestOk = true;
                    FireCompleted(EventArgs.Empty);
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// A null or empty list returns at once and null items are skipped. If Database throws
        /// InvalidOperationException, the loop stops quietly: items already visited keep their new
        /// weeks and the rest keep their old ones.
        /// </summary>
        public static void GetAssociatedWeeks( List<CourseItem> tempData)
        {
            try
            { 
                if (tempData == null || tempData.Count == 0) return;

                foreach (CourseItem? item in tempData)
                {
                    if (item == null) continue;
                    item.Weeks = new ObservableCollection<WeekItem>(Database.GetWeekItemsByCourseId(item.id));
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Unlike GetAssociatedWeeks, this has no null checks and catches nothing, and it loads
        /// only weeks that Database reports as downloaded.
        /// </summary>
        public static void GetAssociatedDownloadedWeeks( List<CourseItem> tempData)
        {
            foreach (CourseItem item in tempData)
            {
                item.Weeks = new ObservableCollection<WeekItem>(Database.GetDownloadedWeekItemsByCourseId(item.id));
            }
        }

        /// <summary>
        /// Clearing _manifestOk here is what later steps read as failure; showing a dialog alone
        /// would not stop the success path.
        /// </summary>
        private void ErrorDialog(string msg)
        {
            DialogBuilder.SingleOkButtonDialog(msg);
            _manifestOk = false;

        }

        /// <summary>
        /// ReplaceExisting overwrites any earlier manifest.json; any exception while creating or
        /// writing the file yields null instead of propagating.
        /// </summary>
        public static async Task<StorageFile?> StoreManifest(string manifest)
        {
            try
            {
                StorageFile storageFile = await LocalFolder.CreateFileAsync("manifest.json", CreationCollisionOption.ReplaceExisting);
                await FileIO.WriteTextAsync(storageFile, manifest);

                return storageFile;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
