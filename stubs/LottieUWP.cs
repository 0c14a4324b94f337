// Stands in for LottieUWP, the animation renderer, which is not served here. The view is a plain control that shows
// nothing: PlayAsync sets the end progress and completes. Utils.CloseQuietly really disposes.
using System;
using System.Threading.Tasks;
using Windows.UI.Xaml.Controls;

namespace LottieUWP
{
    public class LottieAnimationView : UserControl
    {
        public float Progress { get; set; }

        public Task PlayAsync(double fromProgress, double toProgress, bool looped)
        {
            Progress = (float)toProgress;
            return Task.CompletedTask;
        }
    }
}

namespace LottieUWP.Utils
{
    public static class Utils
    {
        /// <summary>
        /// Disposes the object, if any, and ignores an exception from disposing it.
        /// </summary>
        public static void CloseQuietly(this IDisposable closeable)
        {
            try
            {
                closeable?.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }
}
