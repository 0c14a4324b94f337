using System;
using System.ComponentModel;

namespace FileDownloader
{
    /// <summary>
    /// Raised once a download ends, with its final outcome.
    /// </summary>
    public class DownloadFileCompletedArgs : EventArgs
    {
        public DownloadFileCompletedArgs(CompletedState state)
        {
            State = state;
        }

        public CompletedState State { get; private set; }
    }

    /// <summary>
    /// Raised while a download runs, with the bytes received so far out of the total.
    /// </summary>
    public class DownloadFileProgressChangedArgs : ProgressChangedEventArgs
    {
        public DownloadFileProgressChangedArgs(int progressPercentage, long bytesReceived, long totalBytesToReceive)
            : base(progressPercentage, null)
        {
            BytesReceived = bytesReceived;
            TotalBytesToReceive = totalBytesToReceive;
        }

        public long BytesReceived { get; private set; }

        public long TotalBytesToReceive { get; private set; }
    }

    /// <summary>
    /// Raised by an IStreamCopyWorker when its copy ends.
    /// </summary>
    class StreamCopyCompleteEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised by an IStreamCopyWorker while it copies.
    /// </summary>
    class StreamCopyProgressEventArgs : EventArgs
    {
    }
}
