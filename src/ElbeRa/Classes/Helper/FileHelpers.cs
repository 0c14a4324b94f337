using System;
using System.IO;
using System.Threading.Tasks;
using Quavodor.Helpers;
using Windows.Storage;

namespace ElbeRa.Classes.Helper
{
    public static class FileHelpers
    {
        public enum SizeUnits
        {
            Byte,
            KB,
            MB,
            GB
        }

        /// <summary>
        /// The size in the given unit with two decimals, e.g. 1572864 bytes in MB gives "1.50"
        /// (decimal separator of the current culture).
        /// </summary>
        public static string ToSize(long value, SizeUnits unit)
        {
            return (value / Math.Pow(1024, (int)unit)).ToString("0.00");
        }

        /// <summary>
        /// Downloads uri into the folder folderName of the temporary folder, under the file name
        /// the uri ends with. An existing file is replaced only with ReplaceExisting; otherwise it
        /// is kept and nothing is downloaded.
        /// </summary>
        public static async Task SaveFileFromUriAsync(Uri uri, string folderName, NameCollisionOption collisionOption)
        {
            var folder = await ApplicationData.Current.TemporaryFolder.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists);
            var fileName = Path.GetFileName(uri.OriginalString);

            if (collisionOption != NameCollisionOption.ReplaceExisting && await StorageFolderExtensions.FileExistsAsync(folder, fileName))
                return;

            await StorageFolderExtensions.DownloadAndCreateFromUriSync(uri, folder, fileName);
        }
    }
}
