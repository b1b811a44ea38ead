/*
 * Per-size row for an item, with separate nullable prices by channel and by meal period, a cost, a
 * sort order and an active value. It also holds the sets of order, sale and deleted-order lines
 * that use this size.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class ITEM_SIZE
    {
        public ITEM_SIZE()
        {
            // All three line collections start empty, so a new size has no lines and callers can
            // add to them directly.
            this.DELETED_ORDER_D = new HashSet<DELETED_ORDER_D>();
            this.ORDER_D = new HashSet<ORDER_D>();
            this.SALE_D = new HashSet<SALE_D>();
        }

        public string SizeCode { get; set; }
        public string ItemCode { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> DineIn { get; set; }
        public Nullable<decimal> QServe { get; set; }
        public Nullable<decimal> Delivery { get; set; }
        public Nullable<decimal> DriveThru { get; set; }
        public Nullable<decimal> Breakfast { get; set; }
        public Nullable<decimal> Lunch { get; set; }
        public Nullable<decimal> Dinner { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public string TM_CODE { get; set; }
        public Nullable<int> SortCode { get; set; }
        public Nullable<int> Active { get; set; }

        public virtual ICollection<DELETED_ORDER_D> DELETED_ORDER_D { get; set; }
        public virtual ITEM ITEM { get; set; }
        public virtual ICollection<ORDER_D> ORDER_D { get; set; }
        public virtual ICollection<SALE_D> SALE_D { get; set; }
    }

}
