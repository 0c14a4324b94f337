using System;
using System.Threading.Tasks;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.Library;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.ApplicationModel.Resources;
using Windows.Storage;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ElbeRa
{
    /// <summary>
    /// The start of the app: gives the app-wide state in <see cref="RenviniaElearning"/> its values
    /// and opens <see cref="MainPage"/> (login) in the window's root frame.
    /// </summary>
    sealed partial class App : Application
    {
        public App()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Invoked when the app is launched. A launch while the app is already running finds the
        /// root frame in place and only activates the window.
        /// </summary>
        protected override async void OnLaunched(LaunchActivatedEventArgs e)
        {
            Frame rootFrame = Window.Current.Content as Frame;

            if (rootFrame == null)
            {
                // The state is set before MainPage is created, since its constructor already
                // reads RenviniaStatus and the folders.
                await InitAppState();

                rootFrame = new Frame();
                Window.Current.Content = rootFrame;
            }

            if (rootFrame.Content == null)
            {
                rootFrame.Navigate(typeof(MainPage), e.Arguments);
            }

            Window.Current.Activate();
        }

        private static async Task InitAppState()
        {
            // The view-independent loader can be used from the worker threads that load the
            // manifest, too.
            RenviniaElearning.loader = ResourceLoader.GetForViewIndependentUse();

            RenviniaElearning.LocalFolder = ApplicationData.Current.LocalFolder;
            RenviniaElearning.TempFolder = ApplicationData.Current.TemporaryFolder;
            RenviniaElearning.LocalSettings = ApplicationData.Current.LocalSettings;
            RenviniaElearning.InstallationFolder = Package.Current.InstalledLocation;
            // The unzipped units; course pages find them as ms-appdata:///local/courses/<unit>.
            RenviniaElearning.CoursesFolder = await RenviniaElearning.LocalFolder.CreateFolderAsync("courses", CreationCollisionOption.OpenIfExists);

            RenviniaElearning.RenviniaStatus = new RenviniaStatus();
            RenviniaElearning.manifestLoader = new ManifestLoader();
            RenviniaElearning.manifestParser = new ManifestParser();
            RenviniaElearning.LibraryManager = new LibraryManager();
            RenviniaElearning.FdManager = new FreshdeskManager();
            RenviniaElearning.FdHelper = new FreshDeskHelper();
        }
    }
}
