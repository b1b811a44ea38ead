/*
 * Plain data holder with ten string properties describing one size of an item: item and size
 * codes, name, price, a value each for DineIn, QServe, Delivery and DriveThru, sort code and
 * modifier template.
 */
using ZENMETOR.Util;
using PRINTHILL;
using PrintXP.POSPrinter;

using DorteRel.Common;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public class ItemSize
    {
        public string ItemCode { get; set; }
        public string SizeCode { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
        public string DineIn { get; set; }
        public string QServe { get; set; }
        public string Delivery { get; set; }
        public string DriveThru { get; set; }
        public string SortCode { get; set; }
        public string ModifierTemplate { get; set; }
    }
}
