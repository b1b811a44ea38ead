/*
 * Holds a required POSGrid together with an optional list of merged cell ranges and two switches,
 * one for visible columns only and one for grid styling; a null grid is rejected, while the list
 * may stay null.
 */
using C1.Win.C1FlexGrid;
using System;
using ZENMETOR.Util;
using System.Collections.Generic;

namespace POPs.OPERATING
{
    public class SheetGrid
    {
        public bool UseGridStyling { get; set; } = true;
        public SheetGrid(POSGrid grid, List<CellRange> listOfMergedCells = null, bool printOnlyVisibleColumns = false, bool useGridStyling = true)
        {
            Grid = grid ?? throw new ArgumentNullException(nameof(grid));
            ListOfMergedCells = listOfMergedCells;
            PrintOnlyVisibleColumns = printOnlyVisibleColumns;
            UseGridStyling = useGridStyling;
        }
        public POSGrid Grid { get; }
        public List<CellRange> ListOfMergedCells { get; }
        public bool PrintOnlyVisibleColumns { get; set; }
    }
}
