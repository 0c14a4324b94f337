/*
 * Records whether an operation ended in success, cancellation or failure.
 */
namespace FileDownloader
{
    public enum CompletedState
    {
        Succeeded,
        Canceled,
        Failed
    }
}
