using System;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace Quavodor.Helpers
{
    /// <summary>
    /// Visual-tree look-ups by element name, and brushes from hex colour strings.
    /// </summary>
    public static class UIHelper
    {
        /// <summary>
        /// Depth-first search below root for the element of type T named name; null if there is none.
        /// </summary>
        public static T FindNameInSubtree<T>(DependencyObject root, string name) where T : FrameworkElement
        {
            if (root == null)
            {
                return null;
            }

            int count = VisualTreeHelper.GetChildrenCount(root);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(root, i);
                if (child is T element && element.Name == name)
                {
                    return element;
                }

                T found = FindNameInSubtree<T>(child, name);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        public static T FindChild<T>(this DependencyObject parent, string childName) where T : FrameworkElement
        {
            return FindNameInSubtree<T>(parent, childName);
        }

        /// <summary>
        /// Brush of a colour given as "#RRGGBB" or "#AARRGGBB".
        /// </summary>
        public static SolidColorBrush GetSolidColorBrush(string hex)
        {
            string value = hex.Replace("#", "");
            byte a = 255;
            if (value.Length == 8)
            {
                a = Convert.ToByte(value.Substring(0, 2), 16);
                value = value.Substring(2);
            }

            byte r = Convert.ToByte(value.Substring(0, 2), 16);
            byte g = Convert.ToByte(value.Substring(2, 2), 16);
            byte b = Convert.ToByte(value.Substring(4, 2), 16);
            return new SolidColorBrush(Color.FromArgb(a, r, g, b));
        }
    }
}
