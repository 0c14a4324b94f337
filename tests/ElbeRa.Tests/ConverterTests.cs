/*
 * Checks three of the app's value converters by calling Convert or ConvertBack directly, as a
 * binding would, and comparing the object returned.
 */
using ElbeRa.Classes;
using ElbeRa.Classes.Converters;
using Windows.UI.Xaml;
using Xunit;

namespace ElbeRa.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void DateConverterFormatsDayMonthYear()
        {
            // The ISO text comes back as day, month and four-digit year joined by dots, with the
            // time dropped.
            Assert.Equal("07.03.2024", new DateConverter().Convert("2024-03-07T10:00:00", typeof(string), null, ""));
        }

        [Fact]
        public void StatusCollapsedConverterCollapsesListedStatusesOnly()
        {
            var converter = new StatusCollapsedConverter();
            // The parameter lists status names split by |: ManualOffline is in the list so it
            // collapses, Online is not, and a null parameter collapses nothing.
            Assert.Equal(Visibility.Collapsed, converter.Convert(OnlineStatus.ManualOffline, typeof(Visibility), "Offline|ManualOffline", ""));
            Assert.Equal(Visibility.Visible, converter.Convert(OnlineStatus.Online, typeof(Visibility), "Offline|ManualOffline", ""));
            Assert.Equal(Visibility.Visible, converter.Convert(OnlineStatus.Offline, typeof(Visibility), null, ""));
        }

        [Fact]
        public void HexToUiColorConverterConvertsColorBack()
        {
            // ARGB 255, 51, 102, 153 is FF, 33, 66, 99 in hex, written with a leading # and alpha
            // first.
            Assert.Equal("#FF336699", new HexToUiColorConverter().ConvertBack(Windows.UI.Color.FromArgb(255, 51, 102, 153), typeof(string), null, ""));
        }
    }
}
