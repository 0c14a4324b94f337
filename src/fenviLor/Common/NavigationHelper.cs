using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace fenviLor.Common
{
    /// <summary>
    /// Raises LoadState when the page is navigated to and SaveState when it is left. The page calls
    /// OnNavigatedTo/OnNavigatedFrom from its own overrides.
    /// </summary>
    public class NavigationHelper : DependencyObject
    {
        public event LoadStateEventHandler LoadState;
        public event SaveStateEventHandler SaveState;

        public NavigationHelper(Page page)
        {
        }

        public void OnNavigatedTo(NavigationEventArgs e)
        {
            LoadState?.Invoke(this, new LoadStateEventArgs());
        }

        public void OnNavigatedFrom(NavigationEventArgs e)
        {
            SaveState?.Invoke(this, new SaveStateEventArgs());
        }
    }

    public class LoadStateEventArgs : EventArgs
    {
    }

    public class SaveStateEventArgs : EventArgs
    {
    }
}
