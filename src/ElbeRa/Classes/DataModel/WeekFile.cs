namespace ElbeRa.Classes.DataModel
{
    /// <summary>
    /// One file a unit offers for download (manifest "availableFiles").
    /// </summary>
    public class WeekFile
    {
        public string FileName { get; set; }
        public int FileSize { get; set; }
        public string Version { get; set; }
        public string Language { get; set; }
    }
}
