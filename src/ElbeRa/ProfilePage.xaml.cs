/*
 * A page that forwards its navigation events to a NavigationHelper, which raises the LoadState and
 * SaveState events wired in the constructor, and on each arrival keeps itself cached and hides the
 * back button.
 */
using fenviLor.Common;
using Windows.UI.Core;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

//The Blank Page item template is documented at https://go.microsoft.com/fwlink/?LinkId=234238

namespace ElbeRa
{
    public sealed partial class ProfilePage : Page
    {
        public NavigationHelper NavigationHelper { get; }

        public ProfilePage()
        {
            this.InitializeComponent();

            this.NavigationHelper = new NavigationHelper(this);
            this.NavigationHelper.LoadState += this.navigationHelper_LoadState;
            this.NavigationHelper.SaveState += this.navigationHelper_SaveState;
        }

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedTo(e);

            // Required keeps this page instance in the frame's cache, so navigating back to it
            // reuses the same object instead of constructing a new one.
            this.NavigationCacheMode = NavigationCacheMode.Required;
            // The back button setting belongs to the current view, not to this page.
            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Collapsed;
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedFrom(e);
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }
    }
}
