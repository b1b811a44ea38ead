/*
 * Describes one stock adjustment: a date, an account entry and a type, plus lines that pair an
 * item reference with a decimal volume difference.
 */
using Models.IntegrationAccSystem.DataModels.Enum;
using System;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels
{
    public class InventoryAdjustment
    {
        public DateTime Date { get; set; }
        public Entry AdjustmentAccount { get; set; }
        public InventoryAdjustmentType AdjustmentType { get; set; }
        /// <summary>
        /// Starts empty, so a new adjustment can take lines at once.
        /// </summary>
        public List<InventoryAdjustmentLine> Lines { get; set; } = new List<InventoryAdjustmentLine>();
    }

    public class InventoryAdjustmentLine
    {
        public string ItemRef { get; set; }
        public decimal VolumeDifference { get; set; }
    }
}
