/*
 * Static UI helpers. IsValidChar checks a string against a controller's character rules and backs
 * SyncItem's name validation. LoopOverStringData feeds a list of entries, optionally led by an
 * empty entry, to a callback. FindLogicalChildren walks a WPF logical tree, and
 * SetVisibiltyToAllChilds uses it to set one visibility on a whole subtree.
 */
using DataTransferTool.Helper;
using Models;
using DorteRel.Pipe.AccountingSystem;
using DorteRel.Pipe.AccountingSystem.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Helper
{
    public static class Util
    {
        public static bool IsValidChar(BaseController controller, string str)
        {
            // A string passes only if none of its chars is in NotValidChars and its length is at
            // most MaxValidCharCount. With a maximum of 10, "ABC" passes and any 11-char string
            // fails.
            bool charative = str.All(o => !controller.NotValidChars.Contains(o));
            bool byLength = str.Length <= controller.MaxValidCharCount;

            // Because we can't detect the default code page of the accounting system, only allow ansi chars (also helpfull with deslecting )
            if (charative && byLength)
            {
                if (controller.OnlyAsciiCharValid)
                {
                    // This runs only after both earlier checks pass and can only turn the result
                    // to false. For example, "é" (code 233) fails.
                    charative = str.All(c => c <= 127);
                }
            }

            return charative && byLength;
        }
        public static void LoopOverStringData(List<Entry> list, Action<Entry> item, bool addEmptyItem = true)
        {
            // Copying lets the empty leading entry be inserted without changing the caller's list.
            List<Entry> ls = new List<Entry>(list);
            if (addEmptyItem)
            {
                ls.Insert(0, new Entry("", ""));
            }

            if (ls != null)
            {
                foreach (var hybird in ls)
                {
                    item?.Invoke(hybird);
                }
            }
        }
        /// <summary>
        /// Lazy depth-first pre-order walk: each match is yielded before its own descendants, and
        /// children that are not DependencyObjects, such as plain text content, are skipped.
        /// </summary>
        public static IEnumerable<T> FindLogicalChildren<T>(this DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
            {
                foreach (object rawChild in LogicalTreeHelper.GetChildren(depObj))
                {
                    if (rawChild is DependencyObject)
                    {
                        DependencyObject child = (DependencyObject)rawChild;

                        if (child is T)
                        {
                            yield return (T)child;
                        }

                        foreach (T childOfChild in FindLogicalChildren<T>(child))
                        {
                            yield return childOfChild;
                        }
                    }
                }
            }
        }

        internal static void SetVisibiltyToAllChilds(UIElement parent, Visibility visibility)
        {
            parent.Visibility = visibility;
            // Reaches every logical descendant, not only direct children, after the parent itself
            // has been set.
            foreach (UIElement child in Util.FindLogicalChildren<UIElement>(parent))
            {
                child.Visibility = visibility;
            }
        }
    }
}
