using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DorteRel.Exceptions;
using Newtonsoft.Json.Linq;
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
	}
}
