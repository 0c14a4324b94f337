using Windows.Foundation;
using Windows.Graphics.Display;
using Windows.UI.Xaml;

namespace ElbeRa.Classes.Helper
{
    /// <summary>
    /// Sizes of the app window and of the screen, each with the scale factor of the display.
    /// </summary>
    public static class ScreenDisplayHelper
    {
        /// <summary>
        /// The window's size in view pixels and the raw pixels per view pixel.
        /// </summary>
        public static (Size size, double scale) GetWindowResolution()
        {
            var bounds = Window.Current.Bounds;
            var scale = DisplayInformation.GetForCurrentView().RawPixelsPerViewPixel;
            return (new Size(bounds.Width, bounds.Height), scale);
        }

        /// <summary>
        /// The screen's size in raw pixels and the raw pixels per view pixel.
        /// </summary>
        public static (Size size, double scale) GetScreenResolutionInfo()
        {
            var displayInformation = DisplayInformation.GetForCurrentView();
            return (new Size(displayInformation.ScreenWidthInRawPixels, displayInformation.ScreenHeightInRawPixels),
                displayInformation.RawPixelsPerViewPixel);
        }
    }
}
