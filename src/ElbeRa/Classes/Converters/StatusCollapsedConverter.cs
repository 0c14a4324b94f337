/*
 * Collapses a bound OnlineStatus when it appears in a '|'-separated list of status names given as
 * the converter parameter; otherwise, or with no parameter, the element stays visible.
 */
namespace ElbeRa.Classes.Converters
{
    using System;
    using System.Linq;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Data;

    public sealed class StatusCollapsedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (!(parameter is string strValues))
                return Visibility.Visible;

            if (string.IsNullOrEmpty(strValues))
                return Visibility.Visible;

            // For a parameter "A|B", A is tested first, then B, and the first match returns
            // Collapsed.
            var statusStrArr = strValues.Split('|').ToList();
            foreach (string str in statusStrArr)
            {
                // Enum.Parse matches names case-sensitively here and throws on a name OnlineStatus
                // doesn't define.
                var status = (OnlineStatus) Enum.Parse(typeof(OnlineStatus), str);
                if ((OnlineStatus) value == status)
                    return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
    }
}
