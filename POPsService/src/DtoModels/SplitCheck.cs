/*
 * Summarises one part of a split check: its net sales, its total and its items. Each item has a
 * sort position, code, name, double quantity and total. Items starts empty.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class SplitCheck
    {
        public decimal NetSales { get; set; }
        public decimal TotalAmount { get; set; }
        public List<SplitCheckItem> Items { get; set; } = new List<SplitCheckItem>();
    }

    public class SplitCheckItem
    {
        public int Sort { get; set; }
        public string ItemCode { get; set; }
        public string Name { get; set; }
        public double Qty { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
