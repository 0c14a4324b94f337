/*
 * Models one week of a course, persisted through Database.WeekCollection, and drives the download
 * tile it is shown in. StartDownload builds a fresh CourseDataOperations and DownloadManager, puts
 * the tile gvi into its idle layout and awaits GetWeek; byte progress flows through
 * NewDownloadProgress, and the Completed event hands the file to Unzip, whose progress handler
 * marks the week installed and persists it at 100. The failure, cancel and delete paths put the
 * tile back in its default layout and ThisItemState back to Default. All tile changes look up
 * named elements under gvi, so gvi must be set before any of these methods run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Windows.ApplicationModel.Resources;
using Windows.Networking.BackgroundTransfer;
using Windows.Storage;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.Helper;
using myGallery.Common;
using Newtonsoft.Json;
using Quavodor.Helpers;
using static Quavodor.Helpers.UIHelper;

namespace ElbeRa.Classes.DataModel
{
    /// <summary>
    /// Only the properties with bodies raise PropertyChanged, through OnPropertyChanged; the
    /// auto-properties such as IsDownloading or InstalledVersion change without notice.
    /// </summary>
    public class WeekItem : BindableBase, INotifyPropertyChanged
    {
        private bool _updateAvailable;
        public event PropertyChangedEventHandler PropertyChanged;
        public Guid guid { get; set; }
        public double UnitProgress { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }
        public string ShortTitle { get; set; }
        public string ParentCourseTitle { get; set; }
        public string Code { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Description { get; set; }
        public string Language { get; set; }
        public int Sort { get; set; }
        public int Unit { get; set; }
        public string ParentCourseId { get; set; }
        public bool Downloadable { get; set; }
        public bool IsDownloading { get; set; }
        public bool DownloadIdle { get; set; }
        public string ColorHex { get; set; }
        public string WeekNumber { get; set; }
        public string WeekFileName { get; set; }
        public string WeekFolder { get; set; }
        public string OldFolder { get; set; }
        public string CurrentVersion { get; set; }
        public string InstalledVersion { get; set; }
        public string NewVersion { get; set; }
        public string CurrentFile { get; set; }
        public string InstalledFile { get; set; }
        public string CurrentFileSize { get; set; }
        /// <summary>
        /// Expected file size in bytes; NewDownloadProgress divides by it to get a percentage and
        /// reports nothing while it is zero or below.
        /// </summary>
        public float CurrentFileSizeFloat { get; set; }

        public bool HasOptionals { get; set; }
        public List<WeekFile> AvailableFiles { get; set; }

        public bool UpdateAvailable 
        {
            get
            {
                return _updateAvailable;
            }
            set
            {
                // Raises on every set, even when the value does not change; only Selected skips
                // equal values.
                _updateAvailable = value;
                OnPropertyChanged("UpdateAvailable");
            }
        }
        /// <summary>
        /// The tile, the two operation objects and the course lookups below are marked JsonIgnore
        /// so Newtonsoft serialization of a week leaves them out.
        /// </summary>
        [JsonIgnore]
        public GridViewItem gvi { get; set; }
        [JsonIgnore]
        public DownloadManager WeekDownloadManager { get; set; }
        [JsonIgnore]
        public CourseDataOperations WeekCourseDataOperations { get; set; }
        /// <summary>
        /// The stored course of this week, with its weeks attached as ManifestLoader does
        /// </summary>
        [JsonIgnore]
        public CourseItem CourseParent
        {
            get
            {
                // Each read queries Database and runs GetAssociatedWeeks again, so keep the result
                // when it is needed more than once.
                var course = Database.GetCourseItemById(ParentCourseId);
                ManifestLoader.GetAssociatedWeeks(new List<CourseItem> { course });
                return course;
            }
        }
        [JsonIgnore]
        public bool IsArchive
        {
            get
            {
                // A missing course gives null through ?. and so counts as not archived.
                return Database.GetCourseItemById(ParentCourseId)?.Archive == true;
            }
        }

        private double _mDownloadSize;

        public double DownloadSize
        {
            get
            {
                return _mDownloadSize;
            }
            set
            {
                _mDownloadSize = value;

                OnPropertyChanged("DownloadSize");
            }
        }
        private float _mDownloadProgress;

        public float DownloadProgress
        {
            get
            {
                return _mDownloadProgress;
            }
            set
            {
                _mDownloadProgress = value;

                OnPropertyChanged("DownloadProgress");
            }
        }

        private float _mUnzipProgress;

        public float UnzipProgress
        {
            get
            {
                return _mUnzipProgress;
            }
            set
            {
                _mUnzipProgress = value;

                OnPropertyChanged("UnzipProgress");
            }
        }

        private bool _mDownloaded;

        public bool Downloaded
        {
            get
            {
                return _mDownloaded;
            }
            set
            {
                _mDownloaded = value;

                OnPropertyChanged("Downloaded");
            }
        }

        private ItemState _mState;

        public ItemState ThisItemState
        {
            get
            {
                return _mState;
            }
            set
            {
                _mState = value;

                // Raised under the name ItemState rather than ThisItemState, so a listener
                // checking PropertyName must compare against ItemState.
                OnPropertyChanged("ItemState");
            }
        }

        [JsonIgnore]
        private bool _selected = false;

        [JsonIgnore]
        public bool Selected
        {
            get
            {
                return _selected;
            }

            set
            {
                // Unlike the other notifying setters, an unchanged value raises nothing.
                if (_selected == value) return;
                _selected = value;
                OnPropertyChanged("Selected");
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscriber nothing is raised. Only the seven names checked below are
            // forwarded; any other name is dropped without error, so a new notifying property
            // needs its own check here.
            if (PropertyChanged == null)
            {
                return;
            }

            if (propertyName == "Downloaded")
            {
                PropertyChanged(this, new PropertyChangedEventArgs("Downloaded"));
            }
            if (propertyName == "UpdateAvailable")
            {
                PropertyChanged(this, new PropertyChangedEventArgs("UpdateAvailable"));
            }

            if (propertyName == "ItemState")
            {
                PropertyChanged(this, new PropertyChangedEventArgs("ItemState"));
            }

            if (propertyName == "DownloadProgress")
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DownloadProgress"));
            }

            if (propertyName == "UnzipProgress")
            {
                PropertyChanged(this, new PropertyChangedEventArgs("UnzipProgress"));
            }

            if (propertyName == "DownloadSize")
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DownloadSize"));
            }

            if (propertyName == "Selected")
            {
                PropertyChanged(this, new PropertyChangedEventArgs("Selected"));
            }
        }

        public void Deleted()
        {
            // Returns the week to not-downloaded: state Default, Downloaded false, progress 0.
            // InstalledVersion and InstalledFile are left as they are and nothing is persisted.
            ThisItemState = ItemState.Default;
            Downloaded = false;
            DownloadProgress = 0F;

            var btnDownload = UIHelper.FindNameInSubtree<Grid>(gvi, "btnDownload");
            // The button is only shown when the lookup finds it, so a tile without btnDownload is
            // skipped.
            if (btnDownload != null)
            {
                btnDownload.Visibility = Visibility.Visible;
            }
            
        }
        /// <summary>
        /// Download runs from a fresh manager and CourseDataOperations each time, so handlers from
        /// an earlier run are not attached to this one. A missing file shows a dialog. Any other
        /// exception resets the tile and shows the download error, as a failed download does.
        /// </summary>
        public async void StartDownload(bool useLocalNetwork, bool update)
        {
            WeekCourseDataOperations = new CourseDataOperations(this);
            // The tile starts in the idle layout: a spinning ring, no progress bar and no size
            // panel, until NewDownloadProgress sees a positive percentage.
            ThisItemState = ItemState.DownloadIdle;

            // Cleared at once, so an update offer disappears as soon as a download begins,
            // whatever its outcome.
            UpdateAvailable = false;

            FindNameInSubtree<StackPanel>(gvi, "PanelDefault").Visibility = Visibility.Visible;
            FindNameInSubtree<StackPanel>(gvi, "Buttons").Visibility = Visibility.Visible;
            FindNameInSubtree<Grid>(gvi, "downloadProgressInfo").Visibility = Visibility.Visible;

            FindNameInSubtree<StackPanel>(gvi, "PanelDownloading").Visibility = Visibility.Collapsed;
            FindNameInSubtree<ProgressBar>(gvi, "weekDownloadProgress").Visibility = Visibility.Collapsed;
            FindNameInSubtree<StackPanel>(gvi, "PanelSize").Visibility = Visibility.Collapsed;
            FindNameInSubtree<ProgressRing>(gvi, "idleDownload").Visibility = Visibility.Visible;
            // PanelSize uses a right margin of 20 in this layout and 45 in the default, failed and
            // unzipping layouts.
            FindNameInSubtree<StackPanel>(gvi, "PanelSize").Margin = new Thickness(0, 0, 20, 6);

            FindNameInSubtree<Grid>(gvi, "btnDownload").Visibility = Visibility.Collapsed;
            
            // Progress<T> captures the current synchronization context when created, so when
            // StartDownload runs on the UI thread, NewDownloadProgress also runs there, which its
            // tile changes need.
            var progressIndicator = new Progress<DownloadOperation>(NewDownloadProgress);
            WeekDownloadManager = new DownloadManager();
            // Completed leads on to unzipping and Failed to the error layout; both are attached
            // before GetWeek so no event from it is missed.
            WeekDownloadManager.Completed += new DownloadManager.CompletedEventHandler(WeekDownloadManager_Completed);
            WeekDownloadManager.Failed += new DownloadManager.FailedEventHandler(WeekDownloadManagerOnFailed);

            try
            {
                var (isSuccess, file) = await WeekDownloadManager.GetWeek(CurrentFile, progressIndicator, useLocalNetwork);
                // Unzipping is started from WeekDownloadManager_Completed. A false result only
                // cancels the token and returns the tile to its default layout.
                if (!isSuccess)
                {
                    WeekDownloadManager.Cts.Cancel();
                    DownloadCanceled();
                }
            }
            catch (System.IO.FileNotFoundException exception)
            {
                DialogBuilder.SingleOkButtonDialog("Failed to download " + CurrentFile + "  for $" + Title, "Exception:$" + exception.Message);
            }
            catch (Exception)
            {
                // Any other exception takes the same path as the manager's Failed event, with this
                // week as sender.
                WeekDownloadManagerOnFailed(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Puts back the default tile layout, additionally collapsing downloadProgressInfo, resets
        /// progress and state, then shows the localized errorCourseDownloadFail text. Unlike
        /// DownloadCanceled it leaves IsDownloading unchanged.
        /// </summary>
        private void WeekDownloadManagerOnFailed(object sender, EventArgs e)
        {
            FindNameInSubtree<StackPanel>(gvi, "PanelDefault").Visibility = Visibility.Visible;
            FindNameInSubtree<StackPanel>(gvi, "PanelDownloading").Visibility = Visibility.Collapsed;
            FindNameInSubtree<Grid>(gvi, "downloadProgressInfo").Visibility = Visibility.Collapsed;

            FindNameInSubtree<StackPanel>(gvi, "Buttons").Visibility = Visibility.Collapsed;
            FindNameInSubtree<StackPanel>(gvi, "PanelUnzipping").Visibility = Visibility.Collapsed;

            FindNameInSubtree<ProgressBar>(gvi, "weekDownloadProgress").Visibility = Visibility.Collapsed;
            FindNameInSubtree<ProgressRing>(gvi, "idleDownload").Visibility = Visibility.Collapsed;
            FindNameInSubtree<Grid>(gvi, "btnDownload").Visibility = Visibility.Visible;
            FindNameInSubtree<StackPanel>(gvi, "PanelSize").Visibility = Visibility.Visible;
            FindNameInSubtree<StackPanel>(gvi, "PanelSize").Margin = new Thickness(0, 0, 45, 6);

            DownloadProgress = 0F;
            ThisItemState = ItemState.Default;
            DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorCourseDownloadFail"), "");
        }

        /// <summary>
        /// Requires StartDownload to have run first. Before that WeekDownloadManager is null.
        /// </summary>
        public void DownloadPause()
        {
            WeekDownloadManager.PauseAll_Click();
        }
        /// <summary>
        /// Needs StartDownload to have run first, as DownloadPause does.
        /// </summary>
        public void DownloadResume()
        {
            WeekDownloadManager.ResumeAll_Click();
        }

        /// <summary>
        /// Called from StartDownload when GetWeek reports no success. Shows the same default layout
        /// as the failure handler without touching downloadProgressInfo or showing a dialog, and
        /// also clears IsDownloading.
        /// </summary>
        public void DownloadCanceled()
        {
            FindNameInSubtree<StackPanel>(gvi, "PanelDefault").Visibility = Visibility.Visible;
            FindNameInSubtree<StackPanel>(gvi, "PanelDownloading").Visibility = Visibility.Collapsed;
            FindNameInSubtree<StackPanel>(gvi, "Buttons").Visibility = Visibility.Collapsed;
            FindNameInSubtree<StackPanel>(gvi, "PanelUnzipping").Visibility = Visibility.Collapsed;

            FindNameInSubtree<ProgressBar>(gvi, "weekDownloadProgress").Visibility = Visibility.Collapsed;
            FindNameInSubtree<ProgressRing>(gvi, "idleDownload").Visibility = Visibility.Collapsed;
            FindNameInSubtree<Grid>(gvi, "btnDownload").Visibility = Visibility.Visible;
            FindNameInSubtree<StackPanel>(gvi, "PanelSize").Visibility = Visibility.Visible;
            FindNameInSubtree<StackPanel>(gvi, "PanelSize").Margin = new Thickness(0, 0, 45, 6);
            IsDownloading = false;
            DownloadProgress = 0F;
            ThisItemState = ItemState.Default;
        }

        /// <summary>
        /// Runs when the manager reports the file downloaded: the tile switches to the unzipping
        /// panel and hides every download control.
        /// </summary>
        private void WeekDownloadManager_Completed(object sender, EventArgs e, StorageFile file)
        {

            FindNameInSubtree<StackPanel>(gvi, "PanelDefault").Visibility = Visibility.Collapsed;
            FindNameInSubtree<StackPanel>(gvi, "PanelDownloading").Visibility = Visibility.Collapsed;
            FindNameInSubtree<Grid>(gvi, "downloadProgressInfo").Visibility = Visibility.Collapsed;
            FindNameInSubtree<ProgressBar>(gvi, "weekDownloadProgress").Visibility = Visibility.Collapsed;

            FindNameInSubtree<StackPanel>(gvi, "PanelUnzipping").Visibility = Visibility.Visible;

            FindNameInSubtree<StackPanel>(gvi, "Buttons").Visibility = Visibility.Collapsed;
            FindNameInSubtree<Grid>(gvi, "btnDownload").Visibility = Visibility.Collapsed;

            FindNameInSubtree<ProgressRing>(gvi, "idleDownload").Visibility = Visibility.Collapsed;
            FindNameInSubtree<StackPanel>(gvi, "PanelSize").Visibility = Visibility.Collapsed;
            FindNameInSubtree<StackPanel>(gvi, "PanelSize").Margin = new Thickness(0, 0, 45, 6);
            
            // The handlers are attached to the CourseDataOperations created by this run's
            // StartDownload, before Unzip starts, so early progress or failure reports reach this
            // week; as each run creates a new instance, they do not pile up on one object.
            WeekCourseDataOperations.Failed += WeekCourseDataOperations_Failed;
            WeekCourseDataOperations.OnUnzipProgress += WeekCourseDataOperations_OnUnzipProgress;
            ThisItemState = ItemState.Unzipping;
            WeekCourseDataOperations.Unzip(file);
        }

        private void WeekCourseDataOperations_OnUnzipProgress(object sender, EventArgs e, float percentage)
        {
            // Percentages are rounded to two places first, so 99.996 becomes 100 and counts as
            // finished, while 99.994 becomes 99.99.
            UnzipProgress = (float)Math.Round(percentage, 2);
            // Every report at or above 100 marks the week downloaded with the version and file it
            // now holds, and persists it again.
            if (UnzipProgress >= 100)
            {
                Downloaded = true;
                InstalledVersion = CurrentVersion;
                InstalledFile = CurrentFile;
                ThisItemState = ItemState.Default;
                Database.WeekCollection.Persist(this);
            }
        }

        private void WeekCourseDataOperations_Failed(object sender, EventArgs e)
        {
            // ZipDataOperationError picks between the unzip and download wording of the message;
            // both name the week title and course id.
            Downloaded = false;
            ThisItemState = ItemState.Default;
            DialogBuilder.SingleOkButtonDialog(
                WeekCourseDataOperations.ZipDataOperationError
                    ? "There was an error, unzipping the file. ZIP-Structure maybe corrupt for week:" + Title + " in course with id:" + ParentCourseId
                    : "There was an error, downloading the file for week:" + Title + " in course with id:" + ParentCourseId, "");
        }
        public void NewDownloadProgress(DownloadOperation download)
        {
            var progress = download.Progress;
            // DownloadProgress is set to 0 on every report before the real value, so listeners see
            // a 0 notification each time.
            DownloadProgress = 0;

            if (CurrentFileSizeFloat > 0)
            {
                // BytesReceived is a ulong, so the product is integer and the division by the
                // float size gives a float: 2,500,000 bytes of a 10,000,000 size gives 25.
                DownloadProgress = (progress.BytesReceived * 100) / CurrentFileSizeFloat;
            }

            // Runs on every positive report, not only the first, swapping the idle ring for the
            // buttons and progress bar and moving the state to Downloading; DownloadIdle here is
            // the bool property, separate from the ItemState value of that name.
            if (DownloadProgress > 0)
            {
                FindNameInSubtree<ProgressRing>(gvi, "idleDownload").Visibility = Visibility.Collapsed;
                FindNameInSubtree<StackPanel>(gvi, "Buttons").Visibility = Visibility.Visible;
                FindNameInSubtree<Grid>(gvi, "downloadProgressInfo").Visibility = Visibility.Visible;
                FindNameInSubtree<ProgressBar>(gvi, "weekDownloadProgress").Visibility = Visibility.Visible;
                DownloadIdle = false;
                ThisItemState = ItemState.Downloading;
            }
        }
    }
}
