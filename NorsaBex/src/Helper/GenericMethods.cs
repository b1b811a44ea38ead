/*
 * Walks a WPF visual tree depth-first and lazily yields each descendant, at any depth, that is of
 * type T.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace NorsaBex.Helper
{
    public static class GenericMethods
    {
        public static IEnumerable<T> FindVisualChildren<T>(this DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }
                    // Recursion runs even after a match, so matches nested inside a matching
                    // element are also returned, parent first; the start object itself is never
                    // yielded.
                    foreach (T childOfChild in FindVisualChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }
    }
}
