using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DorteRel.Exceptions;
using Newtonsoft.Json.Linq;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.Converters;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using TestServer;
using Xunit;
using ZENMETOR.Util;

namespace POPsService.Tests
{
	/// <summary>
	/// The Enterprise API's repositories on the settings (BAS_D) and database they read.
	/// </summary>
	[Collection("SQL stand-in")]
	public class RepositoryTests
	{
		// BAS_D as clsConfig holds it: one CF191 row with the given fields.
		private static void SetUltramsgSettings(params string[] fields)
		{
			var settings = new DataTable();
			settings.Columns.Add("BASH_CODE");
			settings.Columns.Add("BASD_CODE");
			for (int i = 1; i <= 15; i++)
				settings.Columns.Add("FILED" + i);
			settings.Rows.Add(new object[] { "CF", "191" }.Concat(fields).ToArray());
			typeof(clsConfig).GetField("basData", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, settings);
		}

		private static List<MessageDetails> UltramsgMessages()
		{
			var details = new SettingsRepository().GetWhatsAppDetails().Result;
			return JObject.Parse(details.Data["ultramsg_info"])["MessageDetails"].ToObject<List<MessageDetails>>();
		}

		[Fact]
		public void WhatsAppSettingsTakeMessagesWithoutToggles()
		{
			// Receipts (field 4) and customer orders (field 7) for all four types, no toggles set.
			SetUltramsgSettings("1", "instance", "token", "1|1|1|1", "", "", "1|1|1|1", "");

			var messages = UltramsgMessages();

			Assert.Equal(4, messages.Count(m => m.TemplateFor == TemplateFor.Receipt));
			Assert.Equal(4, messages.Count(m => m.TemplateFor == TemplateFor.CustomerOrder));
		}

		[Fact]
		public void WhatsAppSettingsHoldOneNotificationPerOperation()
		{
			SetUltramsgSettings("0");

			var notifications = UltramsgMessages().Where(m => m.TemplateFor == TemplateFor.Notification).Select(m => m.OperationType).ToArray();

			Assert.Equal(new[] { OperationType.Departure, OperationType.Arrival, OperationType.WaitingList }, notifications);
		}

		[Fact]
		public async Task ShortOrderCodeFindsNoCheck()
		{
			// A code shorter than date and check number names no order: no check of all orders may
			// stand in for it.
			using (var sql = new LocalSqlServer(_ => LocalSqlServer.Done))
			{
				clsDBProcess.SetConnectionString(sql.Server, "POPSR", "sa", "x", 5);
				await Assert.ThrowsAsync<OrderNotExistsException>(() => new ChecksRepository(new PaymentMethodsRepository()).GetCheckAsync("2024"));
			}
		}

