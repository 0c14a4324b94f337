using System;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.Devices.Enumeration;
using Windows.UI.Core;

namespace ElbeRa.Classes.Helper
{
    public delegate void DeviceChangedHandler(DeviceWatcher deviceWatcher, string id);

    /// <summary>
    /// Keeps a collection of the devices a DeviceWatcher reports, on the UI thread of the given
    /// dispatcher, and raises DeviceChanged after each device that comes, changes or goes.
    /// </summary>
    public class DeviceWatcherHelper
    {
        private readonly ObservableCollection<DeviceInformationDisplay> resultCollection;
        private readonly CoreDispatcher dispatcher;
        private DeviceWatcher deviceWatcher;

        public event DeviceChangedHandler DeviceChanged;

        public DeviceWatcherHelper(ObservableCollection<DeviceInformationDisplay> resultCollection, CoreDispatcher dispatcher)
        {
            this.resultCollection = resultCollection;
            this.dispatcher = dispatcher;
        }

        public void StartWatcher(DeviceWatcher deviceWatcher)
        {
            this.deviceWatcher = deviceWatcher;
            resultCollection.Clear();

            // Without Updated and Removed handlers a watcher reports no devices added after its
            // first enumeration.
            deviceWatcher.Added += Watcher_DeviceAdded;
            deviceWatcher.Updated += Watcher_DeviceUpdated;
            deviceWatcher.Removed += Watcher_DeviceRemoved;
            deviceWatcher.Start();
        }

        private async void Watcher_DeviceAdded(DeviceWatcher sender, DeviceInformation deviceInfo)
        {
            await dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                // Events of a watcher this helper no longer follows are ignored.
                if (sender != deviceWatcher) return;

                resultCollection.Add(new DeviceInformationDisplay(deviceInfo));
                DeviceChanged?.Invoke(sender, deviceInfo.Id);
            });
        }

        private async void Watcher_DeviceUpdated(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            await dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                if (sender != deviceWatcher) return;

                resultCollection.FirstOrDefault(d => d.Id == deviceInfoUpdate.Id)?.DeviceInformation.Update(deviceInfoUpdate);
                DeviceChanged?.Invoke(sender, deviceInfoUpdate.Id);
            });
        }

        private async void Watcher_DeviceRemoved(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            await dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                if (sender != deviceWatcher) return;

                var device = resultCollection.FirstOrDefault(d => d.Id == deviceInfoUpdate.Id);
                if (device != null)
                {
                    resultCollection.Remove(device);
                }
                DeviceChanged?.Invoke(sender, deviceInfoUpdate.Id);
            });
        }
    }
}
