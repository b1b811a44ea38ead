/*
 * Prints an optional discount summary block on receipt, cashier and KDS printouts. Per-target
 * config values decide whether the block prints and which column of the second table in the
 * dataset groups the discount rows. Rows with a positive DC_AMT and a non-empty grouping value are
 * grouped, and each group gets one line with its name and negated summed amount. A heading is
 * written to _arr before the group lines, and the receipt builder gets an empty line and a line
 * after them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Models.Enum;
using DorteRel.Helper;
using Models;
using PrintXP.POSPrinter;
using ZENMETOR.Util;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
 //Printing Functions

        private void PrintDiscountInfo(DataSet da, List<string[]> _arr,string strformat,ReceiptBuilder<DocumentPrinter> rcp,PrintTo printTo)
        {


            // These defaults hold for any printTo value the switch does not match, so those
            // targets print no discount block.
            bool DISCINFOPRINT = false;
            var footerdesctype = DicountFooterPrintType.DicountName;
            switch (printTo)
            {
                case Models.Enum.PrintTo.CashierPrinter:
                case Models.Enum.PrintTo.Receipt:
                    // Receipt and cashier targets read CF182: field 4 must equal "1" to enable the
                    // block, and field 5 is parsed to an integer and cast to the footer type.
                    DISCINFOPRINT = clsConfig.codevals("CF182", 4) == "1";
                    footerdesctype = (DicountFooterPrintType)clsUtil.str2int32(clsConfig.codevals("CF182", 5));
                    break;
                case Models.Enum.PrintTo.KDSPrinter:
                    // KDS reads the same two settings from CF161 fields 14 and 15.
                    DISCINFOPRINT = clsConfig.codevals("CF161", 14) == "1";
                    footerdesctype = (DicountFooterPrintType)clsUtil.str2int32(clsConfig.codevals("CF161", 15));
                    break;
            }

            if (DISCINFOPRINT)
            {
                // NAME is the default key, used for DicountName and for any type not matched in the
                // switch.
                string GrouprBy = "NAME";
                switch (footerdesctype)
                {
                    case DicountFooterPrintType.UserDefinedType:
                        GrouprBy = "UserDefinedType_NAME2";
                        break;
                    case DicountFooterPrintType.Category:
                        GrouprBy = "CATEGORY_NAME";
                        break;
                }
                // The heading prints only if at least one row qualifies; the Where below repeats
                // this predicate so the heading never appears without group lines.
                if (da.Tables[1].Rows.OfType<DataRow>()
                                                .Any(row => {
                                                         return clsUtil.str2float(row["DC_AMT"]?.ToString())> 0 && !string.IsNullOrEmpty(row[GrouprBy]?.ToString());
                                                 }))
                {
                    PrintLineInTwoLanguages(_arr,
                                                                            clsConfig.getprintmsg("8498"), null, 3, Alignment.Middle);

                    da.Tables[1].Rows.OfType<DataRow>()
                                                .Where(row => {
                                                    return clsUtil.str2float(row["DC_AMT"]?.ToString())>0 && !string.IsNullOrEmpty(row[GrouprBy]?.ToString());
                                                })
                                                .GroupBy(x => x[GrouprBy]?.ToString())
                                                .Select(x => new
                                                {
                                                    Name = footerdesctype == DicountFooterPrintType.DicountName && (x.All(y => y["DC_BAS"]?.ToString() == "DC998") || x.All(y => y["DC_BAS"]?.ToString() == "DC999")) ? "Discount" : x.Key,
                                                    Percent = x.Key,
                                                    AMT = x.Select(y =>
                                                    {
                                                        // qty is fixed at 1, so each row adds its DC_AMT
                                                        // unchanged. For example, rows of 2.5 and 1.5 in one
                                                        // group give 4.0, printed as " : -" followed by the
                                                        // amount formatted with strformat and passed through
                                                        // WrapAmountValue.
                                                        double qty = 1;
                                                        return clsUtil.str2float(y["DC_AMT"]) * qty;
                                                    }).ToList().Sum(z => clsUtil.str2float(z))
                                                }).ToList().ForEach(r =>
                                                {
                                                    // The name is printed directly followed by the group
                                                    // key; under DicountName, when every row in a group has
                                                    // DC_BAS DC998, or every row has DC999, the text is
                                                    // "Discount" plus the key.
                                                    PrintDoubleLineInTwoLanguages(
                                                        _arr,
                                                        r.Name + r.Percent,
                                                        " : -" + WrapAmountValue(printTo,
                                                                                 r.AMT.ToString(strformat)));
                                                });
                       // These two builder calls sit inside the Any check, so they are skipped
                       // when no row qualifies.
                       rcp.AddEmptyLine(1);

                       rcp.AddLine(1);
                    }



            }
        }

    
    }

}
