// Stands in for WinUI 2 (Microsoft.UI.Xaml.Controls: NavigationView, NavigationViewItem, WebView2), which is not served
// here. Plain controls on Windows.UI.Xaml that hold what the markup and code give them: the navigation view shows its
// Content only and raises no events; the web view shows nothing and has no CoreWebView2 (it stays null). The
// CoreWebView2 types are the real ones from the Microsoft.Web.WebView2 package.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Microsoft.UI.Xaml.Controls
{
    public class NavigationView : ContentControl
    {
        public IList<object> MenuItems { get; } = new List<object>();

        public UIElement PaneFooter { get; set; }

        public bool IsPaneOpen { get; set; }

        public object SelectedItem { get; set; }

        public bool IsBackEnabled { get; set; }

        public event TypedEventHandler<NavigationView, NavigationViewItemInvokedEventArgs> ItemInvoked;

        public event TypedEventHandler<NavigationView, NavigationViewSelectionChangedEventArgs> SelectionChanged;

        public event TypedEventHandler<NavigationView, NavigationViewBackRequestedEventArgs> BackRequested;
    }

    public class NavigationViewItemBase : ContentControl
    {
    }

    public class NavigationViewItem : NavigationViewItemBase
    {
        public IconElement Icon { get; set; }
    }

    public sealed class NavigationViewItemInvokedEventArgs
    {
        public object InvokedItem { get; }

        public NavigationViewItemBase InvokedItemContainer { get; }
    }

    public sealed class NavigationViewSelectionChangedEventArgs
    {
    }

    public sealed class NavigationViewBackRequestedEventArgs
    {
    }

    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; }

        public Uri Source { get; set; }

        public event TypedEventHandler<WebView2, CoreWebView2NavigationStartingEventArgs> NavigationStarting;

        public event TypedEventHandler<WebView2, CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public event TypedEventHandler<WebView2, CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        public Task EnsureCoreWebView2Async()
        {
            return Task.CompletedTask;
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment)
        {
            return Task.CompletedTask;
        }

        public Task<string> ExecuteScriptAsync(string javascriptCode)
        {
            return Task.FromResult<string>(null);
        }

        public void NavigateToString(string htmlContent)
        {
        }
    }
}
