/*
 * Bindable state of one drive: plain properties hold its name and folders, and two flags have
 * setters that raise PropertyChanged only when the value really changes, so a view can follow
 * them.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.Storage;

namespace ElbeRa.Classes.DataModel
{
    /// <summary>
    /// A drive offered for data transfer. RenviniaFolder is the courses folder on it, when
    /// RenviniaFolderPresent; only that flag and Selected notify bindings.
    /// </summary>
    public class DriveModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public string DisplayName { get; set; }
        public StorageFolder RootDriveFolder { get; set; }
        public StorageFolder RenviniaFolder { get; set; }

        private bool _renviniaFolderPresent;

        public bool RenviniaFolderPresent
        {
            get { return _renviniaFolderPresent; }
            set
            {
                // Setting the same value again returns here, so no PropertyChanged event fires for
                // it.
                if (_renviniaFolderPresent == value) return;
                _renviniaFolderPresent = value;
                NotifyPropertyChanged();
            }
        }

        private bool _selected;

        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected == value) return;
                _selected = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// The compiler fills propertyName with the caller's name, e.g. "Selected" from that
        /// setter; with no handler attached, nothing is raised.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
