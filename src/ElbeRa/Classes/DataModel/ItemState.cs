/*
 * Lists the stages an item passes through while downloading and unpacking.
 */
namespace ElbeRa.Classes.DataModel
{
    public enum ItemState
    {
        Default,
        Downloading,
        Unzipping,
        DownloadIdle
    }
}
