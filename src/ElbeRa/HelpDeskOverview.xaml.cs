using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using System.Collections.ObjectModel;
using ElbeRa.Classes;
using fenviLor;
using fenviLor.Common;
using Button = Windows.UI.Xaml.Controls.Button;

namespace ElbeRa
{
    /// <summary>
    /// Eine Page, auf der die Helpdesk-Tickets des Users geladen und in einem <see cref="GridView"/> angezeigt werden.
    /// </summary>
    public sealed partial class HelpDeskOverview : Page
    {
        private ObservableCollection<TicketResponseModel> _tickets = new ObservableCollection<TicketResponseModel>();

        public NavigationHelper NavigationHelper { get; }

        /// <summary>
        /// Erhält oder legt die Collection der <see cref="TicketResponseModel"/>s fest, die im GridView angezeigt werden sollen.
        /// </summary>
        public ObservableCollection<TicketResponseModel> Tickets
        {
            get => _tickets;
            set
            {
                // Compares by reference, so assigning the same collection instance raises no
                // change notification.
                if (_tickets == value)
                    return;
                _tickets = value;
                NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Meldet die Änderung einer Eigenschaft.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Erzeugt eine Instanz der HelpdeskOverview-Klasse.
        /// </summary>
        public HelpDeskOverview()
        {
            this.InitializeComponent();

            this.NavigationHelper = new NavigationHelper(this);
            this.NavigationHelper.LoadState += this.navigationHelper_LoadState;
            this.NavigationHelper.SaveState += this.navigationHelper_SaveState;
        }

        /// <summary>
        /// Füllt die Page mit Inhalt, der bei der Navigation übergeben wird. Gespeicherte Zustände werden ebenfalls
        /// bereitgestellt, wenn eine Seite aus einer vorherigen Sitzung neu erstellt wird.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedTo(e);

            // Required keeps this page instance across navigations, so Tickets still holds the
            // last list when the page is shown again.
            NavigationCacheMode = NavigationCacheMode.Required;

            if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Online)
            {
                Tickets = new ObservableCollection<TicketResponseModel>(Database.GetAllTickets(RenviniaElearning.CurrentUser.RenviniaId));
            } 

            // Refreshes only when the list is empty, for example offline on first visit or when
            // the database holds no tickets. A null collection gives a null Count, so no refresh
            // runs.
            if (Tickets?.Count == 0)
            {
                RefreshTickets();
            }

            // Re-evaluates every x:Bind on the page so the grid picks up a newly assigned
            // collection.
            Bindings.Update();
        }

        /// <summary>
        /// Holt alle Tickets des aktuellen Users.
        /// </summary>
        private async void RefreshTickets()
        {
            // Empties the grid while the progress ring is shown. If the fetch yields null or the
            // app is offline, the list stays empty.
            Tickets?.Clear();
            Progress.Visibility = Visibility.Visible;
            List<TicketResponseModel> tickets;
            await RenviniaElearning.FdManager.GetAllTicketsByMail();
            // The returned list only signals success. The grid is filled from the database,
            // re-read for the current user.
            tickets = await RenviniaElearning.FdManager.GetAllTicketsByMail();

            if (tickets != null)
            {
                if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Online)
                {
                    Tickets = new ObservableCollection<TicketResponseModel>(Database.GetAllTickets(RenviniaElearning.CurrentUser.RenviniaId));
                }

                Bindings.Update();
            }

            Progress.Visibility = Visibility.Collapsed;
        }

        private void navigationHelper_LoadState(object sender, LoadStateEventArgs e)
        {
        }

        /// <summary>
        /// Behält den Seitenstatus bei und führt alle anderen erforderlichen Aufgaben aus, wenn eine Page nicht mehr angezeigt wird.
        /// </summary>
        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedFrom(e);
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }

        private void CourseOverviewPanel_OnLoaded(object sender, RoutedEventArgs e)
        {            
        }

        /// <summary>
        /// Helpdesk; Topics
        /// Öffnet die Helpdesk-Seite zum gewählten Thema oder das Feedback im Web.
        /// </summary>
        private async void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            // The XAML tags are "course", "technical", "account" and "web". Any tag other than
            // "web" is passed to HelpdeskPage as its navigation parameter.
            var tag = (sender as Button)?.Tag.ToString();

            if (tag == "web")
            {
                await Windows.System.Launcher.LaunchUriAsync(WebLinkHelper.LearningUri("support/feedback"));
                return;
            }

            var currentFrame = NavViewHelper.NavView.Content as Frame;
            currentFrame?.Navigate(typeof(HelpdeskPage), tag);
        }

        /// <summary>
        /// Aktualisiert die Liste der <see cref="Tickets"/> dieser Page.
        /// </summary>
        private void Refresh_OnClick(object sender, RoutedEventArgs e)
        {
            RefreshTickets();
        }
    }
}
