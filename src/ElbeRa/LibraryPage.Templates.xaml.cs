/*
 * Builds the library page's item templates from XAML strings and binds the page's controls to the
 * page's own properties in code. BindLibraryLayout gives each control a OneWay binding from
 * PageBinding and a template parsed by LoadTemplate. The course list template binds only text. Its
 * two panels get their visibility in CoursesListView_ContainerContentChanging, which runs each
 * course's Extra flag through converters that LookupConverter finds in page or application
 * resources.
 */
using ElbeRa.Classes.DataModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;

namespace ElbeRa
{
    public sealed partial class LibraryPage
    {
        /// <summary>
        /// XamlReader.Load parses each string on its own, so every template string must carry these
        /// namespace declarations for its elements and x:Name to resolve.
        /// </summary>
        const string TemplateNamespaces =
            "xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" " +
            "xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"";

        // Course entry showing its title, then its code
        const string CourseTitleTemplate =
            "<DataTemplate " + TemplateNamespaces + ">" +
                "<StackPanel>" +
                    "<TextBlock Text=\"{Binding Title, Mode=OneTime}\"/>" +
                    "<TextBlock Text=\"{Binding Code, Mode=OneTime}\"/>" +
                "</StackPanel>" +
            "</DataTemplate>";

        // Archived course entry showing its code, then its title
        const string CourseCodeTemplate =
            "<DataTemplate " + TemplateNamespaces + ">" +
                "<StackPanel>" +
                    "<TextBlock Text=\"{Binding Code, Mode=OneTime}\"/>" +
                    "<TextBlock Text=\"{Binding Title, Mode=OneTime}\"/>" +
                "</StackPanel>" +
            "</DataTemplate>";

        // Course list entry; the panels are shown or hidden by the course's Extra flag
        const string CourseListTemplate =
            "<DataTemplate " + TemplateNamespaces + ">" +
                "<Grid>" +
                    "<StackPanel x:Name=\"ExtraCollapsedPanel\">" +
                        "<TextBlock Text=\"{Binding Title, Mode=OneTime}\"/>" +
                        "<TextBlock Text=\"{Binding Code, Mode=OneTime}\"/>" +
                    "</StackPanel>" +
                    "<StackPanel x:Name=\"ExtraVisiblePanel\"/>" +
                "</Grid>" +
            "</DataTemplate>";

        // Week entry with the update button
        const string WeekTemplate =
            "<DataTemplate " + TemplateNamespaces + ">" +
                "<Grid>" +
                    "<Button Visibility=\"{Binding UpdateAvailable, Mode=OneWay, FallbackValue=Collapsed}\"/>" +
                "</Grid>" +
            "</DataTemplate>";

        /// <summary>
        /// Each binding uses the page as its source, so the controls show page properties whatever
        /// their DataContext is.
        /// </summary>
        void BindLibraryLayout(ComboBox coursesComboBox, ComboBox archivedComboBox, GridView weeksGridView,
            TextBlock downloadSizeText, ProgressBar coursesProgressBar, ListView coursesListView)
        {
            // Courses feeds both this combo box and coursesListView further down, so one
            // collection drives two views.
            coursesComboBox.SetBinding(ItemsControl.ItemsSourceProperty, PageBinding(nameof(Courses), BindingMode.OneWay));
            coursesComboBox.ItemTemplate = LoadTemplate(CourseTitleTemplate);

            archivedComboBox.SetBinding(ItemsControl.ItemsSourceProperty, PageBinding(nameof(Archived), BindingMode.OneWay));
            archivedComboBox.ItemTemplate = LoadTemplate(CourseCodeTemplate);

            // OneWay, so a new ComboWeeks collection for another course reaches the grid.
            weeksGridView.SetBinding(ItemsControl.ItemsSourceProperty, PageBinding(nameof(ComboWeeks), BindingMode.OneWay));
            weeksGridView.ItemTemplate = LoadTemplate(WeekTemplate);

            Binding sizeBinding = PageBinding(nameof(DownloadSize), BindingMode.OneWay);
            // The text shows "0" while the DownloadSize path cannot yield a value.
            sizeBinding.FallbackValue = "0";
            downloadSizeText.SetBinding(TextBlock.TextProperty, sizeBinding);

            // OneWay, so the bar follows CoursesProgress while the courses load.
            coursesProgressBar.SetBinding(RangeBase.ValueProperty, PageBinding(nameof(CoursesProgress), BindingMode.OneWay));

            coursesListView.SetBinding(ItemsControl.ItemsSourceProperty, PageBinding(nameof(Courses), BindingMode.OneWay));
            coursesListView.ItemTemplate = LoadTemplate(CourseListTemplate);
            // CourseListTemplate has no Visibility bindings, so this handler sets the panel
            // visibility each time a container receives a course.
            coursesListView.ContainerContentChanging += CoursesListView_ContainerContentChanging;
        }

        /// <summary>
        /// Path is resolved against the page itself, because Source is set to this.
        /// </summary>
        Binding PageBinding(string path, BindingMode mode)
        {
            return new Binding
            {
                Source = this,
                Path = new PropertyPath(path),
                Mode = mode
            };
        }

        /// <summary>
        /// Every template constant here has a DataTemplate root, so the cast holds; a string with
        /// another root would throw InvalidCastException.
        /// </summary>
        static DataTemplate LoadTemplate(string xaml)
        {
            return (DataTemplate)XamlReader.Load(xaml);
        }

        void CoursesListView_ContainerContentChanging(ListViewBase sender, ContainerContentChangingEventArgs args)
        {
            // Recycled containers and items that are not CourseItem are left untouched.
            if (args.InRecycleQueue || !(args.Item is CourseItem course))
                return;

            // This is the Grid built from CourseListTemplate; if the container has no template
            // root yet, nothing is set.
            FrameworkElement root = args.ItemContainer.ContentTemplateRoot as FrameworkElement;
            if (root == null)
                return;

            // FindName looks up the x:Name given in the template, so renaming a panel in
            // CourseListTemplate silently skips its update here.
            if (root.FindName("ExtraCollapsedPanel") is UIElement collapsedPanel)
                collapsedPanel.Visibility = (Visibility)LookupConverter("ExtraBoolToCollapsedConverter").Convert(course.Extra, typeof(Visibility), null, null);

            if (root.FindName("ExtraVisiblePanel") is UIElement visiblePanel)
                visiblePanel.Visibility = (Visibility)LookupConverter("ExtraBoolToVisibilityConverter").Convert(course.Extra, typeof(Visibility), null, null);
        }

        IValueConverter LookupConverter(string key)
        {
            // Page resources are checked first, so a page converter overrides an application
            // converter with the same key.
            return (IValueConverter)(Resources.ContainsKey(key) ? Resources[key] : Application.Current.Resources[key]);
        }
    }
}
