using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    public static class ControlExtensions
    {
        /// <summary>The parents of control that are a T, nearest first.</summary>
        public static IEnumerable<T> GetAncestor<T>(this Control control) where T : Control
        {
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
                if (parent is T match)
                    yield return match;
        }
    }
}
