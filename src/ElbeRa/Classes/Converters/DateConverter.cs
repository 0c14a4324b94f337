/*
 * Value converters for XAML bindings: one rewrites a value's text as a day.month.year date, and
 * two read hex color text, with or without #, into a UWP SolidColorBrush or a bare Color and write
 * it back as #AARRGGBB. The two color converters share the same parsing steps.
 */
using System;
using Windows.UI;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace ElbeRa.Classes.Converters
{
    public sealed class DateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Null gives null; any other value is parsed from its ToString text by DateTime.Parse,
            // so that text must be a date the current culture accepts.
            if (value == null)
            {
                return null;
            }

            return DateTime.Parse(value.ToString()).ToString("dd.MM.yyyy");
        }
        
        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // Gives a DateTimeOffset, not a DateTime, parsed the same way.
            return DateTimeOffset.Parse(value.ToString());
        }
    }

    public class HexToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            byte A;
            byte boffset = 0;
            // Text of one character or less, such as a lone #, yields null, and so does a null
            // value, whose NullReferenceException the catch turns into null.
            try 
	        {   if (value.ToString().Length > 1)
                {
                    string strColor = value.ToString().Replace("#", "");
                    // Eight digits read as AARRGGBB: 80FF0000 gives A 128, then the offset moves
                    // to 2 for R 255, G 0, B 0. Other lengths read RRGGBB from the start with A
                    // 255, so 336699 gives 51, 102, 153.
                    if (strColor.Length == 8)
                    {
                        A = System.Convert.ToByte(strColor.Substring(boffset, 2), 16);
                        boffset = 2;
                    }
                    else
                        A = System.Convert.ToByte("ff", 16);
                    byte R = System.Convert.ToByte(strColor.Substring(boffset, 2), 16);
                    boffset = (byte)(boffset + 2);
                    byte G = System.Convert.ToByte(strColor.Substring(boffset, 2), 16);
                    boffset = (byte)(boffset + 2);
                    byte B = System.Convert.ToByte(strColor.Substring(boffset, 2), 16);
                    return new SolidColorBrush(Windows.UI.Color.FromArgb(A, R, G, B));// UWP
                }
                return null;
	         }
	        catch (NullReferenceException){ return null;  }
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            var p = value as SolidColorBrush;
            // All four channels are written, so a six-digit input comes back with an FF alpha.
            return "#" + p.Color.A.ToString("X2") + p.Color.R.ToString("X2") + p.Color.G.ToString("X2") + p.Color.B.ToString("X2"); // UWP
        }
    }

    public class HexToUiColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            byte A;
            byte boffset = 0;
            try
            {
                if (value.ToString().Length > 1)
                {
                    string strColor = value.ToString().Replace("#", "");
                    if (strColor.Length == 8)
                    {
                        A = System.Convert.ToByte(strColor.Substring(boffset, 2), 16);
                        boffset = 2;
                    }
                    else
                        A = System.Convert.ToByte("ff", 16);
                    byte R = System.Convert.ToByte(strColor.Substring(boffset, 2), 16);
                    boffset = (byte)(boffset + 2);
                    byte G = System.Convert.ToByte(strColor.Substring(boffset, 2), 16);
                    boffset = (byte)(boffset + 2);
                    byte B = System.Convert.ToByte(strColor.Substring(boffset, 2), 16);
                    return new SolidColorBrush(Windows.UI.Color.FromArgb(A, R, G, B)).Color;// UWP
                }
                return null;
            }
            catch (NullReferenceException) { return null; }

        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // Expects a boxed Color, not a brush.
            var p = (Color)value;
            return "#" + p.A.ToString("X2") + p.R.ToString("X2") + p.G.ToString("X2") + p.B.ToString("X2");// UWP

        }
    }


}
