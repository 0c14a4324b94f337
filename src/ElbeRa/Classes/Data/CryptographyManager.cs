/*
 * Protects and unprotects file contents with the Windows data protection API, tied to the current
 * user on this machine. Encrypt replaces a file's content in place with its protected form, while
 * WriteToEncryptedFile and WriteToDecryptedFile write the protected or plain result into a chosen
 * folder under a new name. The three GetAs methods share GetDataReader, which unprotects a file
 * into an in-memory stream and returns that stream with a reader already loaded with its full
 * content. Most failures come back as false or null rather than as exceptions. The only shared
 * state is the constant descriptor.
 */
using System;
using System.Threading.Tasks;
using Windows.Security.Cryptography;
using Windows.Security.Cryptography.DataProtection;
using Windows.Storage;
using Windows.Storage.Streams;
using System.IO;
using System.Text;
using System.Runtime.InteropServices.WindowsRuntime;
using ElbeRa.Classes.Helper;
using Windows.Foundation.Diagnostics;

namespace ElbeRa.Classes.Data
{
    public class CryptographyManager
    {
        /// <summary>
        /// The descriptor is a non-empty constant, so every IsNullOrEmpty check below picks the
        /// constructor that takes the descriptor.
        /// </summary>
        const string Descriptor = "LOCAL=user";

        /// <summary>
        /// Returns false when reading, protecting or writing the file failed.
        /// </summary>
        public async Task<bool> Encrypt(StorageFile file)
        {
            try
            {
                StorageFolder folder;
                // The parent folder is looked up from the file's path so the file can be recreated
                // under the same name in the same place.
                folder = await StorageFolder.GetFolderFromPathAsync(Path.GetDirectoryName(file.Path));

                IBuffer PlainBuffer = await FileIO.ReadBufferAsync(file);
                // An empty file is not changed and still counts as success, because control falls
                // through to the return of true.
                if (PlainBuffer.Length > 0)
                {
                    var Provider = (string.IsNullOrEmpty(Descriptor)
                        ? new DataProtectionProvider()
                        : new DataProtectionProvider(Descriptor));

                    IBuffer ProtectedBuffer = await Provider.ProtectAsync(PlainBuffer);
                    // ReplaceExisting recreates the file under its own name, so from here on the
                    // original plain bytes give way to the protected ones.
                    StorageFile ProtectedFile = await folder.CreateFileAsync(file.Name, CreationCollisionOption.ReplaceExisting);
                    await FileIO.WriteBufferAsync(ProtectedFile, ProtectedBuffer);
                }
            }
            catch (ArgumentException)
            {
                // Invalid arguments
                return false;
            }
            catch (FileNotFoundException)
            {
                // File not found
                return false;
            }
            catch (Exception exception)
            {
                // HResult is cast to uint so it can be compared with these hex codes, which are
                // above int.MaxValue. Every listed code, and any other, ends in the same return of
                // false.
                switch ((uint)exception.HResult)
                {
                    case 0x80070005: // E_ACCESSDENIED
                        // Encryption failed because access is denied
                        break;
                    case 0x8009000B: // NTE_INVALID_PARAMETER
                        // Encryption failed because of invalid parameters
                        break;
                    case 0x8009000D: // NTE_BAD_DATA
                        // Encryption failed because of bad data
                        break;
                    case 0x80090008: // NTE_BAD_ALGID
                        // Encryption failed because of bad algorithm identifier
                        break;
                    case 0x80090005: // NTE_BAD_UID
                        // Encryption failed because the protection descriptor is invalid
                        break;
                    case 0x80090006: // NTE_BAD_FLAGS
                        // Encryption failed because of bad flags
                        break;
                    case 0x80070057: // E_INVALIDARG
                        // Encryption failed because of an invalid argument
                        break;
                }
                return false;
            }
            return true;
        }

        public async Task<byte[]> GetAsDecryptBytes(StorageFile file)
        {
            (DataReader reader, InMemoryRandomAccessStream stream) = await GetDataReader(file);
            // A null reader means GetDataReader could not read or unprotect the file.
            if (reader == null)
            {
                return null;
            }
            // The reader was loaded with exactly stream.Size bytes, so this reads the whole decrypted
            // content.
            return ByteDecrypt(reader.ReadBuffer((uint)stream.Size));
        }

        public async Task<IRandomAccessStream> GetAsDecryptRas(StorageFile file)
        {
            (DataReader reader, InMemoryRandomAccessStream stream) = await GetDataReader(file);
            if (reader != null)
            {
                byte[] plainBuffer = ByteDecrypt(reader.ReadBuffer((uint)stream.Size));
            }
            // When GetDataReader fails, the stream in the tuple is null, so null is returned.
            // Otherwise the caller gets the in-memory stream that holds the unprotected bytes.
            return stream;
        }

        public async Task<string> GetAsDecryptedString(StorageFile file)
        {
            (DataReader reader, InMemoryRandomAccessStream stream) = await GetDataReader(file);
            if (reader != null)
            {
                // StringDecrypt decodes as UTF-8, so the protected file is expected to hold UTF-8
                // text.
                return StringDecrypt(reader.ReadBuffer((uint)stream.Size));
            }
            return null; 
        }

