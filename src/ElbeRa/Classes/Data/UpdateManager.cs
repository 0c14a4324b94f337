/*
 * Checks a remote app installer file for a version newer than the installed package and, if the
 * user agrees, downloads it to the Downloads folder and launches it. IsNewerVersionAvailable
 * fetches the file through DownloadFileAsTextAsync, which turns the root element's Version
 * attribute into an AppVersion via ParseVersionFromXml, or yields null when the request or parsing
 * fails. CheckAndOfferDownload repeats the version check, asks through a two-button dialog, then
 * runs DownloadFileAsync and LaunchAppInstallerFileAsync in that order. The same URL serves as
 * both the version source and the download.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.ApplicationModel;
using Windows.Storage;
using Windows.UI.Popups;
using Windows.System;
using ElbeRa.Classes.Helper;
using Windows.Storage.Pickers;

namespace ElbeRa.Classes.Data
{
class UpdateManager
{
    public async Task CheckAndOfferDownload(AppVersion remoteVersion, string downloadUrl)
    {
        // The check is repeated here, so a caller that passes an older or equal version gets no
        // prompt.
        if (IsNewerVersion(remoteVersion))
        {
            // Get the current local version of the app
            var localVersion = Package.Current.Id.Version;
            var currentVersion = new Version(localVersion.Major, localVersion.Minor, localVersion.Build, localVersion.Revision);

            var userConfirmed = await DialogBuilder.TwoButtonDialog(string.Format("Your version is: {0}\nDo you want to download the new version?", currentVersion), "Yes", "No", "Version " + remoteVersion.VersionString + " is available");
            // Only a dialog result of 0 goes on to the download; any other result ends the method
            // without action.
            if (userConfirmed == 0)
            {
                var saveFile = await DownloadsFolder.CreateFileAsync($"ElbeRa_{remoteVersion.VersionString}.appinstaller", CreationCollisionOption.GenerateUniqueName);
                if (saveFile != null)
                {
                    await DownloadFileAsync(downloadUrl, saveFile);
                    var dialog = new MessageDialog("Download complete. The installer will now be launched.");
                    await dialog.ShowAsync();
                    await LaunchAppInstallerFileAsync(saveFile);
                }
            }
        }
    }
    
    /// <summary>
    /// Lets the user pick a save path limited to the .appinstaller type; the picker returns null
    /// when the user cancels.
    /// </summary>
    public async Task<StorageFile> PromptForSaveLocationAsync(string suggestedFileName)
    {
        var savePicker = new FileSavePicker
        {
            SuggestedStartLocation = PickerLocationId.Downloads,
            SuggestedFileName = suggestedFileName
        };

        savePicker.FileTypeChoices.Add("App Installer File", new List<string>() { ".appinstaller" });
        savePicker.SettingsIdentifier = "savePicker";
        savePicker.CommitButtonText = "Save";

        return await savePicker.PickSaveFileAsync();
    }
    
    /// <summary>
    /// Returns false without launching when given null; otherwise returns the launcher's result.
    /// </summary>
    public async Task<bool> LaunchAppInstallerFileAsync(StorageFile appInstallerFile)
    {
        if (appInstallerFile != null)
        {
            return await Launcher.LaunchFileAsync(appInstallerFile);
        }
        return false;
    }

    public async Task DownloadFileAsync(string url, StorageFile targetFile)
    {
        using (var httpClient = new HttpClient())
        {
            // The whole response is buffered in memory before it is written. A non-success status
            // makes GetByteArrayAsync throw, and that exception propagates to the caller.
            var fileBytes = await httpClient.GetByteArrayAsync(url);
            await FileIO.WriteBytesAsync(targetFile, fileBytes);
        }
    }

    public async Task IsNewerVersionAvailable()
    {
        // The result is a parsed AppVersion, or null when the request failed, returned a
        // non-success status or could not be parsed.
        var appVersion = await DownloadFileAsTextAsync("https://updates.example/windows/ElbeRa.appinstaller");
        if (appVersion != null && IsNewerVersion(appVersion))
        {
            await CheckAndOfferDownload(appVersion, "https://updates.example/windows/ElbeRa.appinstaller");
        }
    }

    public async Task<AppVersion> DownloadFileAsTextAsync(string url)
    {
        using (var httpClient = new HttpClient())
        {
            try
            {
                var response = await httpClient.GetAsync(url);
                if (response.IsSuccessStatusCode)
                {
                    var xmlContent = await response.Content.ReadAsStringAsync();
                    // ParseVersionFromXml throws on malformed XML or a missing attribute; the
                    // catch below converts that into null.
                    return ParseVersionFromXml(xmlContent);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Keeps the raw version text alongside its parsed form. The constructor throws if the text is
    /// not a valid System.Version, e.g. "1.2" parses but "1.2.x" does not.
    /// </summary>
    public class AppVersion
    {
        public string VersionString { get; set; }
        public Version Version { get; set; }

        public AppVersion(string versionString)
        {
            VersionString = versionString;
            Version = new Version(versionString);
        }
    }

    public static bool IsNewerVersion(AppVersion appVersion)
    {
            if (appVersion == null) return false;
            var localVersion = Package.Current.Id.Version;
            // A local major version of 0 turns off the update offer entirely.
            if (localVersion.Major == 0) return false;
            var currentVersion = new Version(localVersion.Major, localVersion.Minor, localVersion.Build, localVersion.Revision);
            return appVersion.Version.CompareTo(currentVersion) > 0;
    }

    /// <summary>
    /// Unlike IsNewerVersion, this has no null or zero-major guard. The result is negative, zero or
    /// positive as the remote version is older, equal or newer.
    /// </summary>
    public static int CompareVersionsToCurrentAppVersion(AppVersion appVersion)
    {
        // Get the current local version of the app
        var localVersion = Package.Current.Id.Version;
        var currentVersion = new Version(localVersion.Major, localVersion.Minor, localVersion.Build, localVersion.Revision);

        // Directly compare the remote version with the local version
        return appVersion.Version.CompareTo(currentVersion);
    }


    public static AppVersion ParseVersionFromXml(string xmlContent)
    {
        try
        {
            var xml = XDocument.Parse(xmlContent);
            // Only the root element's Version attribute is read; the null-conditional operators
            // give null when the root or the attribute is absent.
            var versionAttribute = xml.Root?.Attribute("Version")?.Value;
            if (string.IsNullOrEmpty(versionAttribute))
                throw new Exception("Version attribute is missing or empty.");
            return new AppVersion(versionAttribute);
        }
        catch (Exception ex)
        {
            // Every failure, including the missing-attribute case, is rethrown with the original
            // exception as its inner exception.
            throw new Exception("Error parsing version from XML", ex);
        }
    }
}
}
