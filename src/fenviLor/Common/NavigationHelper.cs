using System;
using System.Collections.Generic;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace fenviLor.Common
{
    /// <summary>
    /// Lets a page take part in keeping its state across navigation: raises LoadState when the page is
    /// navigated to and SaveState when it is left. The page calls OnNavigatedTo/OnNavigatedFrom from its own overrides.
    /// </summary>
    public class NavigationHelper : DependencyObject
    {
        private static readonly Dictionary<string, Dictionary<string, object>> SessionState = new Dictionary<string, Dictionary<string, object>>();

        private Page Page { get; set; }
        private string pageKey;

        public event LoadStateEventHandler LoadState;
        public event SaveStateEventHandler SaveState;

        public NavigationHelper(Page page)
        {
            Page = page;
        }

        public void OnNavigatedTo(NavigationEventArgs e)
        {
            int depth = Page.Frame?.BackStackDepth ?? 0;
            pageKey = "Page-" + depth;
            Dictionary<string, object> pageState = null;

            if (e.NavigationMode == NavigationMode.New)
            {
                // A new page drops what was kept for the pages that used to follow it.
                for (int i = depth; SessionState.Remove("Page-" + i); i++)
                {
                }
            }
            else
            {
                SessionState.TryGetValue(pageKey, out pageState);
            }

            LoadState?.Invoke(this, new LoadStateEventArgs(e.Parameter, pageState));
        }

        public void OnNavigatedFrom(NavigationEventArgs e)
        {
            var pageState = new Dictionary<string, object>();
            SaveState?.Invoke(this, new SaveStateEventArgs(pageState));
            if (pageKey != null)
            {
                SessionState[pageKey] = pageState;
            }
        }
    }

    public class LoadStateEventArgs : EventArgs
    {
        public object NavigationParameter { get; private set; }
        public Dictionary<string, object> PageState { get; private set; }

        public LoadStateEventArgs(object navigationParameter, Dictionary<string, object> pageState)
        {
            NavigationParameter = navigationParameter;
            PageState = pageState;
        }
    }

    public class SaveStateEventArgs : EventArgs
    {
        public Dictionary<string, object> PageState { get; private set; }

        public SaveStateEventArgs(Dictionary<string, object> pageState)
        {
            PageState = pageState;
        }
    }
}
