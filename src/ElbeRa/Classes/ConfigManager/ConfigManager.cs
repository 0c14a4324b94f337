/*
 * Keeps one process-wide configuration in static fields and stores it as JSON in a Windows storage
 * folder. CreateConfig or Init must set the folder and file name before Load can read them. Load
 * deserializes the file into Config and returns it. CreateConfig and SaveConfig both write Config
 * through StoreConfigAsJsonFile, which opens or creates the file and empties it before writing.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using Windows.Storage;

namespace ElbeRa.Classes.ConfigManager
{
    public class ConfigManager
    {
        public static string IniFilename = "configuration.json";
        public static StorageFile IniFile;
        public static StorageFolder IniFolder;
        /// <summary>
        /// Shared by every caller; it stays null until CreateConfig runs or Load reads a file.
        /// </summary>
        public static Configuration Config;

        /// <summary>
        /// Being async void, it returns no task, so the caller cannot await it and the file may
        /// still be being written when this returns.
        /// </summary>
        public static async void CreateConfig(string fileName, StorageFolder folder)
        {
            IniFolder = folder;
            IniFilename = fileName;
            // Starts from empty server addresses and zero ports, then sets only the storage
            // folder.
            Config = new Configuration("", "", 0, 0, 0);
            Config.NetworkStorageFolder = @"E:\jw_data_test_folder\content";
            var output = JsonConvert.SerializeObject(Config, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Include });
            // Writes compact JSON, not indented.
            await StoreConfigAsJsonFile(folder, JsonConvert.SerializeObject(Config), IniFilename);
        }

        /// <summary>
        /// Only records where Load and later saves look; nothing is read or written here.
        /// </summary>
        public static void Init(string fileName, StorageFolder folder)
        {
            IniFolder = folder;
            IniFilename = fileName;
        }

        // read configuration from json file
        public static async Task<Configuration> Load()
        {
            // A null IniFolder or a file not written yet ends in a null result rather than an
            // exception.
            try
            {
                IniFile = await IniFolder.GetFileAsync(IniFilename);
            }
            catch (NullReferenceException e)
            {
                return null;
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            if (IniFile == null) return null;

            Stream jsonStream = await IniFile.OpenStreamForReadAsync();

            using (StreamReader reader = new StreamReader(jsonStream))
            {
                string json = await reader.ReadToEndAsync();
                Config = JsonConvert.DeserializeObject<Configuration>(json);
                return Config;
            }
        }
            
        /// <summary>
        /// If Config is still null, Json.NET writes the literal null, and a later Load then returns
        /// null.
        /// </summary>
        public static async Task SaveConfig(StorageFolder folder, string filename)
        {
            var output = JsonConvert.SerializeObject(Config, Formatting.Indented);
            await StoreConfigAsJsonFile(folder, JsonConvert.SerializeObject(Config), filename);
        }

        public static async Task StoreConfigAsJsonFile(StorageFolder folder, string json, string filename)
        {
            StorageFile file = await folder.CreateFileAsync(filename, CreationCollisionOption.OpenIfExists);
            Stream data = await file.OpenStreamForWriteAsync();
            // OpenIfExists keeps the old bytes, so without truncation a shorter new JSON would
            // leave the tail of a longer old file behind it.
            data.SetLength(0);

            // Disposing the writer flushes the text and closes the underlying stream.
            using (StreamWriter sw = new StreamWriter(data))
            {
                sw.Write(json);
            }
        }
    }


    public class Configuration
    {
        public string PrimaryServerIp { get; set; }

        public string SecondaryServerIp { get; set; }

        public int PrimaryServerTcpPort { get; set; }

        public int SecondaryServerTcpPort { get; set; }

        public int UdpPort { get; set; }


        // storage locations

        public string NetworkStorageFolder { get; set; }


        /// <summary>
        /// Json.NET uses this only public constructor, matching its parameter names to JSON
        /// property names, then sets NetworkStorageFolder through its setter.
        /// </summary>
        public Configuration(string primaryServerIp, string secondaryServerIp, int primaryServerTcpPort, int secondaryServerTcpPort, int udpPort)
        {
            PrimaryServerIp = primaryServerIp;
            SecondaryServerIp = secondaryServerIp;
            PrimaryServerTcpPort = primaryServerTcpPort;
            SecondaryServerTcpPort = secondaryServerTcpPort;
            UdpPort = udpPort;

        }
    }

}
