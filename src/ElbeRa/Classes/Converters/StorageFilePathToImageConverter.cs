/*
 * Turns a local file path into a BitmapImage for an ImageSource binding. Convert resolves the path
 * to a StorageFile, opens it for reading and sets the stream as the bitmap's source. It waits on
 * the async helpers' results, so the image is fully set before it is returned. A null path yields
 * a null image.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Storage.Search;
using Windows.Storage.Streams;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;

namespace ElbeRa.Classes.Converters
{
    /// <summary>
    /// Converter for the file path to an actual image.
    /// </summary>
    public class StorageFilePathToImageConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, string language)
        {
            BitmapImage image = null;
            if (value != null)
            {
                // The type must be exactly string, so any other value type throws instead of being
                // converted.
                if (value.GetType() != typeof(string))
                {
                    throw new System.ArgumentException("Expected a string");
                }
                // Only an exact ImageSource target is accepted; any other target type throws.
                if (targetType != typeof(ImageSource))
                {
                    throw new System.ArgumentException("What are you trying to convert to here?");
                }
                var imagePath = (string)value;
                // Blocking on .Result makes Convert return only after the file is found and
                // opened; a failure in either step surfaces as an exception wrapping the storage
                // error.
                var file = GetFileFromPathAsync(imagePath).Result;
                var stream = OpenStreamAsync(file).Result;

                image = new BitmapImage();
                // SetSource reads from the open stream synchronously before the image is returned.
                image.SetSource(stream);
                return image;
            }

            return image;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, string language)
        {
            throw new System.NotImplementedException();
        }


        /// <summary>
        /// Lists the app's local folder files sorted by name; Convert does not call it.
        /// </summary>
        public async Task<IReadOnlyList<StorageFile>> GetFilesAsync()
        {
            StorageFolder storageFolder = ApplicationData.Current.LocalFolder;
            return await storageFolder.GetFilesAsync(CommonFileQuery.OrderByName).AsTask().ConfigureAwait(false);
        }

        /// <summary>
        /// Get file from path async.
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns>The storage file</returns>
        public async Task<StorageFile> GetFileFromPathAsync(string path)
        {
            // ConfigureAwait(false) lets the continuation run without returning to the calling
            // context, which Convert is blocking while it waits.
            return await StorageFile.GetFileFromPathAsync(path).AsTask().ConfigureAwait(false);
        }

        /// <summary>
        /// Open stream async.
        /// </summary>
        /// <param name="file">Storage file</param>
        /// <returns>The stream.</returns>
        public async Task<IRandomAccessStream> OpenStreamAsync ( StorageFile file)
        {
            return await file.OpenAsync(FileAccessMode.Read).AsTask().ConfigureAwait(false);
        }
    }
}
