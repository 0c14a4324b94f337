using System.Collections.Generic;
using Windows.Devices.Enumeration;

namespace ElbeRa.Classes.Helper
{
    /// <summary>
    /// Pairs a label shown to the user with the pairing protection level that the label selects.
    /// </summary>
    public struct ProtectionLevelSelectorInfo {
        public string DisplayName { get; set; }
        public DevicePairingProtectionLevel ProtectionLevel { get; set; }
    }
     public static class ProtectionSelectorChoices  {
        /// <summary>
        /// A new list is built on every read, so a caller can add, remove or reorder entries
        /// without affecting other callers. The order here is the order the choices appear in.
        /// </summary>
        public static List<ProtectionLevelSelectorInfo> Selectors => new List<ProtectionLevelSelectorInfo>()
        {
            new ProtectionLevelSelectorInfo { DisplayName = "Default", ProtectionLevel = DevicePairingProtectionLevel.Default},
            new ProtectionLevelSelectorInfo { DisplayName = "None", ProtectionLevel = DevicePairingProtectionLevel.None},
            new ProtectionLevelSelectorInfo { DisplayName = "Encryption", ProtectionLevel = DevicePairingProtectionLevel.Encryption},
            new ProtectionLevelSelectorInfo { DisplayName = "Encryption and authentication" , ProtectionLevel = DevicePairingProtectionLevel.EncryptionAndAuthentication},
        };
    }

    /// <summary>
    /// Which devices a watcher looks for: a device class, or a selector string (with the kind of
    /// device information it returns) when Selector is set.
    /// </summary>
    public class DeviceSelectorInfo {
        public string DisplayName { get; set; }
        public DeviceClass DeviceClassSelector { get; set; }
        public string Selector { get; set; }
        public DeviceInformationKind Kind { get; set; }
    }

    /// <summary>
    /// A device found by a DeviceWatcherHelper.
    /// </summary>
    public class DeviceInformationDisplay {
        public DeviceInformationDisplay(DeviceInformation deviceInfo) {
            DeviceInformation = deviceInfo;
        }

        public DeviceInformation DeviceInformation { get; }
        public string Id => DeviceInformation.Id;
    }
}
