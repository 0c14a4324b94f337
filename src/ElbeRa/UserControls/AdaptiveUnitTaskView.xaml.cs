/*
 * Shows a unit's tasks as a row of coloured cells. Setting StudentUnit also makes the unit the
 * control's DataContext. Each time the wrap grid loads, it rebuilds one cell per task and shares a
 * width of 186 among them.
 */
using System.Runtime.InteropServices;
using ElbeRa.Classes.DataModel;
using Quavodor.Helpers;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ElbeRa.UserControls
{
    public sealed partial class AdaptiveUnitTaskView : UserControl
    {
        /// <summary>
        /// StudentUnit Dependency Property
        /// </summary>
        public static readonly DependencyProperty StudentUnitProperty =
            DependencyProperty.Register(
                nameof(StudentUnit),
                typeof(StudentUnitItem),
                typeof(AdaptiveUnitTaskView),
                new PropertyMetadata(default(StudentUnitItem),
                    (d, e) => ((AdaptiveUnitTaskView)d).DataContext = e.NewValue));

        /// <summary>
        /// Gets or sets the StudentUnit property.
        /// </summary>
        public StudentUnitItem StudentUnit
        {
            get
            {
                return (StudentUnitItem)GetValue(StudentUnitProperty);
            }
            set
            {
                SetValue(StudentUnitProperty, value);
            }
        }

        public AdaptiveUnitTaskView()
        {
            this.InitializeComponent();
            this.DataContext = StudentUnit;
        }

        /// <summary>
        /// One element per task of the unit, in a row 186 wide: filled with the task's status
        /// colour, or only outlined in it when the task is outlined.
        /// </summary>
        private void UnitTaskWrapGrid_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Clearing first means a repeated Loaded event replaces the cells instead of adding a
            // second set.
            this.UnitTaskWrapGrid.Children.Clear();
            // With no unit or no task list, the grid is left empty.
            if (this.StudentUnit?.Tasks == null)
            {
                return;
            }
            foreach (var task in this.StudentUnit.Tasks)
            {
                var background = UIHelper.GetSolidColorBrush(task.StatusColor);
                var element = new Grid { Margin = new Thickness(1) };
                // bool.Parse accepts only "True" or "False" in any letter case; any other text
                // throws FormatException.
                if (!bool.Parse(task.Outlined))
                {
                    element.Background = background;
                }
                else
                {
                    // An outlined cell has no fill, only a 2-wide border in the status colour.
                    element.BorderBrush = background;
                    element.BorderThickness = new Thickness(2);
                }
                this.UnitTaskWrapGrid.Children.Add(element);
            }

            // A COMException from setting the two layout values is ignored, and the cells added
            // above stay.
            try
            {
                // Example: with 4 tasks all four sit in one row, each 186 / 4 = 46.5 wide. The
                // check skips a zero count.
                if (this.StudentUnit.Tasks.Count > 0)
                {
                    this.UnitTaskWrapGrid.MaximumRowsOrColumns = this.StudentUnit.Tasks.Count;
                    this.UnitTaskWrapGrid.ItemWidth = 186f / this.StudentUnit.Tasks.Count;
                }
            }
            catch (COMException)
            {
                // Don't care
            }
        }
    }
}
