using System.Collections.Generic;
using System.Linq;
using Quavodor.Helpers;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using muxc = Microsoft.UI.Xaml.Controls;

namespace ElbeRa.Classes
{
    /// <summary>
    /// The menu of NavFrame: which menu item stands for which page, and the state of the items.
    /// Items are named by their x:Name (GetNavItemByName) or by the page they open (all other
    /// methods).
    /// </summary>
    public static class NavViewHelper
    {
        /// <summary>
        /// Tag of each menu item: the page name, then after '|' the argument the page is opened
        /// with. "MainPage" stands for logout, "HelpPage" and "TermsPage" for web links.
        /// </summary>
        private static readonly Dictionary<string, string> NavItemTags = new Dictionary<string, string>
        {
            { "FacilitatorNavItem", "FacilitatorPage" },
            { "DashNavItem", "DashboardPage" },
            { "GradeNavItem", "ItineraryPage" },
            { "LibraryNavItem", "LibraryPage" },
            { "HelpNavItem", "HelpPage" },
            { "StatusNavItem", "ConnectionStatusPage" },
            { "StatusNavItemSaintOnlineAvailable", "ConnectionStatusPage" },
            { "SyncNavItem", "DashboardPage|Refresh enrolments" },
            { "showArchiveItem", "LibraryPage|Archived courses" },
            { "CleanUpNavItem", "CleanupPage" },
            { "DataTransferNavItem", "DataTransferPage" },
            { "HomeNavItem", "MainPage" },
            { "PolicyNavItem", "TermsPage" }
        };

        public static muxc.NavigationView NavView { get; private set; }

        public static Frame NavContentFrame { get; set; }

        public static Frame NavRootFrame { get; set; }

        private static IEnumerable<muxc.NavigationViewItem> NavItems => NavView.MenuItems.OfType<muxc.NavigationViewItem>();

        /// <summary>
        /// Takes the menu of a new NavFrame and gives each of its items its tag.
        /// </summary>
        public static void InitNavView(muxc.NavigationView navView)
        {
            NavView = navView;
            foreach (var item in NavItems)
            {
                if (NavItemTags.TryGetValue(item.Name, out var tag))
                {
                    item.Tag = tag;
                }
            }
        }

        /// <summary>
        /// Page name and page argument of the menu item showing the given text (the invoked item);
        /// the argument is "" when the tag has none. Unknown text gives ("", "").
        /// </summary>
        public static (string, string) GetTagOfNavItem(string item)
        {
            var navItem = item == null ? null : NavItems.FirstOrDefault(i => i.Content as string == item);
            var tag = (navItem?.Tag as string ?? "").Split('|');
            return (tag[0], tag.Length > 1 ? tag[1] : "");
        }

        public static muxc.NavigationViewItem GetNavItemByName(string name)
        {
            return NavItems.FirstOrDefault(i => i.Name == name);
        }

        /// <summary>
        /// The visible menu item opening the given page without an argument (the first one if none
        /// is visible).
        /// </summary>
        private static muxc.NavigationViewItem GetNavItemByPage(string pageName)
        {
            var items = NavItems.Where(i => i.Tag as string == pageName).ToList();
            return items.FirstOrDefault(i => i.Visibility == Visibility.Visible) ?? items.FirstOrDefault();
        }

        /// <summary>
        /// Resets the icons of all menu items to black. The connection items keep their status
        /// colour.
        /// </summary>
        public static void BlackOutMenu()
        {
            foreach (var item in NavItems)
            {
                if (item.Icon != null && item.Tag as string != "ConnectionStatusPage")
                {
                    item.Icon.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Colours the icon of the menu item opening the given page, e.g. "FFee751e"; with
        /// blackOutMenu the other icons are reset first.
        /// </summary>
        public static void SetNavigationIconColor(string pageName, string hexColor, bool blackOutMenu)
        {
            if (blackOutMenu)
            {
                BlackOutMenu();
            }

            var icon = GetNavItemByPage(pageName)?.Icon;
            if (icon != null)
            {
                icon.Foreground = UIHelper.GetSolidColorBrush(hexColor);
            }
        }

        /// <summary>
        /// Selects the menu item of a page that is opened from code. With setIconColor its icon
        /// takes the corporate colour as if the item had been clicked.
        /// </summary>
        public static void SelectNavItemByName(string pageName, bool setIconColor = true)
        {
            var navItem = GetNavItemByPage(pageName);
            if (navItem == null)
            {
                return;
            }

            NavView.SelectedItem = navItem;
            if (setIconColor)
            {
                var hexColor = (Application.Current.Resources["CorporateColorBlue"] as SolidColorBrush)?.Color.ToString();
                SetNavigationIconColor(pageName, hexColor, true);
            }
        }

        /// <summary>
        /// Shows the connection item that fits the current status and gives its icon the status
        /// colour: the "local server available" item while online with a local server in reach.
        /// </summary>
        public static void SetConnectionButtonState()
        {
            var status = RenviniaElearning.RenviniaStatus;
            var saintAvailable = status.OnlineStatus == OnlineStatus.Online && status.LocalNetworkAvailable;

            var statusItem = GetNavItemByName("StatusNavItem");
            var saintItem = GetNavItemByName("StatusNavItemSaintOnlineAvailable");
            statusItem.Visibility = saintAvailable ? Visibility.Collapsed : Visibility.Visible;
            saintItem.Visibility = saintAvailable ? Visibility.Visible : Visibility.Collapsed;

            string hexColor;
            switch (status.OnlineStatus)
            {
                case OnlineStatus.Online:
                    hexColor = "FF659D67";
                    break;
                case OnlineStatus.LocalNetwork:
                case OnlineStatus.LocalNetworkOffline:
                    hexColor = "FF00ADEF";
                    break;
                case OnlineStatus.Emergency:
                    hexColor = "FFEE751E";
                    break;
                default:
                    hexColor = "FFFDC15A";
                    break;
            }

            var icon = (saintAvailable ? saintItem : statusItem).Icon;
            if (icon != null)
            {
                icon.Foreground = UIHelper.GetSolidColorBrush(hexColor);
            }
        }

        /// <summary>
        /// Enables the back button of the menu, e.g. when a unit is opened from the library.
        /// </summary>
        public static void SetBackButton(bool enabled)
        {
            NavView.IsBackEnabled = enabled;
        }
    }
}
