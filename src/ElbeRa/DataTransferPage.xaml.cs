/*
 * Moves course unit packages between the app's courses folder and removable drives, on a pivot
 * with three handled tabs. Export zips selected local unit folders and copies the archives to a
 * drive, import copies archives from a drive and extracts them into the app, and copy moves
 * archive files from one drive's courses folder to another's. A device watcher keeps the drive
 * lists current, and the view model supplies the units, the drives and the parsed manifest. Each
 * long operation shows one shared progress overlay, reset by InitProgress and advanced by
 * IncreaseProgress, while currentList tells select-all and the group toggles which tab's unit list
 * to act on.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Toolkit.Uwp.UI;
using Microsoft.Toolkit.Uwp.UI.Animations;
using Microsoft.Toolkit.Uwp.UI.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.Devices.Enumeration;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using fenviLor.Common;
using ElbeRa.Classes;
using ElbeRa.Classes.DataModel;
using static ElbeRa.Classes.Data.Database;
using ElbeRa.Classes.Helper;
using System.Collections.ObjectModel;
using Windows.ApplicationModel.Core;
using Windows.UI.Popups;
using Windows.Storage.Streams;
using Ionic.Zip;
using Quavodor.Helpers;
using Windows.Security.Cryptography.Core;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.InteropServices;
using System.IO;
using System.Runtime.CompilerServices;

namespace ElbeRa
{
    public sealed partial class DataTransferPage : Page, INotifyPropertyChanged
    {
        /// <summary>
        /// Created once in the constructor and fed the page's navigation events from OnNavigatedTo
        /// and OnNavigatedFrom; its LoadState and SaveState handlers on this page do nothing.
        /// </summary>
        public NavigationHelper NavigationHelper
        {
            get;
        }

        /// <summary>
        /// Target folder for export. Each export that has a destination drive sets it to that
        /// drive's courses folder, and the value is kept between exports. The drive selection
        /// handlers pass this field and the next three to Vm.UpdateUnits.
        /// </summary>
        private StorageFolder ExportFolder;
        private StorageFolder ImportFolder;
        private StorageFolder SourceFolder;
        private StorageFolder DestinationFolder;
        /// <summary>
        /// The unit list that select-all, deselect-all and the group toggles act on. It is set to
        /// the export list when the page loads and to the matching tab's list when the pivot
        /// changes, and it is null before that, which the null-conditional calls in the select
        /// handlers allow.
        /// </summary>
        private ListView currentList;

        /// <summary>
        /// Import first extracts each entry with zipPassword and falls back to oldZipPassword only
        /// after a bad-password error; export always writes archives with zipPassword.
        /// </summary>
        private string zipPassword = "<zip-password>";
        private string oldZipPassword = "<legacy-zip-password>";
        private float _singleUnitProgress;
        /// <summary>
        /// Progress of the archive currently being written, from 0 to 100, fed by Zip_SaveProgress.
        /// Like the two properties below, the setter returns early on an equal value, so bindings
        /// get no repeated notification.
        /// </summary>
        public float SingleUnitProgress
        {
            get { return _singleUnitProgress; }
            set
            {
                if (_singleUnitProgress == value) return;
                _singleUnitProgress = value;
                NotifyPropertyChanged();
            }
        }

        private float _unitsProgress;
        /// <summary>
        /// Percentage of units finished in the current operation, set by IncreaseProgress: 3 of 4
        /// units gives 75.
        /// </summary>
        public float UnitsProgress
        {
            get { return _unitsProgress; }
            set
            {
                if (_unitsProgress == value) return;
                _unitsProgress = value;
                NotifyPropertyChanged();
            }
        }

        private int _unitsProcessed;
        /// <summary>
        /// Count of units finished in the current operation; InitProgress sets it back to 0.
        /// </summary>
        public int UnitsProcessed
        {
            get { return _unitsProcessed; }
            set
            {
                if (_unitsProcessed == value) return;
                _unitsProcessed = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// The constructor replaces this instance, assigning one new view model to both Vm and
        /// DataContext, so the code here and the bindings share one object.
        /// </summary>
        private DataTransferViewModel Vm = new DataTransferViewModel();

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Raises PropertyChanged through the page's dispatcher so bound controls update on the UI
        /// thread even when a setter runs elsewhere. The method is async void, so a setter returns
        /// before the event has fired.
        /// </summary>
        private async void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () => { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); });
        }

        /// <summary>
        /// Device entries maintained by DeviceWatcherHelper; StartWatcher clears them each time it
        /// runs.
        /// </summary>
        private ObservableCollection<DeviceInformationDisplay> resultCollection = new ObservableCollection<DeviceInformationDisplay>();
        DeviceWatcherHelper deviceWatcherHelper;

        /// <summary>
        /// When both are set and ExportFolder is null, export copies each archive into
        /// renviniaCoursesFolder, and a device change lists that folder's files.
        /// </summary>
        private bool renviniaFolderFound;
        private StorageFolder renviniaCoursesFolder;

        #region Animations
        /// <summary>
        /// Fade-ins from opacity 0 to 1 over half a second, beginning after 0, 0.25 and 0.5
        /// seconds. Started together without awaiting the earlier ones, they reveal a tab's
        /// elements one after another.
        /// </summary>
        readonly AnimationBuilder opacityIn =
            AnimationBuilder.Create()
                .Opacity(1, 0, delay: TimeSpan.FromSeconds(0), duration: TimeSpan.FromSeconds(0.5));

        readonly AnimationBuilder opacityIn25 =
            AnimationBuilder.Create()
                .Opacity(1, 0, delay: TimeSpan.FromSeconds(0.25), duration: TimeSpan.FromSeconds(0.5));

        readonly AnimationBuilder opacityIn50 =
           AnimationBuilder.Create()
               .Opacity(1, 0, delay: TimeSpan.FromSeconds(.5), duration: TimeSpan.FromSeconds(0.5));
        #endregion

        public DataTransferPage()
        {
            InitializeComponent();

            // Mirrors the whole page when the app-wide right-to-left flag is set.
            FlowDirection = RenviniaElearning.isRightToLeftSupported ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            DataContext = Vm = new DataTransferViewModel();
            NavigationHelper = new NavigationHelper(this);
            this.NavigationHelper.LoadState += navigationHelper_LoadState;
            this.NavigationHelper.SaveState += navigationHelper_SaveState;
        }

        private async void DrivesExport_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Export drive change: the small progress ring shows while the view model updates the
            // units for the added and removed drives, and hides afterwards.
            progressExport.Visibility = Visibility.Visible;
            await Vm.UpdateUnits(e.AddedItems, e.RemovedItems, ExportFolder);
            progressExport.Visibility = Visibility.Collapsed;
        }

        private async void DrivesImport_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            progressImport.Visibility = Visibility.Visible;
            // Import and copy follow the same pattern but also pass the list and unit collection
            // the view model should fill.
            await Vm.UpdateUnits(e.AddedItems, e.RemovedItems, ImportFolder, ImportUnitsList, Vm.UnitsImport, true);
            progressImport.Visibility = Visibility.Collapsed;
        }

        private async void DrivesCopy_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            progressCopy.Visibility = Visibility.Visible;
            await Vm.UpdateUnits(e.AddedItems, e.RemovedItems, SourceFolder, SourceUnitsList, Vm.UnitsCopy, true);

            // Copy is possible only with at least one unit, a source drive and a destination drive
            // selected; the destination and unit handlers recompute the same rule.
            btnCopySelected.IsEnabled = (SourceUnitsList.SelectedItems.Count > 0 &&
                                        SourceDrivesList.SelectedItems.Count > 0 &&
                                        DestinationDrivesList.SelectedItems.Count > 0);
            if (DestinationDrivesList.Items != null)
            {
                DriveModel selectedSourceDrive = null;
                selectedSourceDrive = SourceDrivesList.SelectedItem as DriveModel;

                if (DestinationDrivesList.Items?.Count > 0)
                {
                    // A drive cannot be both source and destination, so any destination entry with
                    // the source's display name is deselected. Entries without a realized
                    // container are not touched, because ContainerFromItem returns null for them.
                    foreach (DriveModel drive in DestinationDrivesList.Items)
                    {
                        var listViewItem = (ListViewItem)DestinationDrivesList.ContainerFromItem(drive);
                        if (listViewItem != null)
                        {
                            if (selectedSourceDrive?.DisplayName == drive.DisplayName)
                            {
                                listViewItem.IsSelected = false;
                            }
                        }
                    }
                }
                progressCopy.Visibility = Visibility.Collapsed;
            }
        }

        private async void DrivesDestination_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            btnCopySelected.IsEnabled = (SourceUnitsList.SelectedItems.Count > 0 &&
                                         SourceDrivesList.SelectedItems.Count > 0 &&
                                         DestinationDrivesList.SelectedItems.Count > 0);

            await Vm.UpdateUnits(e.AddedItems, e.RemovedItems, DestinationFolder);

            DriveModel selectedDestinationDrive = null;
            selectedDestinationDrive = DestinationDrivesList.SelectedItem as DriveModel;
            // Mirror of the source handler: a source entry with the new destination's display name
            // is deselected.
            if (SourceDrivesList.Items?.Count > 0)
            {
                foreach (DriveModel drive in SourceDrivesList.Items)
                {
                    var listViewItem = (ListViewItem)SourceDrivesList.ContainerFromItem(drive);
                    if (listViewItem != null)
                    {
                        if (selectedDestinationDrive?.DisplayName == drive.DisplayName)
                        {
                            listViewItem.IsSelected = false;
                        }
                    }
                }
            }
        }

        private void ImportUnits_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The view model records the selection, then the buttons follow the count: import and
            // deselect-all need at least one selected unit, and select-all stays enabled while
            // fewer than Vm.TotalItems are selected.
            Vm.SetSelectedUnits(e.AddedItems, e.RemovedItems);

            btnImportSelected.IsEnabled = (ImportUnitsList.SelectedItems.Count > 0);
            btnImportDeselectAll.IsEnabled = ImportUnitsList.SelectedItems.Count > 0;
            btnImportSelectAll.IsEnabled = ImportUnitsList.SelectedItems.Count < Vm.TotalItems;
        }

        private void SourceUnits_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Vm.SetSelectedUnits(e.AddedItems, e.RemovedItems);

            btnCopySelected.IsEnabled = (SourceUnitsList.SelectedItems.Count > 0 &&
                                        SourceDrivesList.SelectedItems.Count > 0 &&
                                        DestinationDrivesList.SelectedItems.Count > 0);
            btnCopyDeselectAll.IsEnabled = SourceUnitsList.SelectedItems.Count > 0;
            btnCopySelectAll.IsEnabled = SourceUnitsList.SelectedItems.Count < Vm.TotalItems;
        }

        private void ExportUnits_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Vm.SetSelectedUnits(e.AddedItems, e.RemovedItems);

            // Export also needs a destination drive, so the button stays off until both a unit and
            // a drive are selected.
            btnExportSelected.IsEnabled = (ExportUnitList.SelectedItems.Count > 0 && DrivesListView.SelectedItems.Count > 0);
            btnDeselectAll.IsEnabled = ExportUnitList.SelectedItems.Count > 0;
            btnSelectAll.IsEnabled = ExportUnitList.SelectedItems.Count < Vm.TotalItems;
        }

        private void SelectAllClicked(object sender, RoutedEventArgs e)
        {
            // Acts on whichever unit list currentList points to; before that field is set only the
            // button states change.
            btnDeselectAll.IsEnabled = true;
            btnSelectAll.IsEnabled = false;
            currentList?.SelectAll();
        }

        private void DeselectAllClicked(object sender, RoutedEventArgs e)
        {
            btnSelectAll.IsEnabled = true;
            btnDeselectAll.IsEnabled = false;
            
            currentList?.DeselectAll();
        }


        /// <summary>
        /// Recreates source's folder tree under destinationContainer, depth first, naming the top
        /// folder desiredName or else the source's own name. ReplaceExisting replaces an existing
        /// folder of that name rather than merging into it.
        /// </summary>
        public async Task CopyFolderAsync(StorageFolder source, StorageFolder destinationContainer, string desiredName = null)
        {
            var destination = await destinationContainer.CreateFolderAsync(
                desiredName ?? source.Name, CreationCollisionOption.ReplaceExisting);

            foreach (var folder in await source.GetFoldersAsync())
            {
                await CopyFolderAsync(folder, destination, null);
            }
        }

        private async void BtnCopySelected_OnClick(object sender, RoutedEventArgs e)
        {
            // Copies each selected unit's archive from the source drive's courses folder into the
            // destination drive's, creating that folder when the drive lacks it. Any error dialog
            // sets error and stops the loop; the closing block then skips the success dialog,
            // clears all three selections and hides the overlay.
            Analytics.TrackEvent("Datatransfer - Copy Units");

            msgLoading.Text = "Copy Data";
            RootProgressHolder.Visibility = Visibility.Visible;
            ProgressView.Visibility = Visibility.Visible;
            processTitle.Text = "Progress copying files:";

            // Yields briefly so the overlay just made visible can render before the loop starts.
            await Task.Delay(100);

            int noOfunits = SourceUnitsList.SelectedItems.Count;
            int unitIndex = 0;
            bool error = false;
            InitProgress(noOfunits);

            foreach (WeekItem week in SourceUnitsList.SelectedItems)
            {
                var sourceDrive = (DriveModel)SourceDrivesList.SelectedItem;

                // Archive path, e.g. the source courses folder path, a backslash and the unit's
                // CurrentFile name.
                string filepath = sourceDrive?.RenviniaFolder.Path + "\\" + week.CurrentFile;

                // A unit with no source drive or no file is counted in unitIndex but gets no
                // progress update, so the next reported unit moves the bar past it.
                if (filepath == "" || sourceDrive == null)
                {
                    unitIndex += 1;
                    continue;
                }

                StorageFile file = null;
                try
                {
                    file = await StorageFile.GetFileFromPathAsync(filepath);
                }
                catch (FileNotFoundException)
                {
                }
                if (file == null)
                {
                    unitIndex += 1;
                    continue;
                }

                var destination = (DriveModel)DestinationDrivesList.SelectedItem;
                if (destination == null)
                {
                    continue;
                }

                // Copying a drive's courses folder onto itself is refused and ends the whole copy.
                if (destination.RenviniaFolderPresent && sourceDrive.RenviniaFolder.Path == destination.RenviniaFolder.Path)
                {
                    DialogBuilder.SingleOkButtonDialog(
                        RenviniaElearning.loader.GetString("manifestErrorDriveMustNotBeTheSame"), "");
                    error = true;
                    break;
                }

                unitIndex += 1;
                // Progress is reported before the file is copied, so the bar reaches a unit as its
                // copy starts.
                await IncreaseProgress(unitIndex, noOfunits);

                StorageFolder renviniaFolder = null;
                // A folder flagged present is reopened by its path. If it has gone, the flag is
                // cleared so that a later copy creates the folder again, and this copy stops.
                if (destination.RenviniaFolderPresent)
                {
                    try
                    {
                        renviniaFolder = await StorageFolder.GetFolderFromPathAsync(destination.RenviniaFolder.Path);
                    }
                    catch (FileNotFoundException)
                    {
                        DialogBuilder.SingleOkButtonDialog(
                            RenviniaElearning.loader.GetString("manifestErrorCopyErrorToDestination"), "");
                        destination.RenviniaFolderPresent = false;
                        error = true;
                        break;
                    }
                }

                if (!destination.RenviniaFolderPresent)
                {
                    try
                    {
                        // Creates the nested courses path under the drive root; OpenIfExists
                        // reuses whatever part of it already exists.
                        renviniaFolder = await destination.RootDriveFolder.CreateFolderAsync("Android\\data\\org.renvinia.courseapp2.android\\files\\courses", CreationCollisionOption.OpenIfExists);

                        // The drive is marked in all three drive lists, so the export and import
                        // tabs see the change too. The orange marker in the drive template is
                        // shown only while RenviniaFolderPresent is false.
                        destination.RenviniaFolder = renviniaFolder;
                        destination.RenviniaFolderPresent = true;

                        UpdateDrivesWithFolderPresent(destination, SourceDrivesList, true);
                        UpdateDrivesWithFolderPresent(destination, DrivesListView, true);
                        UpdateDrivesWithFolderPresent(destination, ImportDrivesListView, true);

                        // Re-evaluates the compiled bindings so the drive templates show the
                        // changed flag.
                        Bindings.Update();
                    }
                    catch (COMException)
                    {
                        DialogBuilder.SingleOkButtonDialog(
                            RenviniaElearning.loader.GetString("manifestErrorFolderStructureCreationFailure"), "");
                        error = true;
                        break;
                    }
                    catch (FileNotFoundException)
                    {
                        DialogBuilder.SingleOkButtonDialog(
                            RenviniaElearning.loader.GetString("manifestErrorFolderStructureCreationFailure"), "");
                        error = true;
                        break;
                    }
                }
                try
                {
                    // ReplaceExisting overwrites an archive of the same name already on the
                    // destination.
                    await file.CopyAsync(renviniaFolder, week.CurrentFile, NameCollisionOption.ReplaceExisting);
                }
                catch (Exception ex)
                {
                    // A full drive, recognised by this HRESULT or by a message containing "full",
                    // shows the full-drive dialog and ends the copy; any other copy failure leaves
                    // error unset and the loop goes on with the next unit.
                    if (ex.HResult == unchecked((int)0x80070027) || ex.Message.Contains("full"))
                    {
                        DialogBuilder.SingleOkButtonDialog(
                            RenviniaElearning.loader.GetString("manifestErrorFullDrive"), "");
                        error = true;
                        break;
                    }
                }
            }

            // Runs on the UI thread at high priority so the success dialog, deselection and hiding
            // of the overlay happen after the last copy.
            await Dispatcher.RunAsync(CoreDispatcherPriority.High,
                () =>
                {
                    if (!error)
                    {
                        DialogBuilder.SingleOkButtonDialog(
                        RenviniaElearning.loader.GetString("manifestSuccessCopy"), ""
                        );
                    }

                    DestinationDrivesList.DeselectAll();
                    SourceDrivesList.DeselectAll();
                    SourceUnitsList.DeselectAll();

                    ProgressView.Visibility = Visibility.Collapsed;
                    RootProgressHolder.Visibility = Visibility.Collapsed;
                });
        }

        private void UpdateDrivesWithFolderPresent(DriveModel driveToCompare, ListView list, bool present)
        {
            // Sets the flag on the first entry whose RootDriveFolder is the same object as
            // driveToCompare's; StorageFolder has no value equality, so matching is by reference.
            if (list?.Items != null)
            {
                foreach (DriveModel drive in list?.Items)
                {
                    if (drive.RootDriveFolder == driveToCompare.RootDriveFolder)
                    {
                        drive.RenviniaFolderPresent = present;
                        break;
                    }
                }
            }
        }

        private async void BtnImport_OnClick(object sender, RoutedEventArgs e)
        {
            // Imports each selected unit: its archive is copied from the drive into the app's
            // courses folder, extracted into a folder of its own, checked, and the unit is then
            // saved as downloaded. Problem units are skipped with errorWhileExtracting set, which
            // only suppresses the final success dialog.
            Analytics.TrackEvent("Datatransfer - Import Units");

            var sourceDrive = ImportDrivesListView.SelectedItem as DriveModel;
            var source = sourceDrive?.RenviniaFolder;
            // No selected drive, or a drive without a courses folder, ends the import without a
            // message.
            if (source == null)
            {
                return;
            }

            // The drive's manifest is needed to map units to their courses, so without it the
            // import stops with a dialog.
            if (!Vm.manifestExists)
            {
                DialogBuilder.SingleOkButtonDialog(
                        RenviniaElearning.loader.GetString("manifestErrorNoManifest"), "");
                return;
            }

            msgLoading.Text = "Importing Data";
            RootProgressHolder.Visibility = Visibility.Visible;
            ProgressView.Visibility = Visibility.Visible;
            processTitle.Text = "Progress importing units:";

            await Task.Delay(100);

            int currentUnit = 0;
            int noOfunits = ImportUnitsList.SelectedItems.Count;
            InitProgress(noOfunits);

            bool errorWhileExtracting = false;
            // Courses parsed from the manifest JSON, looked up below by each unit's
            // ParentCourseId.
            var courses = RenviniaElearning.manifestParser.ParseAllCoursesFromManifest(Vm.json);
            foreach (WeekItem unit in ImportUnitsList.SelectedItems)
            {
                // A unit whose course is not in the manifest is skipped and gets no progress
                // update.
                courses.TryGetValue(unit.ParentCourseId, out CourseItem course);
                if (course == null)
                {
                    errorWhileExtracting = true;
                    continue;
                }

                var filepath = source.Path + "\\" + unit.CurrentFile;
                StorageFile file;
                try
                {
                    file = await StorageFile.GetFileFromPathAsync(filepath);
                }
                catch (FileNotFoundException)
                {
                    errorWhileExtracting = true;
                    continue;
                }

                // The archive is copied into the app first and extracted from that local copy,
                // which is deleted afterwards.
                var localFile = await file.CopyAsync(RenviniaElearning.CoursesFolder, unit.CurrentFile, NameCollisionOption.ReplaceExisting);

                // Unit folder named after the archive without its extension, e.g. "unit7.zip"
                // gives "unit7"; ReplaceExisting discards any earlier extraction of the same unit.
                var tempFolder = await RenviniaElearning.CoursesFolder.CreateFolderAsync(Path.GetFileNameWithoutExtension(unit.CurrentFile), CreationCollisionOption.ReplaceExisting);

                bool corruptedPackage = false;

                using (ZipFile zip = ZipFile.Read(localFile.Path))
                {
                    // Reading settings match those export writes: UTF-8 names, the app's temp
                    // folder and AES-256 encryption; ExtractProgress is subscribed to an empty
                    // handler.
                    zip.Password = zipPassword;

                    zip.AlternateEncoding = Encoding.UTF8;
                    zip.TempFileFolder = RenviniaElearning.TempFolder.Path;
                    zip.Encryption = EncryptionAlgorithm.WinZipAes256;

                    zip.ExtractProgress += ZipOnExtractProgress;

                    foreach (ZipEntry entry in zip)
                    {
                        // ZLIB changes some filenames so that they contain invalid characters. This will cause crashes later
                        string fileName = entry.FileName.Replace("ï¿½", "");
                        StorageFile ImageFile = null;

                        try
                        {
                            // Entries whose names lead outside the unit folder do not belong to a valid package
                            if (!IsInsideFolder(tempFolder.Path, entry.FileName))
                            {
                                corruptedPackage = true;
                                continue;
                            }

                            // This is a work around for Courses that have the old encryption password still embedded in the zip file
                            try
                            {
                                entry.ExtractWithPassword(tempFolder.Path, ExtractExistingFileAction.OverwriteSilently, zipPassword);
                            }
                            catch (BadPasswordException)
                            {
                                // Only when both passwords fail is the package marked corrupted,
                                // and the loop still goes on through the remaining entries.
                                try
                                {
                                    entry.ExtractWithPassword(tempFolder.Path, ExtractExistingFileAction.OverwriteSilently, oldZipPassword);
                                }
                                catch (BadPasswordException)
                                {
                                    corruptedPackage = true;
                                }

                            }

                            // Each file entry is then looked up through the storage API using the
                            // cleaned name; a lookup that fails on an invalid name or a missing
                            // file is caught below and that entry is passed over without marking
                            // the package corrupted.
                            if (!entry.IsDirectory)
                            {
                                var folder = await StorageFolder.GetFolderFromPathAsync(tempFolder.Path + "\\" + Path.GetDirectoryName(fileName));
                                ImageFile = await folder.GetFileAsync(Path.GetFileName(fileName));
                            }
                        }
                        catch (IOException)
                        {
                            // Read or write failures during extraction mark the whole package
                            // corrupted.
                            corruptedPackage = true;
                        }
                        catch (ArgumentException)
                        {
                            // These errors are because of an invalid file name. Just move on.
                        }
                        catch (InvalidOperationException)
                        {
                            // This error is when the file cannot be found in the temp folder.
                            // We just want to skip the file.
                            // "Element not found.  (Exception from HRESULT: 0x80070490)"
                        }
                        catch (NotImplementedException)
                        {
                            // This error happens because there is a problem with the zip file.
                            corruptedPackage = true;
                        }
                        catch (Ionic.Zlib.ZlibException)
                        {
                            // This error is when double-zipped packages try to unzip the inner image files
                            corruptedPackage = true;
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            // Hides the progress view, reports the error with the source path to
                            // analytics and shows its message; the entry loop then continues and
                            // errorWhileExtracting stays unchanged.
                            ProgressView.Visibility = Visibility.Collapsed;

                            Analytics.TrackEvent("Import UnauthorizedAccessException");
                            Dictionary<string, string> errorAnalyticsDictionary = new Dictionary<string, string>();
                            errorAnalyticsDictionary.Add("Source", source.Path);

                            Crashes.TrackError(ex, errorAnalyticsDictionary);

                            DialogBuilder.SingleOkButtonDialog(
    ex.Message + " from:" + source.Path, "");
                        }
                    }
                }

                try
                {
                    // The local copy of the archive is removed whatever the outcome; an
                    // IOException on delete is ignored.
                    await localFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                }
                catch (IOException)
                {
                }

                // There was an error while unzipping the package, so we just delete the unit and move on.
                if (corruptedPackage)
                {
                    // Names the course and unit in the message, and the extracted folder is
                    // deleted so no partial unit stays in the courses folder.
                    DialogBuilder.SingleOkButtonDialog(
                        $"{RenviniaElearning.loader.GetString("dataTransferPageImportErrorMsg")} " +
                        $"Course:{course.Title} / Unit:{unit.Title}", "");

                    await tempFolder.DeleteAsync(StorageDeleteOption.PermanentDelete);

                    errorWhileExtracting = true;
                    continue;
                }

                // Keeps the guid of the matching unit already in the database, or makes a new one
                // when there is none.
                var existingUnit = RenviniaElearning.manifestParser.GetExistingWeekFromDatabase(unit);

                unit.guid = existingUnit?.guid ?? Guid.NewGuid();
                unit.Downloaded = true;
                unit.IsDownloading = false;
                unit.ParentCourseTitle = course.Title;
                unit.ThisItemState = ItemState.Default;
                unit.ColorHex = course.ColorHex;
                unit.ParentCourseId = course.id;
                // Only the folder name is stored, e.g. "unit7", relative to the courses folder.
                unit.WeekFolder = Path.GetFileName(tempFolder.Path);
                unit.DownloadProgress = 100;

                WeekCollection.Persist(unit);

                currentUnit += 1;

                await IncreaseProgress(currentUnit, noOfunits);

                // Marks the unit as recently imported in app-wide state.
                RenviniaElearning.recentlyImported = true;
                RenviniaElearning.recentlyImportedUnits.Add(unit.Id);
            }

            await Task.Delay(100);

            RootProgressHolder.Visibility = Visibility.Collapsed;
            ProgressView.Visibility = Visibility.Collapsed;

            ImportUnitsList.DeselectAll();

            // Success is shown only when no unit was skipped or corrupted.
            if (!errorWhileExtracting)
            {
                DialogBuilder.SingleOkButtonDialog(
                        RenviniaElearning.loader.GetString("dataTranferPageImportSuccessMsg"), "");
            }
        }

        /// <summary>
        /// Resets the counters and the bar for a new operation of totalUnits units; it must run
        /// before the first IncreaseProgress call. It writes controls directly, so it is called on
        /// the UI thread.
        /// </summary>
        private void InitProgress(int totalUnits)
        {
            UnitsProgress = 0f;
            UnitsProcessed = 0;
            numProcessed.Text = "0";
            TotalProgressbar.Value = 0;
            numTotalUnits.Text = " / " + totalUnits.ToString();
        }

        /// <summary>
        /// Updates the counters and bar on the UI thread: unitIndex 3 of totalUnits 4 gives 75
        /// percent.
        /// </summary>
        private async Task IncreaseProgress(int unitIndex, int totalUnits)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.High,
                () =>
                {
                    UnitsProcessed = unitIndex;
                    UnitsProgress = ((float)unitIndex / (float)totalUnits) * 100.0f;

                numProcessed.Text = unitIndex.ToString();
                    TotalProgressbar.Value = UnitsProgress;
                });

            // A short pause between units lets the bar repaint before the next unit's work.
            await Task.Delay(20);
        }

        private void ZipOnExtractProgress(object sender, ExtractProgressEventArgs e)
        {
        }

        private static bool IsInsideFolder(string folderPath, string entryName)
        {
            var basePath = Path.GetFullPath(folderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var targetPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            // Windows paths are case-insensitive, so the prefix test ignores case.
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private async void BtnExportSelected_OnClick(object sender, RoutedEventArgs e)
        {
            // Exports each selected unit: its local folder is zipped into the app's local folder,
            // the archive is copied to the selected drive's courses folder, which is created when
            // missing, and the local archive is deleted. Progress advances once per unit.
            Analytics.TrackEvent("Datatransfer - Export Units");

            List<StorageFolder> descfolders = new List<StorageFolder>();

            int noOfunits = ExportUnitList.SelectedItems.Count;
            InitProgress(noOfunits);
            ProgressView.Visibility = Visibility.Visible;

            int unitIndex = 0;
            bool error = false;

            List<Task<StorageFolder>> folderTasks = new List<Task<StorageFolder>>();
            foreach (WeekItem week in ExportUnitList.SelectedItems)
            {
                // Uses the unit's stored folder, or else the archive name without its extension,
                // e.g. "unit7.zip" gives "unit7".
                string folderName = week.WeekFolder ?? Path.GetFileNameWithoutExtension(week.CurrentFile);
                folderTasks.Add((RenviniaElearning.CoursesFolder.GetFolderAsync(folderName)).AsTask());
            }

            // The folder lookups run concurrently. Task.WhenAll keeps their results in selection
            // order, and it throws if any unit folder is missing, before any archive is written:
            // the export then stops and names the number of units missing their files.
            StorageFolder[] folders;
            try
            {
                folders = await Task.WhenAll(folderTasks);
            }
            catch (FileNotFoundException)
            {
                ProgressView.Visibility = Visibility.Collapsed;
                DialogBuilder.SingleOkButtonDialog(
                    folderTasks.Count(t => t.IsFaulted) + " " + RenviniaElearning.loader.GetString("masteringMissingFiles"), "");
                return;
            }
            descfolders = folders.ToList();

            // Clears every entry in the app's future-access list before the archives are written.
            StorageApplicationPermissions.FutureAccessList.Clear();

            foreach (var desc in descfolders)
            {
                // One archive per unit; the using declaration disposes it at the end of each
                // iteration, including when the loop breaks.
                using var zip = new ZipFile();

                // change password here if desired
                zip.Password = zipPassword;

                zip.SaveProgress += Zip_SaveProgress;

                zip.AlternateEncoding = Encoding.UTF8;
                zip.TempFileFolder = RenviniaElearning.TempFolder.Path;
                zip.Encryption = EncryptionAlgorithm.WinZipAes256;

                try
                {
                    // The whole unit folder goes into LocalFolder as the folder's name plus
                    // ".zip", and is written before any drive folder is opened.
                    zip.AddDirectory(desc.Path);
                    zip.Save(RenviniaElearning.LocalFolder.Path + "/" + desc.Name + ".zip");

                    // The destination drive is read again for each unit, and ExportFolder is
                    // reassigned from it.
                    var destDrive = (DriveModel)DrivesListView.SelectedItem;

                    if (destDrive != null)
                    {
                        if (destDrive.RenviniaFolderPresent)
                        {
                            ExportFolder = await StorageFolder.GetFolderFromPathAsync(destDrive.RenviniaFolder.Path);
                        }
                        else
                        {
                            try
                            {
                                ExportFolder = await destDrive.RootDriveFolder.CreateFolderAsync("Android\\data\\org.renvinia.courseapp2.android\\files\\courses", CreationCollisionOption.OpenIfExists);

                                destDrive.RenviniaFolder = ExportFolder;
                                destDrive.RenviniaFolderPresent = true;

                                UpdateDrivesWithFolderPresent(destDrive, SourceDrivesList, true);
                                UpdateDrivesWithFolderPresent(destDrive, DrivesListView, true);
                                UpdateDrivesWithFolderPresent(destDrive, ImportDrivesListView, true);

                                // This is needed to force the UI to reslect the drive that we just modified above
                                Bindings.Update();
                            }
                            catch (COMException)
                            {
                                DialogBuilder.SingleOkButtonDialog(
                                    RenviniaElearning.loader.GetString("dataTransferPageFolderNotCreatedMsg"), "");

                                error = true;
                                // A folder that cannot be created ends the export, and error
                                // suppresses the success dialog.
                                break;
                            }
                            catch (FileNotFoundException)
                            {
                                DialogBuilder.SingleOkButtonDialog(
                                    RenviniaElearning.loader.GetString("dataTransferPageFolderNotCreatedMsg"), "");

                                error = true;
                                break;
                            }
                        }
                    }

                    // When no ExportFolder exists, the archive goes to renviniaCoursesFolder if
                    // that folder was found.
                    if (renviniaFolderFound && renviniaCoursesFolder != null && ExportFolder == null)
                    {
                        var file = await RenviniaElearning.LocalFolder.GetFileAsync(desc.Name + ".zip");
                        var copy = await file?.CopyAsync(renviniaCoursesFolder, desc.Name + ".zip", NameCollisionOption.ReplaceExisting);
                    }
                    else
                    {
                        if (ExportFolder != null)
                        {
                            var file = await RenviniaElearning.LocalFolder.GetFileAsync(desc.Name + ".zip");
                            if (file != null)
                            {
                                try
                                {
                                    var copy = await file.CopyAsync(ExportFolder, desc.Name + ".zip", NameCollisionOption.ReplaceExisting);
                                }
                                catch (Exception ex)
                                {
                                    // A full drive, recognised as in the copy tab, shows the
                                    // full-drive dialog and ends the export at once; any other
                                    // copy failure falls through to deleting the local archive.
                                    if (ex.HResult == unchecked((int)0x80070027) || ex.Message.Contains("full"))
                                    {
                                        DialogBuilder.SingleOkButtonDialog(
                                            RenviniaElearning.loader.GetString("manifestErrorFullDrive"), "");

                                        return;
                                    }
                                }

                                // This is a temporary work-around for the it unzipping the file in UWP. Basically the ZIPs are unzipped after download
                                // in UWP, so the zip is of no use (compared to iOS etc). This will be changed at some point when we rework the UWP download process
                                await file.DeleteAsync();
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
                catch (ZipException)
                {
                }
                catch (DirectoryNotFoundException)
                {
                }
                catch (ArgumentException)
                {
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Hides the progress view, shows the message with the export folder's path and
                    // ends the export.
                    ProgressView.Visibility = Visibility.Collapsed;
                    string errorMsg = ex.Message + " to:" + ExportFolder?.Path;
                    DialogBuilder.SingleOkButtonDialog(errorMsg, "");
                    return;
                }

                // Pre-increment reports the unit just finished: after the first unit it passes 1.
                await IncreaseProgress(++unitIndex, noOfunits);
            }

            await Task.Delay(100);

            ProgressView.Visibility = Visibility.Collapsed;

            ExportUnitList.DeselectAll();

            if (!error)
            {
                DialogBuilder.SingleOkButtonDialog(
                    RenviniaElearning.loader.GetString("manifestSuccessUnzip"), "");
            }
        }

        /// <summary>
        /// Advances SingleUnitProgress after each entry written: 5 of 20 entries gives 25.
        /// </summary>
        private void Zip_SaveProgress(object sender, SaveProgressEventArgs e)
        {
            if (e.EventType == ZipProgressEventType.Saving_AfterWriteEntry)
            {
                SingleUnitProgress = ((float)e.EntriesSaved / (float)e.EntriesTotal) * 100f;
            }
        }

        private void StartWatcher()
        {
            // Restarts device discovery for portable storage, with a fresh helper that fills
            // resultCollection on the page's dispatcher and reports each change to
            // DeviceWatcherHelper_DeviceChanged.
            resultCollection.Clear();

            DeviceSelectorInfo portableStorageDevice;
            portableStorageDevice = new DeviceSelectorInfo()
            {
                DisplayName = "Portable Storage",
                DeviceClassSelector = DeviceClass.PortableStorageDevice,
                Selector = null
            };

            // Create a device watcher for the device class selector
            DeviceWatcher deviceWatcher;
            // Selector is set to null just above, so the class-based watcher is the one created
            // here.
            if (portableStorageDevice.Selector == null)
            {
                deviceWatcher = DeviceInformation.CreateWatcher(portableStorageDevice.DeviceClassSelector);
            }
            else
            {
                if (portableStorageDevice.Kind == DeviceInformationKind.Unknown)
                {
                    deviceWatcher = DeviceInformation.CreateWatcher(portableStorageDevice.Selector, null);
                }
                else
                {
                    deviceWatcher = DeviceInformation.CreateWatcher(portableStorageDevice.Selector,
                        null,
                        portableStorageDevice.Kind);
                }
            }

            deviceWatcherHelper = new DeviceWatcherHelper(resultCollection, Dispatcher);
            deviceWatcherHelper.DeviceChanged += DeviceWatcherHelper_DeviceChanged;

            deviceWatcherHelper.StartWatcher(deviceWatcher);
        }

        private async void DeviceWatcherHelper_DeviceChanged(DeviceWatcher deviceWatcher, string id)
        {
            // Rebuilds the view model's drive list from the watcher, then the export drive list is
            // shown when there is at least one drive and hidden when there are none.
            await Vm.UpdateDrives(deviceWatcher);

            if (Vm.Drives.Count > 1)
            {
                DrivesListView.Visibility = Visibility.Visible;
            }
            else if (Vm.Drives.Count == 1)
            {
                DrivesListView.Visibility = Visibility.Visible;
            }
            else
            {
                DrivesListView.Visibility = Visibility.Collapsed;
            }

            // Re-evaluates the compiled bindings so the lists show the updated drives.
            Bindings.Update();

            if (renviniaCoursesFolder != null && renviniaFolderFound)
            {
                var files = await renviniaCoursesFolder.GetFilesAsync();
            }

            // On the export tab the drive list and unit list fade in again, a quarter second
            // apart.
            if (coursePivot.SelectedIndex == 0)
            {
                opacityIn25.StartAsync(DrivesListView);
                await opacityIn50.StartAsync(ExportUnitList);
            }
        }

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
        }

        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            NavigationHelper.OnNavigatedTo(e);
            // Required caching keeps this page instance, with its fields and selections, across
            // navigations.
            NavigationCacheMode = NavigationCacheMode.Required;

            StepExport_1_Holder.Opacity = 1.0;
            // The export lists start invisible so the fade-ins can reveal them once drives and
            // units are known.
            ExportUnitList.Opacity = 0;
            DrivesListView.Opacity = 0;

            ImportDrivesListView.Opacity = 1.0;

            SourceDrivesList.Opacity = 1.0;
            DestinationDrivesList.Opacity = 1.0;

            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility =
                AppViewBackButtonVisibility.Visible;

            // The view model must be initialised before the no-data message can be chosen from its
            // grouped units.
            await Vm.Init();

            NoDataToExport.Visibility = Vm.UnitsGrouped.Count > 0 ? Visibility.Collapsed : Visibility.Visible;

            StartWatcher();

            Bindings.Update();
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            NavigationHelper.OnNavigatedFrom(e);
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }
        /// <summary>
        /// Tab 0 is export, 1 import and 2 copy. Each branch clears the grouped units, resets its
        /// tab's selections, points currentList at that tab's unit list and fades in its elements.
        /// </summary>
        private async void CoursePivot_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Vm.UnitsGrouped.Clear();

            if (coursePivot.SelectedIndex == 0)
            {
                ExportUnitList.Opacity = 0;
                DrivesListView.Opacity = 0;
                ExportUnitList.DeselectAll();

                // Export units are reloaded each time the tab is entered, before the no-data
                // message is chosen.
                await Vm.PopulateUnits();

                currentList = ExportUnitList;
                NoDataToExport.Visibility = Vm.UnitsGrouped.Count > 0 ? Visibility.Collapsed : Visibility.Visible;

                opacityIn.StartAsync(StepExport_1_Holder);
                opacityIn25.StartAsync(DrivesListView);
                await opacityIn50.StartAsync(ExportUnitList);
            }
            else if (coursePivot.SelectedIndex == 1)
            {
                ImportDrivesListView.Opacity = 1.0;
                ImportUnitsList.DeselectAll();
                currentList = ImportUnitsList;

                ImportDrivesListView.DeselectAll();

                Vm.UnitsGrouped.Clear();

                opacityIn.StartAsync(StepImport_1_Holder);

                await opacityIn25.StartAsync(ImportDrivesListView);
            }
            else if (coursePivot.SelectedIndex == 2)
            {
                SourceDrivesList.Opacity = 1.0;
                DestinationDrivesList.Opacity = 1.0;

                SourceDrivesList.DeselectAll();
                DestinationDrivesList.DeselectAll();

                currentList = SourceUnitsList;
                Vm.UnitsGrouped.Clear();

                opacityIn25.StartAsync(SourceDrivesList);

                opacityIn25.StartAsync(DestinationDrivesList);
                await opacityIn25.StartAsync(btnCopySelected);
            }
        }
        private async void DataTransferPage_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Moved this to the bottom because the view was rendering the last clicked item before this code was run. The await
            // seems to fix this.
            await Task.Delay(200);
            // Loads the export units and points the shared handlers at the export list, which is
            // on the first tab.
            await Vm.PopulateUnits();

            currentList = ExportUnitList;
        }

        #region toggle group expanded/collapsed

        /// <summary>
        /// Expands or collapses one group: the button's Tag records the state, "opened" meaning
        /// expanded, its icon is swapped, and each item container in the group has its visibility
        /// flipped.
        /// </summary>
        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;

            var tag = b.Tag as string;
            var wasExpanded = tag == "opened";

            // A group that was expanded now shows the expand icon, and a collapsed one the
            // collapse icon.
            var pathId = wasExpanded
                ? Application.Current.Resources["GroupExpand"].ToString()
                : Application.Current.Resources["GroupCollapse"].ToString();

            Windows.UI.Xaml.Shapes.Path path = new Windows.UI.Xaml.Shapes.Path();
            // The icon resource holds path data, wrapped here in a Geometry element and parsed at
            // run time.
            var geometry = (Geometry)XamlReader.Load
                ("<Geometry xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'>" + pathId +
                 "</Geometry>");
            path.Data = geometry;
            path.Fill = new SolidColorBrush(Windows.UI.Colors.Black);

            b.Content = path;

            b.Tag = wasExpanded ? "closed" : "opened";

            // The button's data context is the group it heads, so its items are that group's
            // units.
            var group = (DataTransferViewModel.GroupInfosList)((FrameworkElement)sender).DataContext;
            foreach (WeekItem item in group)
            {
                var element = currentList.ContainerFromItem(item) as ListViewItem;
                if (element != null)
                {
                    // Only realized containers are flipped; items without one keep their
                    // visibility.
                    element.Visibility = element.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                }
            }
        }
        /// <summary>
        /// Inverts the selection of every unit in one group; the Tag records the last state,
        /// "unselected" or "selected", and picks the checkbox icon.
        /// </summary>
        private void ToggleButtonSelect_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;

            var tag = b.Tag as string;
            var wasUnselected = tag == "unselected";

            var pathId = wasUnselected
                ? Application.Current.Resources["CheckboxDeSelectedIcon"].ToString()
                : Application.Current.Resources["CheckboxSelectedIcon"].ToString();

            Windows.UI.Xaml.Shapes.Path path = new Windows.UI.Xaml.Shapes.Path();
            var geometry = (Geometry)XamlReader.Load
                ("<Geometry xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'>" + pathId +
                 "</Geometry>");
            path.Data = geometry;
            path.Fill = new SolidColorBrush(Windows.UI.Colors.Black);

            b.Content = path;

            b.Tag = wasUnselected ? "selected" : "unselected";

            var group = (DataTransferViewModel.GroupInfosList)((FrameworkElement)sender).DataContext;
            foreach (WeekItem item in group)
            {
                // Each item's selection is inverted, so a group with some items selected ends up
                // with exactly the other items selected. The list's selection holds items that have
                // no realized container too.
                if (!currentList.SelectedItems.Remove(item))
                {
                    currentList.SelectedItems.Add(item);
                }
            }

        }

        private void GroupTapped(object sender, Windows.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            // Tapping the group header finds the header's expand button by name in the same grid
            // and forwards to its click handler, so the whole header toggles expansion.
            Button b = (Button)sender;
            var grid = b.Parent as Grid;
            
            var toggleButton = UIHelper.FindNameInSubtree<Button>(grid, "toggleButton");
            if (toggleButton != null)
            {
                ToggleButton_Click(toggleButton, new RoutedEventArgs());
            }
        }
        #endregion
    }
}
