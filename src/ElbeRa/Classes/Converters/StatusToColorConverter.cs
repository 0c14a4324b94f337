/*
 * Maps a status string to a display Color, case-insensitively, with a blue default, and formats a
 * brush back as an ARGB hex string.
 */
using System;
using Windows.UI;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

namespace ElbeRa.Classes.Converters
{
    /// <summary>
    /// Converts a status string to the colour used to display it.
    /// </summary>
    internal class StatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            try
            {
                // Values of zero or one character get the default blue without reaching the
                // switch.
                if (value.ToString().Length <= 1)
                    return new SolidColorBrush(Color.FromArgb(255, 0, 173, 239)).Color;

                // ToLower makes "Open" and "OPEN" both hit the "open" case.
                switch (value.ToString().ToLower())
                {
                    case "open":
                        return new SolidColorBrush(Color.FromArgb(255, 0, 173, 239)).Color;
                    case "pending":
                        return new SolidColorBrush(Color.FromArgb(255, 253, 193, 90)).Color;
                    case "in progress":
                        return new SolidColorBrush(Color.FromArgb(255, 101, 157, 103)).Color;
                    // "resolved" and "in progress" share the same green.
                    case "resolved":
                        return new SolidColorBrush(Color.FromArgb(255, 101, 157, 103)).Color;
                    default:
                        // Any status not listed falls back to the same blue as "open".
                        return new SolidColorBrush(Color.FromArgb(255, 0, 173, 239)).Color;
                }
            }
            catch (NullReferenceException)
            {
                return new SolidColorBrush(Color.FromArgb(255, 0, 173, 239)).Color;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            SolidColorBrush convertedValue = value as SolidColorBrush;
            // Each channel becomes two uppercase hex digits in A, R, G, B order, so A=255, R=0,
            // G=173, B=239 gives "#FF00ADEF".
            return "#" + convertedValue.Color.A.ToString("X2") + convertedValue.Color.R.ToString("X2") + convertedValue.Color.G.ToString("X2") + convertedValue.Color.B.ToString("X2");
        }
    }
}
