namespace ElbeRa.Classes.Converters
{
    using System;
    using System.IO;
    using System.Threading.Tasks;
    using Windows.Storage;
    using Windows.Storage.Search;
    using Windows.Storage.Streams;
    using Windows.UI.Xaml.Data;
    using Windows.UI.Xaml.Media.Imaging;

    /// <summary>
    /// Converter for the file path to a video source address.
    /// </summary>
    public sealed class StorageFilePathToVideoConverter : IValueConverter
    {
        /// <summary>
        /// Returns an absolute address for a media player source; a null path gives null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            Uri uri = null;
            if (value != null)
            {
                if (value.GetType() != typeof(string))
                {
                    throw new ArgumentException("Expected a string");
                }
                var path = (string)value;
                // Throws UriFormatException for relative or malformed paths; an absolute file path
                // such as C:\videos\a.mp4 becomes a file: address.
                uri = new Uri(path, UriKind.Absolute);

                return uri;
            }

            return uri;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get file from path async.
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns>The storage file</returns>
        public async Task<StorageFile> GetFileFromPathAsync(string path)
        {
            // Needs an absolute path the app is allowed to reach; other paths make the lookup
            // fail.
            return await StorageFile.GetFileFromPathAsync(path).AsTask().ConfigureAwait(false);
        }

        /// <summary>
        /// Open stream async.
        /// </summary>
        /// <param name="file">Storage file</param>
        /// <returns>The stream.</returns>
        public async Task<IRandomAccessStream> OpenStreamAsync(StorageFile file)
        {
            // Opens read-only; the caller owns and must dispose the returned stream.
            return await file.OpenAsync(FileAccessMode.Read).AsTask().ConfigureAwait(false);
        }
    }
}
