/*
 * Draws the first-page header of a stock request PDF as an iTextSharp page event. The constructor
 * stores the request number, creation date, request date, requester and notes. OnStartPage first
 * adds the shared PDF header. Next comes a two-column table with a left box of two looked-up
 * labels, and on the right the title, number, issue date and an optional request date. A store
 * address box that also names the requester follows, then a notes section when notes exist. Text
 * labels come from clsConfig.getmsg, and store details come from MenuUtil.GetStoreData.
 */
using System;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;
using ZENMETOR.Util;

namespace POPs.OPERATING
{
	public class StockRequestHeaderEvent : PdfPageEventHelper
	{
		string requestNo = string.Empty;
		string dateIssued = string.Empty;
		string requestDate = string.Empty;
		string requestedBy = string.Empty;
		string notes = string.Empty;
		public StockRequestHeaderEvent(string reqNo, string dateCreated, string reqDate, string reqBy, string notes)
		{
			requestNo = reqNo;
			dateIssued = dateCreated;
			requestDate = reqDate;
			requestedBy = reqBy;
			this.notes = notes;
		}
		public override void OnStartPage(PdfWriter writer, Document document)
		{
			// OnStartPage fires for each page, but the header is added only when the first page
			// begins.
			if (document.PageNumber == 1)
			{
				PdfPTable table1 = new PdfPTable(2);
				table1.WidthPercentage = 100;

				PdfPTable tblPdfHeader = MenuUtil.PdfHeader();
				// When the employee language is "ARA", the shared header table runs right to left.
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
				// The negative spacing after this table draws the store box up by 35 points,
				// closer to the boxes above.
				tblbody.SpacingAfter = -35;
				tblbody.DefaultCell.Padding = 10;

				PdfPTable table2 = new PdfPTable(1);
				table2.SpacingBefore = 60;
				table2.WidthPercentage = 45;
				table2.HorizontalAlignment = Element.ALIGN_LEFT;
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(6622), Element.ALIGN_CENTER, default, BaseColor.Black, "Gray", true, default, default, true));
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7312), Element.ALIGN_CENTER, default, BaseColor.Black, null, true, 50));
				tblbody.AddCell(table2);

				table2 = new PdfPTable(1);
				table2.WidthPercentage = 48;
				table2.HorizontalAlignment = Element.ALIGN_RIGHT;
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7275), Element.ALIGN_CENTER, default, BaseColor.LightGray, null, false, default, 18, true));
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7313) + ".: " + requestNo, Element.ALIGN_CENTER, default, BaseColor.Black, null, false, default, default, false));
				table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7314) + ": " + dateIssued, Element.ALIGN_CENTER, default, BaseColor.Black, null, false, default, default, false));
				// Unlike the notes check below, IsNullOrEmpty still prints a row for a
				// whitespace-only request date; a null or empty date omits the row entirely.
				if (!string.IsNullOrEmpty(requestDate))
				{
					table2.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7315) + ": " + requestDate, Element.ALIGN_CENTER, default, BaseColor.Black, null, false, default, default, false));
				}
				tblbody.AddCell(table2);

				document.Add(tblbody);

				tblbody = new PdfPTable(1); //  main table
				tblbody.WidthPercentage = 48;
				tblbody.HorizontalAlignment = Element.ALIGN_RIGHT;

				var dtStore = MenuUtil.GetStoreData();
				// Only row 0 of the store data is used, so at least one row is required.
				string country = dtStore.Rows[0]["Country"]?.ToString();
				string city = dtStore.Rows[0]["City"]?.ToString();
				string state = dtStore.Rows[0]["State"]?.ToString();
				string address1 = dtStore.Rows[0]["Address1"]?.ToString();
				string postal = dtStore.Rows[0]["Postal"]?.ToString();
				string telephone = dtStore.Rows[0]["BusinessPhone"]?.ToString();
				string storeadd = country + ", " + city + " :: " + address1 + Environment.NewLine + state + "    " + postal;
				// With a requester id, the line reads a label plus the name from
				// clsUtil.getempname. With a null or empty id, a single looked-up message is shown
				// instead.
				string reqBy = !string.IsNullOrEmpty(requestedBy) ? clsConfig.getmsg(7327) + ": " + clsUtil.getempname(requestedBy) : clsConfig.getmsg(7328);

				tblbody.AddCell(MenuUtil.CreatePdfCell(clsConfig.getmsg(7316), Element.ALIGN_CENTER, default, BaseColor.Black, "Gray", true, default, default, true));
				tblbody.AddCell(MenuUtil.CreatePdfCell(storeadd + Environment.NewLine + reqBy, Element.ALIGN_CENTER, default, BaseColor.Black, null, true, 40));
				document.Add(tblbody);


				// Notes made only of whitespace are treated as absent, and the notes section is
				// skipped.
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
