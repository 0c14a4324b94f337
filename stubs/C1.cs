// Stands in for ComponentOne C1.Xaml (C1.Xaml, C1.Xaml.Document, C1.Xaml.FlexViewer), the PDF viewer, which is not
// served here. The viewer is a plain control that renders nothing; the StorageFolder extension really checks.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using C1.Xaml.Document;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI.Xaml.Controls;

namespace C1.Xaml
{
    public static class Extensions
    {
        /// <summary>
        /// Whether the folder holds a folder of this name.
        /// </summary>
        public static async Task<bool> ContainsFolderAsync(this StorageFolder folder, string name)
        {
            return await folder.TryGetItemAsync(name) is StorageFolder;
        }
    }
}

namespace C1.Xaml.Document
{
    public class C1DocumentSource
    {
        public void ClearContent()
        {
        }
    }

    public class C1PdfDocumentSource : C1DocumentSource
    {
        public Task LoadFromStreamAsync(IRandomAccessStream stream, string password)
        {
            return Task.CompletedTask;
        }
    }

    public class C1Hyperlink
    {
        public C1LinkTarget LinkTarget { get; }
    }

    public class C1LinkTarget
    {
    }

    public class C1LinkTargetFile : C1LinkTarget
    {
        public string FileName { get; }
    }
}

namespace C1.Xaml.FlexViewer
{
    public enum FlexViewerTool
    {
        ShowThumbnails,
        Search,
        SelectText,
        FullScreen
    }

    public class ToolMenuItem
    {
        public FlexViewerTool Tool { get; }
    }

    public class HyperlinkClickedEventArgs : CancelEventArgs
    {
        public C1Hyperlink Hyperlink { get; }
    }

    public class C1FlexViewerPane
    {
        public event EventHandler<HyperlinkClickedEventArgs> HyperlinkClicked;

        public bool UseAsyncRendering { get; set; }

        public bool PrintingEnabled { get; set; }
    }

    /// <summary>
    /// Holds the document it is given; it shows no pages and offers no tools.
    /// </summary>
    public class C1FlexViewer : Control
    {
        public C1DocumentSource DocumentSource { get; set; }

        public C1FlexViewerPane Pane { get; } = new C1FlexViewerPane();

        public IList<ToolMenuItem> ToolMenuItems { get; } = new List<ToolMenuItem>();
    }
}
