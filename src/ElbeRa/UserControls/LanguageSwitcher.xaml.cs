/*
 * Lets the user switch the app's display language with buttons whose Tag holds a language code. A
 * click passes that code to SetLanguage, which first asks CheckAvailableLanguages whether the
 * language is English or is among the user's Windows preferred languages. If it is not,
 * SetLanguage returns false and the click handler shows a dialog that can open the Windows
 * language settings. If it is, SetLanguage sets the primary language override, resets the resource
 * contexts, restyles the four language buttons and updates the text flow direction. The handler
 * then raises GetEventFromLanguageSwitcher.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Windows.ApplicationModel.Core;
using Windows.ApplicationModel.Resources.Core;
using Windows.Foundation;
using Windows.Globalization;
using Windows.Storage;
using Windows.System;
using Windows.System.UserProfile;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Notifications;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Shapes;
using ElbeRa.Classes;
using ElbeRa.Classes.Helper;

namespace ElbeRa.UserControls
{
    public sealed partial class LanguageSwitcher : UserControl
    {
        /// <summary>
        /// Subscribers receive true only after a switch succeeds. A failed switch never raises the
        /// event.
        /// </summary>
        public delegate void LanguageSwitchedDelegate(bool switched);
        public event LanguageSwitchedDelegate GetEventFromLanguageSwitcher;
        public LanguageSwitcher()
        {
            InitializeComponent();
        }
        private async void ButtonLanguageSwitch_OnClick(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            // The button's Tag must hold the exact code that SetLanguage compares against, such as
            // "en-US", "ar", "es" or "fr".
            var isoCode = button.Tag.ToString();
            var state = await SetLanguage(isoCode);
            if (!state) ShowLanguageInstallPopup();
            else GetEventFromLanguageSwitcher?.Invoke(true);
        }
        private async void ShowLanguageInstallPopup()
        {
            // The dialog is run through the main view's dispatcher so that it is shown on the UI
            // thread.
            await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, async () =>
            {
                int dialog = await DialogBuilder.TwoButtonDialog(
                    "The language you requested is not installed. Please click on 'Open language settings'.\n\nThis opens your windows language settings. Here click on 'add language', choose your language and then 'continue' and after that review your optional settings and click 'install'\n\n" +
                    "After the language has been successfully installed, try to switch again to your language in th RENVINIA app.\n" +
                    "------------------------------------------------------------------------------------------\n" +
                    "El idioma solicitado no está instalado. Haga clic en 'Abrir configuración de idioma'.\n\nSe abrirá la configuración de idioma de Windows. Aqui haga click en 'agregar idioma', elija su idioma y luego 'continuar' y despues de eso revise su configuracion opcional y haga click en 'instalar'\n\n" +
                    "Después de que el idioma se haya instalado correctamente, intente cambiar de nuevo a su idioma en la aplicación RENVINIA.\n" +
                    "------------------------------------------------------------------------------------------\nاللغة التي طلبتها غير مثبتة. الرجاء النقر فوق \"فتح إعدادات اللغة\". \n\nإعدادات لغة Windows الخاصة بك. انقر هنا فوق\" إضافة لغة \"، واختر لغتك ثم\" متابعة \"وبعد ذلك راجع الإعدادات الاختيارية وانقر فوق\" تثبيت \"\n\n" +
                    "\"ثبيت اللغة بنجاح ، حاول التبديل مرة أخرى إلى لغتك في تطبيق RENVINIA. " +
                    "\n------------------------------------------------------------------------------------------\n" +
                    "La langue demandée n'est pas installée. Veuillez cliquer sur 'Ouvrir les paramètres de langue'.\n\nCela ouvre vos paramètres de langue Windows. Cliquez sur 'Ajouter une langue', choisissez votre langue, puis 'Continuer' et ensuite vérifiez vos paramètres facultatifs et cliquez sur 'Installer'\n\n" +
                    "Une fois la langue installée, essayez à nouveau de changer de langue dans l'application RENVINIA.\n",
                    "Open language settings", "Cancel", "");
                // Only a result of 0 is acted on. Any other result closes the dialog with no
                // further action.
                switch (dialog)
                {
                    case 0:
                        Analytics.TrackEvent("Open language settings clicked");
                        // The ms-settings:regionlanguage URI opens the Windows region and language
                        // settings page.
                        var success = await Launcher.LaunchUriAsync(new Uri("ms-settings:regionlanguage"));
                        break;
                }
            });
        }
        private void SetStyle(Button btn, bool selected)
        {
            // Shows the button when it is selected and collapses it otherwise, so a collapsed
            // button takes no layout space.
            btn.Visibility = selected ? Visibility.Visible : Visibility.Collapsed;
        }
        public async Task<bool> CheckAvailableLanguages(string requestedLanguageCode)
        {
            // Only the first two letters are compared, so "en-US" becomes "en". A code shorter
            // than two characters makes Substring throw ArgumentOutOfRangeException.
            var reqLangCode = requestedLanguageCode.ToLower().Substring(0, 2);
            // English is always accepted without checking the user's preferred languages.
            if (reqLangCode == "en") return true;
            var languages = GlobalizationPreferences.Languages;
            var allowed = false;
            foreach (var language in languages)
            {
                // Each preferred language tag is reduced to its two-letter ISO name, so "fr-FR"
                // matches a requested "fr". The loop stops at the first match.
                var cultureInfo = new CultureInfo(language);
                if (cultureInfo.TwoLetterISOLanguageName == reqLangCode.ToLower())
                {
                    allowed = true;
                    break;
                }
            }
            if (!allowed)
            {
                // Only failed checks are reported to App Center, tagged with the two-letter code.
                Analytics.TrackEvent("Requested language " + reqLangCode + " missing");
            }
            return allowed;
        }
        private async Task<bool> SetLanguage(string isoCode)
        {
            // A language that fails the check changes nothing and makes the caller show the
            // install dialog.
            if (!await CheckAvailableLanguages(isoCode)) return false;
            ApplicationLanguages.PrimaryLanguageOverride = isoCode;
            var context = ResourceContext.GetForCurrentView();
            // Both resource contexts are reset so that later resource lookups pick up the new
            // language override instead of the earlier qualifier values.
            ResourceContext.GetForCurrentView().Reset();
            ResourceContext.GetForViewIndependentUse().Reset();

            await Task.Delay(100);
            var btnStyleRoundCancel = "RoundCancelStyle";
            var btnStyleRoundCorp = "CorporateRoundButton";
            // Exactly one button gets the corporate style when the code matches its comparison,
            // and the rest get the cancel style. For example, "es" highlights btnLanguageEs only.
            // English must arrive as "en-US" exactly; "en" highlights no button.
            btnLanguage.Style = (Style)App.Current.Resources[isoCode == "en-US" ? btnStyleRoundCorp : btnStyleRoundCancel];
            btnLanguageAr.Style = (Style)App.Current.Resources[isoCode == "ar" ? btnStyleRoundCorp : btnStyleRoundCancel];
            btnLanguageEs.Style = (Style)App.Current.Resources[isoCode == "es" ? btnStyleRoundCorp : btnStyleRoundCancel];
            btnLanguageFr.Style = (Style)App.Current.Resources[isoCode == "fr" ? btnStyleRoundCorp : btnStyleRoundCancel];
            // Right-to-left flow is taken from the current culture. The same flag is stored in the
            // static RenviniaElearning.isRightToLeftSupported for other code to read.
            this.FlowDirection = CultureInfo.CurrentCulture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            RenviniaElearning.isRightToLeftSupported = CultureInfo.CurrentCulture.TextInfo.IsRightToLeft;

            CultureInfos();
            return true;
        }
        private void CultureInfos()
        {
        }
    }
}
