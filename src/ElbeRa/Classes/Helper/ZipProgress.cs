namespace ElbeRa.Classes.Helper
{
    /// <summary>
    /// Progress of an extraction: Processed of Total entries, CurrentItem the entry just written.
    /// </summary>
    public class ZipProgress
    {
        public ZipProgress(int total, int processed, string currentItem)
        {
            Total = total;
            Processed = processed;
            CurrentItem = currentItem;
        }

        public int Total { get; }
        public int Processed { get; }
        public string CurrentItem { get; }
    }
}
