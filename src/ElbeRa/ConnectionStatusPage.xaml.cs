/*
 * Hosts a page that passes its navigation events to a NavigationHelper and hooks that helper's
 * load and save state events to handlers that keep no state. On arrival the page also turns on
 * navigation caching and shows the system back button.
 */
using fenviLor.Common;
using System.Net.NetworkInformation;
using Windows.Storage;
using Windows.UI;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using System.Security.Cryptography;
using Windows.UI.Xaml.Data;
using Windows.Graphics.Display;

namespace ElbeRa
{
    public sealed partial class ConnectionStatusPage : Page
    {

        public NavigationHelper NavigationHelper { get; }

        public ConnectionStatusPage()
        {
            this.InitializeComponent();

            // Setup the navigation helper
            this.NavigationHelper = new NavigationHelper(this);
            // Subscribing in the constructor hooks both state events before any navigation reaches
            // the page.
            this.NavigationHelper.LoadState += navigationHelper_LoadState;
            this.NavigationHelper.SaveState += navigationHelper_SaveState;
        }

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedTo(e);
            // With caching enabled, the frame can reuse this page instance on later navigations
            // instead of building a new one.
            NavigationCacheMode = NavigationCacheMode.Enabled;
            // Shows the system back button for the current view on every arrival to this page.
            Windows.UI.Core.SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = Windows.UI.Core.AppViewBackButtonVisibility.Visible;

        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Passes the departure to the helper, matching the OnNavigatedTo call above.
            this.NavigationHelper.OnNavigatedFrom(e);
            

        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }

        private void Pivot_OnLoaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
