using System;
using Windows.UI.Xaml.Data;

namespace ElbeRa.Classes.Converters
{
    /// <summary>
    /// Puts the converter parameter and a space before the value, e.g. parameter "Class" and value
    /// "A" give "Class A". A missing parameter leaves the value as it is.
    /// </summary>
    public sealed class PrependStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (parameter == null)
            {
                return value?.ToString();
            }

            return parameter + " " + value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
    }
}
