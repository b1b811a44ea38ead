/*
 * Draws a header block at the top of the first page of a receiving-stock PDF, as an iTextSharp
 * page event. The constructor captures the receipt number, date, notes, vendor name and address,
 * and invoice number. OnStartPage then adds four parts in order. First comes the shared PDF
 * header, then a two-column table with the vendor box on the left and the title, number, invoice
 * and date on the right. A store address box follows, and a notes section ends the block when
 * notes are present. Labels come from clsConfig.getmsg and store details from
 * MenuUtil.GetStoreData.
 */
using System;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;
using ZENMETOR.Util;

namespace POPs.OPERATING
{
	public class ReceivingStockHeaderEvent : PdfPageEventHelper
	{
		string receiveNo = string.Empty;
		string dateIssued = string.Empty;
		string notes = string.Empty;
		string vendorName = string.Empty;
		string vendorAddress = string.Empty;
		string invNo = string.Empty;
		public ReceivingStockHeaderEvent(string receiveNo, string dateCreated, string notes, string vendorName, string vendorAddress, string invNo)
		{
			this.receiveNo = receiveNo;
			dateIssued = dateCreated;
			this.notes = notes;
			this.vendorName = vendorName;
			this.vendorAddress = vendorAddress;
			this.invNo = invNo;
		}
		public override void OnStartPage(PdfWriter writer, Document document)
		{
			// iText raises OnStartPage for every new page, and this check adds the header on page
			// 1 only, so later pages start directly with body content.
			if (document.PageNumber == 1)
			{
				PdfPTable table1 = new PdfPTable(2);
				table1.WidthPercentage = 100;

				PdfPTable tblPdfHeader = MenuUtil.PdfHeader();
				// When the employee language is "ARA", the shared header table is switched to
				// right-to-left run direction.
				if (clsConfig.GeteEmployeeLang() == "ARA")
				{
					tblPdfHeader.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
					table1.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
				}
				document.Add(tblPdfHeader);

				PdfPTable tblbody = new PdfPTable(2); //  main table
				tblbody.WidthPercentage = 100;
				tblbody.HorizontalAlignment = Element.ALIGN_CENTER;
				tblbody.DefaultCell.Border = PdfPCell.NO_BORDER;
				// The negative spacing after this table pulls the following store address table up
				// by 35 points, so it sits closer to the vendor and title boxes.
				tblbody.SpacingAfter = -35;
				tblbody.DefaultCell.Padding = 10;

				PdfPTable table2 = new PdfPTable(1);
				table2.SpacingBefore = 60;
				table2.WidthPercentage = 45;
				table2.HorizontalAlignment = Element.ALIGN_LEFT;
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(6622), Element.ALIGN_CENTER, default, BaseColor.Black, "Gray", true, default, default, true));
				table2.AddCell(MenuUtil.CreatePdfCell(vendorName + Environment.NewLine + vendorAddress, Element.ALIGN_CENTER, default, BaseColor.Black, null, true, 50));
				tblbody.AddCell(table2);

				table2 = new PdfPTable(1);
				table2.WidthPercentage = 48;
				table2.HorizontalAlignment = Element.ALIGN_RIGHT;
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(5060), Element.ALIGN_CENTER, default, BaseColor.LightGray, null, false, default, 18, true));
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7946) + ".: " + receiveNo, Element.ALIGN_CENTER, default, BaseColor.Black, null, false, default, default, false));
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(6216) + ": " + invNo, Element.ALIGN_CENTER, default, BaseColor.Black, null, false, default, default, false));
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7314) + ": " + dateIssued, Element.ALIGN_CENTER, default, BaseColor.Black, null, false, default, default, false));
				tblbody.AddCell(table2);

				document.Add(tblbody);

				tblbody = new PdfPTable(1); //  main table
				tblbody.WidthPercentage = 48;
				tblbody.HorizontalAlignment = Element.ALIGN_RIGHT;

				var dtStore = MenuUtil.GetStoreData();
				// Only the first row of the store data is read, so the data must contain at least
				// one row.
				string country = dtStore.Rows[0]["Country"]?.ToString();
				string city = dtStore.Rows[0]["City"]?.ToString();
				string state = dtStore.Rows[0]["State"]?.ToString();
				string address1 = dtStore.Rows[0]["Address1"]?.ToString();
				string postal = dtStore.Rows[0]["Postal"]?.ToString();
				string telephone = dtStore.Rows[0]["BusinessPhone"]?.ToString();
				// A null column yields a null string, which concatenation treats as empty. For
				// example, Country "A", City "B", Address1 "C", State "D" and Postal "E" give "A,
				// B :: C", then "D    E" on a new line.
				string storeadd = country + ", " + city + " :: " + address1 + Environment.NewLine + state + "    " + postal;

				tblbody.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7316), Element.ALIGN_CENTER, default, BaseColor.Black, "Gray", true, default, default, true));
				tblbody.AddCell(MenuUtil.CreatePdfCell(storeadd, Element.ALIGN_CENTER, default, BaseColor.Black, null, true, 40));

				document.Add(tblbody);


				// Notes that are null, empty or whitespace-only count as absent, and the notes
				// section is skipped.
				if (!string.IsNullOrWhiteSpace(notes))
				{
					tblbody = new PdfPTable(1);
					tblbody.WidthPercentage = 100;
					tblbody.HorizontalAlignment = Element.ALIGN_LEFT;
					tblbody.DefaultCell.Border = PdfPCell.NO_BORDER;

					tblbody.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(6688) + ":", Element.ALIGN_CENTER, default, null, null, false, default, default, true));
					tblbody.AddCell(MenuUtil.CreatePdfCell(notes, Element.ALIGN_CENTER, default, null, null, false, default, default, false));

					document.Add(tblbody);

				}
			}
		}
	}
}
