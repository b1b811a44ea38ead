/*
 * Always returns Visible, whatever accounting system is currently selected.
 */
using Models;
using DorteRel.Repositories;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Page.MappingVisibilties
{
    class Taxes 
    {
        public Visibility DetermineVisibilty()
        {
            return Visibility.Visible;
        }
    }
}
