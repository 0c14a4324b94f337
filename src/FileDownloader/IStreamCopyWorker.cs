/*
 * Copies one stream into another in the background, reports progress and completion through its
 * events, and can be cancelled.
 */
using System;
using System.IO;

namespace FileDownloader
{
    interface IStreamCopyWorker
    {
        event EventHandler<StreamCopyCompleteEventArgs> Completed;
        event EventHandler<StreamCopyProgressEventArgs> ProgressChanged;
        long Position { get; }

        void CopyAsync(Stream source, Stream destination, long sizeInBytes);
        void Cancel();
    };
}
