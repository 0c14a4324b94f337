using ElbeRa.Classes.DataModel;
using fenviLor.Common;
using Newtonsoft.Json;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace ElbeRa
{
    /// <summary>
    /// A ticket to the helpdesk on the topic given as navigation parameter: the topic buttons of
    /// <see cref="HelpDeskOverview"/> pass "course", "technical" or "account"; the login page
    /// passes "errorNoLogin" after a crash, with the crash details in
    /// <see cref="RenviniaElearning.CrashInfo"/>.
    /// </summary>
    public sealed partial class HelpdeskPage : Page
    {
        private string topic = "";

        public NavigationHelper NavigationHelper { get; }

        public HelpdeskPage()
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

            topic = e.Parameter as string ?? "";
            // Before a login there is no user, so the email is typed in.
            EmailBox.Text = RenviniaElearning.CurrentUser?.Email ?? "";
            DescriptionBox.Text = topic == "errorNoLogin" ? RenviniaElearning.CrashInfo ?? "" : "";
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            this.NavigationHelper.OnNavigatedFrom(e);
        }

        private void navigationHelper_SaveState(object sender, SaveStateEventArgs e)
        {
        }

        private async void SendButton_OnClick(object sender, RoutedEventArgs e)
        {
            SendButton.IsEnabled = false;
            Progress.Visibility = Visibility.Visible;

            FormModel form = new FormModel()
            {
                Email = EmailBox.Text,
                UserData = "",
                ProblemDescription = DescriptionBox.Text,
                Subject = SubjectBox.Text,
                ConnectionStatus = RenviniaElearning.RenviniaStatus.OnlineStatus.ToString(),
                FormType = "",
                Category = topic,
                Topic = topic,
                DeviceDescription = "",
                NegativeFeedback = "",
                PositiveFeedback = "",
                Satisfaction = "",
                SystemInformation = JsonConvert.SerializeObject(RenviniaElearning.SystemInfo)
            };

            // Without internet the ticket is stored and sent later; the dialog tells which.
            var (success, ticket) = await RenviniaElearning.FdManager.CreateTicket(form);
            RenviniaElearning.FdHelper.ShowSendStatus(success, ticket);

            Progress.Visibility = Visibility.Collapsed;
            SendButton.IsEnabled = true;

            if (success && Frame.CanGoBack)
            {
                Frame.GoBack();
            }
        }

        private void CancelButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (Frame.CanGoBack)
            {
                Frame.GoBack();
            }
        }
    }
}
