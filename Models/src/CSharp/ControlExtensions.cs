/*
 * Windows Forms helpers for control trees. One clips a child's bounds to a scrollable container's
 * client area. The others walk the Controls collections recursively, either to collect controls of
 * a given type or to remove one control wherever it sits in the tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Models.CSharp
{
    public static class ControlExtensions
    {
        /// <summary> 
        /// Gets the part of the child rectangle that is displayed. Will be Rectangle.Empty if child is not visible at all 
        /// </summary> 
        public static Rectangle GetVisibleRectangle(this ScrollableControl sc, Control child)
        {
            // Bounds is in the parent's client coordinates, and the intersection with
            // sc.ClientRectangle only makes sense in the same coordinates. So child must be a
            // direct child of sc. If nothing overlaps, Intersect leaves Rectangle.Empty.
            var controlRect = child.Bounds;

            // Now calculate the intersection of the control bound with the 
            // clientrectangle. This gives you the visible part of the control 
            controlRect.Intersect(sc.ClientRectangle);
            return controlRect;
        }

        /// <summary>
        /// Recursively searches <paramref name="control"/> children, returning all children 
        /// of the specified type, <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">Control type to find</typeparam>
        /// <param name="control">Root Control</param>
        /// <returns>Every child of <paramref name="control"/> directly or indirectly inheriting from <typeparamref name="T"/>.</returns>
        /// <exception cref="NullReferenceException">
        /// <paramref name="control"/> parameter is null.</exception>
        public static IEnumerable<T> FindAllChildrenByType<T>(this Control control)
        {
            IEnumerable<Control> controls = control.Controls.Cast<Control>();
            // The sequence is lazy, and for a given control it yields that control's own direct
            // children of type T before any deeper matches. The root itself is never included. A
            // null control throws as soon as this line runs.
            return controls.OfType<T>().Concat(controls.SelectMany(ctrl => FindAllChildrenByType<T>(ctrl)));
        }

        public static void RemoveControl(this Control control, Control controlToRemove)
        {
            // Checks every child against controlToRemove and then recurses into any child that has
            // children of its own, so a match at any depth of the tree is targeted, not just
            // direct children.
            foreach (Control c in control.Controls)
            {
                if (c.Equals(controlToRemove)) control.Controls.Remove(controlToRemove);
                if (c.Controls != null && c.Controls.Count > 0) RemoveControl(c, controlToRemove);
            }
        }
    }
}
