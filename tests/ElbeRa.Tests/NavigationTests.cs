/*
 * Checks that the menu's page names resolve to Page types. The first test reads NavViewHelper's
 * private static tag table by reflection, keeps the text before the first '|' of each tag, and
 * resolves it with NavFrame.GetTypeByString against the app assembly. The second test passes names
 * that match no page and expects null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ElbeRa.Classes;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace ElbeRa.Tests
{
    public class NavigationTests
    {
        private static readonly Assembly App = typeof(NavFrame).Assembly;

        [Fact]
        public void EveryPageTheMenuNamesResolvesToThatPage()
        {
            // The menu's tag table, read as NavViewHelper.InitNavView hands it to the items.
            var tags = (Dictionary<string, string>)typeof(NavViewHelper)
                .GetField("NavItemTags", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // HelpPage and TermsPage are left out, and Distinct keeps a page named by several
            // items from being checked twice.
            var pages = tags.Values.Select(tag => tag.Split('|')[0])
                .Where(name => name != "HelpPage" && name != "TermsPage").Distinct().ToList();

            Assert.NotEmpty(pages);
            foreach (var name in pages)
            {
                var type = NavFrame.GetTypeByString(name, App);
                Assert.True(type != null, $"no page for the menu tag {name}");
                Assert.Equal(name, type.Name);
                Assert.True(type.IsSubclassOf(typeof(Page)));
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("NavViewHelper")]
        public void NameOfNoPageGivesNull(string name)
        {
            // NavViewHelper is a type in the same assembly but not a Page, so it still resolves to
            // null.
            Assert.Null(NavFrame.GetTypeByString(name, App));
        }
    }
}
