/*
 * Builds a cash-in slip as an ordered list of printer commands and then either prints it or
 * renders it to an image. Each entry is a string array from DocumentPrinter.GetContent, tagged
 * FORMAT, FONT or STR, so the order of entries is the order of the printed layout. The slip has a
 * header, a title, cashbox, employee and time lines, and a denomination table with a cash line. It
 * then adds one such block per foreign currency and a grand total converted into the local amount.
 * When the configured language is ARA, every row is written with its columns in reverse order.
 */
using PayPlus;
using DorteRel.Helper;
using RenneRix;
using PrintXP.POSPrinter;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using ZENMETOR;
using ZENMETOR.Util;
using System.Data.SqlClient;
using PRINTHILL;
using System.Security.Cryptography.X509Certificates;
using Models;

namespace DorteRel.Repositories
{
    public partial class CashierRepository : BaseRepository
    {
		/// <summary>
		/// lbMoney sets the row count, so meQty and lbTotal must have at least as many entries or
		/// the loop below throws; slipWidth matters only when getReceiptImage is true.
		/// </summary>
		private static Bitmap DirectPrintCashIn(string _title, string G_CashBox_Name, string G_EMPLOYEE, string[] lbMoney, string[] meQty, string[] lbTotal, string lbCashTotal, string meCash, string lbCash, bool getReceiptImage, int? slipWidth = null, string posId = null, IEnumerable<ForeignCashUnit> foreignCash = null)
		{
			string PTitle = _title;
			List<string[]> list_main = new List<string[]>();
			// The builder is given list_main, and its header and one empty line are requested
			// before this method appends anything itself.
			ReceiptBuilder<DocumentPrinter> receiptBuilder = new ReceiptBuilder<DocumentPrinter>(list_main);
			// Holds the denomination, quantity and formatted total of each row, so the table can
			// be written in either column order.
			string[, ] strArray = new string[lbMoney.Length, 3];
			receiptBuilder.AddHeader();
			receiptBuilder.AddEmptyLine(1);

			// FORMAT and FONT entries change the state for every STR entry after them until they
			// are reset, which is why each block switches back to NEAR and FONT1.
			list_main.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
			list_main.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg(PTitle)));
			list_main.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
			list_main.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
			list_main.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
			// The label paired with the cashbox name depends on the title: one key picks a
			// different message, and any other title keeps the default.
			string word = clsConfig.getmsg("5391");
			if (PTitle == "6771")
			{
				word = clsConfig.getmsg("6778");
			}
			// The same two values are passed in swapped order, so label and value trade sides in
			// Arabic.
			if (clsConfig.CFLang == "ARA")
			{
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(G_CashBox_Name + "/" + G_EMPLOYEE, word + "/" + clsConfig.getprintmsg("5375"))));
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(DateTime.Now.ToString(), clsConfig.getprintmsg("1775"))));
			}
			else
			{
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getprintmsg("5375") + "/" + word, G_EMPLOYEE + "/" + G_CashBox_Name)));
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getprintmsg("1775"), DateTime.Now.ToString())));
			}
			list_main.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
			if (clsConfig.CFLang == "ARA")
			{
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(clsConfig.getprintmsg("1523"), clsConfig.getprintmsg("1911") + "          ", clsConfig.getprintmsg("5019"))));
			}
			else
			{
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(clsConfig.getprintmsg("5019"), "          " + clsConfig.getprintmsg("1911"), clsConfig.getprintmsg("1523"))));
			}
			list_main.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
			// Writes one row per denomination; an empty lbMoney gives a table with only its column
			// headings.
			for (int i = 0; i < lbMoney.Length; i++)
			{
				strArray[i, 0] = lbMoney[i];
				strArray[i, 1] = meQty[i];
				// Only the total is reformatted to the current precision; the denomination and
				// quantity are printed as given.
				strArray[i, 2] = Util.GetNumberByCurrentPrecision(lbTotal[i]);
				if (clsConfig.CFLang == "ARA")
				{
					list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(strArray[i, 2], strArray[i, 1] + "               ", strArray[i, 0])));
				}
				else
				{
					list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(strArray[i, 0], "               " + strArray[i, 1], strArray[i, 2])));
				}
			}
			if (clsConfig.CFLang == "ARA")
			{
				// meCash is parsed to a number before formatting, while lbCash is printed as its
				// label unchanged.
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsUtil.str2float(meCash, false).ToString(Util.GetPriceFormat(true)), lbCash)));
			}
			else
			{
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(lbCash, clsUtil.str2float(meCash, false).ToString(Util.GetPriceFormat(true)))));
			}
			// Each foreign currency gets its own titled block with the same column headings, its
			// unit rows and its own cash line.
			if (foreignCash != null)
			{
				foreach (var fc in foreignCash)
				{
					list_main.Add(DocumentPrinter.GetContent("STR", "", ""));
					list_main.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
					list_main.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
					list_main.Add(DocumentPrinter.GetContent("STR", "", fc.currency.Name));
					list_main.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
					list_main.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
					list_main.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
					if (clsConfig.CFLang == "ARA")
					{
						list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(clsConfig.getprintmsg("1523"), clsConfig.getprintmsg("1911") + "          ", clsConfig.getprintmsg("5019"))));
					}
					else
					{
						list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(clsConfig.getprintmsg("5019"), "          " + clsConfig.getprintmsg("1911"), clsConfig.getprintmsg("1523"))));
					}
					list_main.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

					for (int i = 0; i < fc.cashUnits.Count; i++)
					{
						string unitName = fc.cashUnits[i].UnitName;
						string qty = fc.cashUnits[i].Qty.ToString();
						// Foreign amounts are formatted with that currency's format, not the local
						// price format.
						string unitTotal = fc.cashUnits[i].Total.ToString(Util.GetCurrencyFormat(fc.currency.Code));
						if (clsConfig.CFLang == "ARA")
						{
							list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(unitTotal, qty + "               ", unitName)));
						}
						else
						{
							list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(unitName, "               " + qty, unitTotal)));
						}
					}
					if (clsConfig.CFLang == "ARA")
					{
						list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(fc.Cash.ToString(Util.GetCurrencyFormat(fc.currency.Code)), lbCash)));
					}
					else
					{
						list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(lbCash, fc.Cash.ToString(Util.GetCurrencyFormat(fc.currency.Code)))));
					}
				}
			}
			
			list_main.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
			list_main.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
			// Start from the local total, then add each foreign amount divided by its rate. For
			// example, a local total of 100 plus a currency with units totalling 20, cash of 10
			// and a ConvRate of 2 gives 100 + 20/2 + 10/2 = 115.
			var sumcash = clsUtil.str2float(lbCashTotal, false);
			if (foreignCash != null)
			{
				sumcash += foreignCash.Sum(m => m.cashUnits.Sum(x=>x.Total/m.currency.ConvRate) + m.Cash / m.currency.ConvRate);
			}
			if (clsConfig.CFLang == "ARA")
			{
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(sumcash.ToString(Util.GetPriceFormat(true)), clsConfig.getprintmsg("5392"))));
			}
			else
			{
				list_main.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getprintmsg("5392"), sumcash.ToString(Util.GetPriceFormat(true)))));
			}
			list_main.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
			// Six blank lines pad the end of the slip after the total.
			list_main.Add(DocumentPrinter.GetContent("STR", "", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "", ""));
			list_main.Add(DocumentPrinter.GetContent("STR", "", ""));


			// The port is looked up for the R00 printer of the given POS id, falling back to the
			// current one when posId is null; the printer is disposed on either return path.
			using (DocumentPrinter docPrinter = new DocumentPrinter($"{clsConfig.GetPORT("R00", posId ?? clsUtil.getposid())}", PRINTHILL.clsPOSPrint.PRINTTYPE.RAW, "R00"))
			{
				// Printing and image output exclude each other: printing returns null, and asking
				// for an image returns the bitmap without printing.
				if (!getReceiptImage)
				{
					docPrinter.PrintData(list_main, 1);
					return null;
				}
				return docPrinter.GetBitmap(list_main, slipWidth);
			}
		}
	}
}