		// Two sales of one business day, each with item 1; the cheese, the note and the cancel line
		// belong to sale 0002 only.
		private static byte[] TwoSalesOfADay()
		{
			// Each table's columns as the query gives them; a row gives its first columns, the rest are empty.
			string[][] Table(string columns, params string[] rows)
			{
				int n = columns.Split(',').Length;
				return new[] { columns.Split(',') }.Concat(rows.Select(r => r.Split(',').Concat(Enumerable.Repeat("", n)).Take(n).ToArray())).ToArray();
			}
			return LocalSqlServer.ResultSets(
				Table("HDATE,HNO,CHECK_LINK,TAMT,TicketNumber,RefNumber,PERSON,OrderDate,SaleDate,TAB_CODE,TableName,Coupon,IsAlreadyVoided,DEL_CHARGE,SURCHARGE,TIP_AMT,TABLE_CHARGE",
					"20240105,0001,2024010500001,10", "20240105,0002,2024010500002,10"),
				Table("HDATE,HNO,SNO,LNO,CANCEL_SNO,ITEM_SUBMENU,ITEM_NAME,PRICE,QTY,REG_DATE,DC_AMT,DC_BAS,DC_Auth,IsEntertainer,SALEMAN,SEAT_NO,TaxId,TaxType,OriginalPrice,PrintOriginalPrice,"
					+ "ItemEventType,ItemEventAmount,EventLinkID,Half,CANCEL_REASON,WEIGHTCHK,DISCOUNTCHK,OLD_LINK,OldSNO,OldLNO,SURCHARGE,Course,ManualDC,POS_ID,TM_CODE,REG_EMPCODE,PointPrice,"
					+ "DisableInventoryDeduction,StaffMeal,StaffMealBy,GroupDiscountType,ItemSize,SizeName,SizePrice",
					"20240105,0001,1,0,,100001,Burger,10,1,2024-01-05 10:00", "20240105,0002,1,0,,100001,Burger,10,1,2024-01-05 11:00",
					"20240105,0002,2,0,1,100001,Burger,-10,-1,2024-01-05 11:05"),
				Table("HNO,SNO,LNO,TNO,MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,MPRICE,MODIFIER_ENTITY_UNAME,ITEM_CODE", "0002,1,0,1,1001,100001,,1,Cheese,100001"),
				Table("HNO,SNO,LNO,TNO,BAS_KM,USEMEMO,FILED1,NAME", "0002,1,0,1,,No onion"),
				Table("HNO"), Table("HNO"), Table("HNO"), Table("HNO,ITEM_SNO,USEDPOINTS"));
		}

		[Fact]
		public async Task InvoiceSummaryOfADayGivesEachSaleItsOwnOptionsAndNotes()
		{
			var day = TwoSalesOfADay();
			// Every other query (payment methods, taxes, payments) finds no rows.
			var other = LocalSqlServer.ResultSets(new[] { new[] { "X" } }, new[] { new[] { "X" } });
			using (var sql = new LocalSqlServer(request => LocalSqlServer.Text(request).Contains("FROM SALE_H H") ? day : other, everyRequest: true))
			{
				clsDBProcess.SetConnectionString(sql.Server, "POPSR", "sa", "x", 5);
				var payments = new PaymentMethodsRepository();
				var sales = await new SalesRepository(payments, new ToEnterpriseOrderConverter(payments)).GetInvoiceSummary(null, "20240105");

				var first = sales.Single(s => s.SaleCode == "202401050001").OrderItems.Single();
				Assert.Empty(first.Choices);
				Assert.Empty(first.Notes);
				Assert.False(first.IsCancelled);
				Assert.Equal("Cheese", sales.Single(s => s.SaleCode == "202401050002").OrderItems.Single().Choices.Single().Name);
			}
		}

		[Fact]
		public async Task ChangePaymentToAnUnknownMethodKeepsThePaymentItWouldCancel()
		{
			// The server knows no payment method, so the new payment's code names none.
			bool cancelled = false;
			var day = TwoSalesOfADay();
			var other = LocalSqlServer.ResultSets(new[] { new[] { "X" } }, new[] { new[] { "X" } });
			using (var sql = new LocalSqlServer(request =>
			{
				string text = LocalSqlServer.Text(request);
				cancelled |= text.Contains("INTO #TMP FROM SALE_AC");
				return text.Contains("FROM SALE_H H") ? day : other;
			}, everyRequest: true))
			{
				clsDBProcess.SetConnectionString(sql.Server, "POPSR", "sa", "x", 5);
				var payments = new PaymentMethodsRepository();
				var change = new ChangePaymentRequest { SaleCode = "202401050001", CanceledPaymentId = "20240105-0001-1", Payments = new List<AddedPayment> { new AddedPayment { PaymentCode = "10000", PaidAmount = 10, Amount = 10 } } };

				await Assert.ThrowsAsync<System.NotSupportedException>(() => new SalesRepository(payments, new ToEnterpriseOrderConverter(payments)).ChangePayment(change));
			}
			Assert.False(cancelled);
		}
	}
}
