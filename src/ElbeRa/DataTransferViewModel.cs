using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using Windows.Devices.Enumeration;
using Windows.Storage;
using Windows.UI.Xaml.Controls;

namespace ElbeRa
{
    /// <summary>
    /// Data of DataTransferPage: the removable drives, and the units that the unit lists show,
    /// grouped by course. Export lists the units downloaded on this device; import and copy list
    /// the unit archives found in the course folder of the selected drive.
    /// </summary>
    public class DataTransferViewModel
    {
        /// <summary>
        /// Units of one course under the course title (Key).
        /// </summary>
        public class GroupInfosList : CourseGroup
        {
        }

        /// <summary>
        /// Where the app keeps its unit archives on a drive, the same folder for every device.
        /// </summary>
        private const string DriveCoursesFolder = "Android\\data\\org.renvinia.courseapp2.android\\files\\courses";

        public ObservableCollection<DriveModel> Drives { get; } = new ObservableCollection<DriveModel>();

        /// <summary>
        /// The source of the page's CollectionViewSource, shared by the three unit lists.
        /// </summary>
        public ObservableCollection<GroupInfosList> UnitsGrouped { get; } = new ObservableCollection<GroupInfosList>();

        public ObservableCollection<WeekItem> UnitsImport { get; } = new ObservableCollection<WeekItem>();

        public ObservableCollection<WeekItem> UnitsCopy { get; } = new ObservableCollection<WeekItem>();

        public int TotalItems => UnitsGrouped.Sum(g => g.Count);

        /// <summary>
        /// Whether this device holds a manifest; units on a drive are only known through it.
        /// </summary>
        public bool manifestExists;

        /// <summary>
        /// Text of that manifest, read when a drive's units were listed.
        /// </summary>
        public string json;

        public async Task Init()
        {
            manifestExists = false;
            json = null;
            UnitsImport.Clear();
            UnitsCopy.Clear();
            await PopulateUnits();
        }

        /// <summary>
        /// Lists the units downloaded on this device (the units to export).
        /// </summary>
        public Task PopulateUnits()
        {
            GroupUnits(Database.WeekCollection.All.Where(w => w.Downloaded));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Rebuilds the drive list from the removable drives present, each with its course folder
        /// if it has one.
        /// </summary>
        public async Task UpdateDrives(DeviceWatcher deviceWatcher)
        {
            var drives = new List<DriveModel>();
            foreach (var root in await KnownFolders.RemovableDevices.GetFoldersAsync())
            {
                var coursesFolder = await root.TryGetItemAsync(DriveCoursesFolder) as StorageFolder;
                drives.Add(new DriveModel
                {
                    DisplayName = root.DisplayName,
                    RootDriveFolder = root,
                    RenviniaFolder = coursesFolder,
                    RenviniaFolderPresent = coursesFolder != null
                });
            }

            Drives.Clear();
            foreach (var drive in drives)
            {
                Drives.Add(drive);
            }
        }

        /// <summary>
        /// Marks the drives selected in a drive list. With readUnits, the units of the selected
        /// drive are listed in units and UnitsGrouped: the archives in its course folder that the
        /// manifest of this device names; the previous selection of list is cleared first.
        /// </summary>
        public async Task UpdateUnits(IList<object> addedDrives, IList<object> removedDrives, StorageFolder folder,
            ListView list = null, ObservableCollection<WeekItem> units = null, bool readUnits = false)
        {
            foreach (DriveModel drive in removedDrives)
            {
                drive.Selected = false;
            }

            foreach (DriveModel drive in addedDrives)
            {
                drive.Selected = true;
            }

            if (!readUnits)
            {
                return;
            }

            list?.SelectedItems.Clear();
            units.Clear();
            UnitsGrouped.Clear();

            var source = (addedDrives.FirstOrDefault() as DriveModel)?.RenviniaFolder ?? folder;
            if (source == null)
            {
                return;
            }

            var manifestFile = await RenviniaElearning.LocalFolder.TryGetItemAsync("manifest.json") as StorageFile;
            manifestExists = manifestFile != null;
            if (!manifestExists)
            {
                return;
            }

            json = await FileIO.ReadTextAsync(manifestFile);
            var files = (await source.GetFilesAsync()).Select(f => f.Name).ToList();
            var manifestUnits = RenviniaElearning.manifestParser.GetAllUnitsFromManifest(json) ?? new List<WeekItem>();
            foreach (var unit in manifestUnits)
            {
                // Each archive is listed once, also when the manifest names its unit more than once.
                if (files.Remove(unit.CurrentFile))
                {
                    units.Add(unit);
                }
            }

            GroupUnits(units);
        }

        /// <summary>
        /// Selection state of the units, shown by the unit template.
        /// </summary>
        public void SetSelectedUnits(IList<object> addedUnits, IList<object> removedUnits)
        {
            foreach (WeekItem unit in removedUnits)
            {
                unit.Selected = false;
            }

            foreach (WeekItem unit in addedUnits)
            {
                unit.Selected = true;
            }
        }

        private void GroupUnits(IEnumerable<WeekItem> units)
        {
            UnitsGrouped.Clear();
            foreach (var course in units.GroupBy(u => u.ParentCourseId))
            {
                var group = new GroupInfosList { Key = Database.GetCourseItemById(course.Key)?.Title };
                group.AddRange(course.OrderBy(u => u.Sort));
                UnitsGrouped.Add(group);
            }
        }
    }
}
