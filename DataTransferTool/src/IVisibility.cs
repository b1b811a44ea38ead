/*
 * Declares one method through which implementers report the WPF Visibility they should take.
 */
using System.Windows;


namespace DataTransferTool
{
    interface IVisibility
    {
        Visibility DetermineVisibilty();
    }
}
