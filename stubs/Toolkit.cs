// Stands in for the Windows Community Toolkit (Microsoft.Toolkit.Uwp.Helpers, .UI, .UI.Animations, .UI.Controls,
// .UI.Converters), which is not served here: the members the app calls, written as plain code over Windows.UI.Xaml
// and Windows.Storage.
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Storage.Search;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media.Animation;

namespace Microsoft.Toolkit.Uwp.Helpers
{
    public static class StorageFileHelper
    {
        /// <summary>
        /// Whether the folder holds a file of this name; with isRecursive, also in any folder below it.
        /// </summary>
        public static async Task<bool> FileExistsAsync(this StorageFolder folder, string fileName, bool isRecursive = false)
        {
            if (!isRecursive)
            {
                return await folder.TryGetItemAsync(fileName) is StorageFile;
            }
            var files = await folder.CreateFileQueryWithOptions(new QueryOptions { FolderDepth = FolderDepth.Deep }).GetFilesAsync();
            return files.Any(file => string.Equals(file.Name, fileName, StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace Microsoft.Toolkit.Uwp.UI
{
    public static class ListViewExtensions
    {
        public static void DeselectAll(this ListViewBase list)
        {
            if (list.SelectionMode == ListViewSelectionMode.Single)
            {
                list.SelectedItem = null;
            }
            else
            {
                list.SelectedItems.Clear();
            }
        }
    }
}

namespace Microsoft.Toolkit.Uwp.UI.Animations
{
    /// <summary>
    /// Default runs the animation at an even pace; Quadratic eases it in the given EasingMode.
    /// </summary>
    public enum EasingType
    {
        Default,
        Quadratic
    }

    /// <summary>
    /// Builds an opacity animation and runs it as a Storyboard on the element it is started on; the same
    /// builder can be started on several elements.
    /// </summary>
    public sealed class AnimationBuilder
    {
        private double to;
        private double? from;
        private TimeSpan? delay;
        private TimeSpan? duration;
        private EasingType easingType;
        private EasingMode easingMode;

        public static AnimationBuilder Create()
        {
            return new AnimationBuilder();
        }

        public AnimationBuilder Opacity(double to, double? from = null, TimeSpan? delay = null, TimeSpan? duration = null,
            EasingType easingType = EasingType.Default, EasingMode easingMode = EasingMode.EaseOut)
        {
            this.to = to;
            this.from = from;
            this.delay = delay;
            this.duration = duration;
            this.easingType = easingType;
            this.easingMode = easingMode;
            return this;
        }

        public Task StartAsync(UIElement element)
        {
            var animation = new DoubleAnimation
            {
                To = to,
                From = from,
                BeginTime = delay,
                Duration = new Duration(duration ?? TimeSpan.FromMilliseconds(400))
            };
            if (easingType == EasingType.Quadratic)
            {
                animation.EasingFunction = new QuadraticEase { EasingMode = easingMode };
            }
            Storyboard.SetTarget(animation, element);
            Storyboard.SetTargetProperty(animation, nameof(UIElement.Opacity));
            var storyboard = new Storyboard();
            storyboard.Children.Add(animation);
            var completion = new TaskCompletionSource<bool>();
            storyboard.Completed += (sender, args) => completion.TrySetResult(true);
            storyboard.Begin();
            return completion.Task;
        }
    }
}

namespace Microsoft.Toolkit.Uwp.UI.Controls
{
    /// <summary>
    /// A notification shown over the page: Show sets its content and makes it visible, Dismiss hides it.
    /// </summary>
    public class InAppNotification : ContentControl
    {
        public InAppNotification()
        {
            Visibility = Visibility.Collapsed;
        }

        public bool ShowDismissButton { get; set; }

        public TimeSpan AnimationDuration { get; set; }

        public void Show(object content)
        {
            Content = content;
            Visibility = Visibility.Visible;
        }

        public void Dismiss()
        {
            Visibility = Visibility.Collapsed;
        }
    }
}

namespace Microsoft.Toolkit.Uwp.UI.Converters
{
    /// <summary>
    /// Turns true into TrueValue and anything else into FalseValue; a value given as text in markup (such as
    /// "Collapsed") is turned into the Visibility it names.
    /// </summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        public object TrueValue { get; set; } = Visibility.Visible;

        public object FalseValue { get; set; } = Visibility.Collapsed;

        public object Convert(object value, Type targetType, object parameter, string language)
        {
            var result = value is true ? TrueValue : FalseValue;
            return result is string text ? Enum.Parse<Visibility>(text) : result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotSupportedException();
        }
    }
}
