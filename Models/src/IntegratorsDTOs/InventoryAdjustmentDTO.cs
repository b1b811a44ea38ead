/*
 * Describes inventory adjustment and transfer documents. Each is a header keyed by HDATE and HNO,
 * with quantity, price, note and the employee who made it, plus item lines of
 * InventoryItemChangeDTO. The two header types have the same shape except for Type: an adjustment
 * uses the TransactionAdjustmentType enum, while a transfer takes any string.
 */
using System;
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    public class InventoryAdjustmentDTO
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public TransactionAdjustmentType Type { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public string Note { get; set; }
        public string AdjustedBy { get; set; }
        public IList<InventoryItemChangeDTO> InventoryItems { get; set; }
    }

    /// <summary>
    /// One item line, with its on-hand, processed and total quantities and its unit and total cost.
    /// Nothing here derives one of these figures from the others.
    /// </summary>
    public class InventoryItemChangeDTO
    {
        public string ITEM_CODE { get; set; }
        public string Name { get; set; }
        public decimal OnHandQty { get; set; }
        public decimal ProccessedQty { get; set; }
        public decimal TotalQty { get; set; }
        public decimal UnitCost { get; set; }
        public decimal TotalCost { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// Has the same fields as InventoryAdjustmentDTO, but Type is a plain string, so any value is
    /// accepted.
    /// </summary>
    public class InventoryTransferDTO
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string Type { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public string Note { get; set; }
        public string AdjustedBy { get; set; }
        public IList<InventoryItemChangeDTO> InventoryItems { get; set; }
    }
}