        public async Task<StorageFile> WriteToDecryptedFile(StorageFile file, StorageFolder targetFolder, string newFileName)
        {
            StorageFile TargetFile = null;

            try
            {
                IBuffer ProtectedBuffer = await FileIO.ReadBufferAsync(file);
                // An empty source creates no target, so TargetFile stays null and null is
                // returned.
                if (ProtectedBuffer.Length > 0)
                {
                    var Provider = string.IsNullOrEmpty(Descriptor) ? new DataProtectionProvider() : new DataProtectionProvider(Descriptor);
                    IBuffer PlainBuffer = await Provider.UnprotectAsync(ProtectedBuffer);
                    // ReplaceExisting overwrites any file of the same name already in
                    // targetFolder.
                    TargetFile = await targetFolder.CreateFileAsync(newFileName, CreationCollisionOption.ReplaceExisting);
                    await FileIO.WriteBufferAsync(TargetFile, PlainBuffer);
                }
            }
            catch (Exception)
            {
                // Any failure gives null, including a source that does not hold protected data.
                return null;
            }
            return TargetFile;
        }

        /// <summary>
        /// Unlike Encrypt, the source file is left as it is and the protected copy goes to
        /// targetFolder under newFileName. Returns null on any failure, and also when the source
        /// is empty, since no target is then created.
        /// </summary>
        public async Task<StorageFile> WriteToEncryptedFile(StorageFile file, StorageFolder targetFolder, string newFileName)
        {
            StorageFile TargetFile = null;

            try
            {
                IBuffer PlainBuffer = await FileIO.ReadBufferAsync(file);
                if (PlainBuffer.Length > 0)
                {
                    var Provider = string.IsNullOrEmpty(Descriptor) ? new DataProtectionProvider() : new DataProtectionProvider(Descriptor);
                    IBuffer ProtectedBuffer = await Provider.ProtectAsync(PlainBuffer);
                    TargetFile = await targetFolder.CreateFileAsync(newFileName, CreationCollisionOption.ReplaceExisting);
                    await FileIO.WriteBufferAsync(TargetFile, ProtectedBuffer);
                }
            }
            catch (Exception)
            {
                // Handle errors
                return null;
            }
            return TargetFile;
        }

        /// <summary>
        /// Returns a reader loaded with all unprotected bytes together with the stream it reads
        /// from, or (null, null). Callers must check the reader before using either value.
        /// </summary>
        private async Task<(DataReader dataReader, InMemoryRandomAccessStream ras)> GetDataReader(StorageFile file)
        {
            try
            {
                IBuffer protectedBuffer = await FileIO.ReadBufferAsync(file);
                byte[] result = protectedBuffer.ToArray();

                // This uses the parameterless constructor, the form meant for unprotection, unlike
                // the descriptor form used for protection above.
                var provider = new DataProtectionProvider();

                IBuffer buffer = CryptographicBuffer.CreateFromByteArray(result);
                InMemoryRandomAccessStream inMemoryStream = new InMemoryRandomAccessStream();
                InMemoryRandomAccessStream outMemoryStream = new InMemoryRandomAccessStream();

                // inMemoryStream receives the protected bytes and outMemoryStream the plain ones.
                // Both are written from position 0.
                var outputStream = inMemoryStream.GetOutputStreamAt(0);
                var datawriter = new DataWriter(outputStream);
                datawriter.WriteBuffer(buffer);

                // StoreAsync commits the written bytes to inMemoryStream, so the input stream
                // opened next at position 0 sees them.
                await datawriter.StoreAsync();
                await datawriter.FlushAsync();

                var inputStream = inMemoryStream.GetInputStreamAt(0);
                var outputStream2 = outMemoryStream.GetOutputStreamAt(0);
                try
                {
                    // If unprotecting fails, the method ends at once with (null, null).
                    await provider.UnprotectStreamAsync(inputStream, outputStream2);
                }
                catch (Exception err)
                {
                    var code = err.HResult;
                    return (null, null);
                }

                // Flushing first means outMemoryStream.Size counts all the plain bytes before it
                // is used as the load length.
                await outputStream2.FlushAsync();

                // Read from the in-memory stream to create IBuffer    
                DataReader dataReader = new DataReader(outMemoryStream.GetInputStreamAt(0));
                // Loading exactly Size bytes is what lets callers read everything with a single
                // ReadBuffer(stream.Size). For example, 1,024 plain bytes are loaded as 1,024 and
                // then read as one 1,024-byte buffer.
                await dataReader.LoadAsync((uint)outMemoryStream.Size);
                return (dataReader,outMemoryStream);


            }
            catch (FileNotFoundException fileNotFound)
            {
                // For a missing file, a localized error dialog naming the file is shown, and
                // control then reaches the final return of (null, null).
                string err = string.Format(RenviniaElearning.loader.GetString("errorLoading"), file.Name);
                DialogBuilder.SingleOkButtonDialog(err, "");
            }
            catch (InvalidCastException invalidData)
            {
                return (null, null);
            }
            catch (ArgumentException argumentEx)
            {
                return (null, null);
            }
            return (null, null);
        }

        /// <summary>
        /// Neither ByteDecrypt nor StringDecrypt unprotects anything; each only converts a buffer
        /// that is already plain.
        /// </summary>
        public byte[] ByteDecrypt(IBuffer unprotectedBuffer)
        {
            return unprotectedBuffer.ToArray();
        }

        public string StringDecrypt(IBuffer unprotectedBuffer)
        {
            // Encoding.UTF8 replaces invalid byte sequences with replacement characters instead of
            // throwing.
            return Encoding.UTF8.GetString(unprotectedBuffer.ToArray());
        }
    }
}
