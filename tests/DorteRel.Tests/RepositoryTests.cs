using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorteRel.PublicApi;
using DorteRel.Repositories;
using Models;
using Models.Enum;
using Models.IntegratorsDTOs;
using TestServer;
using Xunit;
using ZENMETOR.Util;

namespace DorteRel.Tests
{
    public class RepositoryTests
    {
        public RepositoryTests()
        {
            TestSetup.NoDatabase();
        }

        /// <summary>The SQL text that send makes the program send, read both ways since the fake server can't run it.</summary>
        private static string Sent(Action send)
        {
            string sql = null;
            using (var server = new LocalSqlServer(request =>
            {
                sql = LocalSqlServer.Text(request);
                return LocalSqlServer.Done;
            }))
            {
                TestSetup.WithServer(server, send);
            }
            return sql;
        }

        [Fact]
        public void A_common_modifier_keeps_its_own_PLU_and_sync_flag_not_its_group_s()
        {
            var tables = LocalSqlServer.ResultSets(
                new[] { new[] { "MODIFIER_HCODE", "NAME", "NAME2", "LOCY", "LOCZ", "HIDE", "SORT_NO", "IsSyncable", "Deliverect_PLU" },
                    new[] { "1001", "Sauces", "", "0", "0", "0", "1", "0", "GROUP-PLU" } },
                new[] { new[] { "MODIFIER_ECODE", "MODIFIER_HCODE", "ITEM_CODE", "NAME", "DEFAULT_MODIFIER", "NAME2", "SecondaryName", "IsSyncable",
                        "HIDE", "LOCX", "LOCY", "LOCZ", "IsStandaloneModifier", "Deliverect_PLU", "StandalonePrice" },
                    new[] { "100001", "1001", "999999", "Garlic", "", "", "", "1", "0", "0", "0", "0", "0", "GARLIC-PLU", "0" } },
                new[] { new[] { "MODIFIER_HCODE", "MODIFIER_ECODE" } });
            using (var sql = new LocalSqlServer(request => tables))
            {
                TestSetup.WithServer(sql, () =>
                {
                    var garlic = ModifierRepository.GetCommonModifiers().Single().modifierItems.Single();

                    Assert.Equal("GARLIC-PLU", garlic.Deliverect_PLU);
                    Assert.True(garlic.IsSyncable);
                });
            }
        }

        [Fact]
        public void Updating_an_employee_without_meal_settings_writes_no_empty_text_into_the_meal_columns()
        {
            string sent = Sent(() => EmployeeRepository.UpdateEmployee(new POPsEmployee { EmployeeCode = "100001", LastName = "Anna", Rule = EmpRulesEnum.Cashier }, "1234"));

            Assert.Contains("UPDATE EMPLOYEE", sent);
            Assert.DoesNotContain("MealPrice = ''", sent);
            Assert.DoesNotContain("DailyMeals = ''", sent);
        }

        // An employee saved through the public API with the secondary menu language and an apostrophe in the name.
        [Fact]
        public void Employee_saved_through_the_public_api_keeps_its_menu_language_and_its_name_as_typed()
        {
            var sent = new List<string>();
            Func<byte[], byte[]> answer = request =>
            {
                string sql = LocalSqlServer.Text(request);
                sent.Add(sql);
                bool taken = sql.Contains("LOGINPW") || sql.Contains("EMPLOYEE_CARD") || sql.Contains("FIRSTNAME");
                return sql.Contains("COUNT(*)") ? LocalSqlServer.ResultSets(new[] { new[] { "N" }, new[] { taken ? "0" : "1" } }) : LocalSqlServer.Done;
            };
            using (var server = new LocalSqlServer(answer, everyRequest: true))
            {
                TestSetup.WithServer(server, () => EmployeeController.Update("100001", new UpdateEmployeeDTO { LASTNAME = "O'Neil", GROUP_CODE = "01", SecurityLevelCode = "SC1", LOGINPW = "1234", MenuLanguage = MenuLanguageTypeEnum.Secondary }));
            }
            string update = sent.Single(sql => sql.Contains("UPDATE EMPLOYEE"));
            Assert.Contains("LASTNAME = N'O''Neil'", update);
            Assert.Contains("MenuLanguage = 1", update);

            sent.Clear();
            using (var server = new LocalSqlServer(answer, everyRequest: true))
            {
                TestSetup.WithServer(server, () => EmployeeController.Insert(new InsertEmployeeDTO { LASTNAME = "O'Neil", GROUP_CODE = "01", SecurityLevelCode = "SC1", LOGINPW = "1234", REG_EMPCODE = "999999" }));
            }
            string insert = sent.Single(sql => sql.Contains("INSERT INTO EMPLOYEE_SECURITY"));
            Assert.Contains("O'Neil", insert);
            Assert.DoesNotContain("O''Neil", insert);
        }

        // A new table placed on the floor plan (F_SET_TABLE_N): the batch must be valid SQL.
        [Fact]
        public void Saving_a_new_table_sends_balanced_parentheses()
        {
            var table = new PTable { TableName = "T1", TableNo = 1, Sort = 1 };
            string sql = Sent(() => TableRepository.SaveTableInfo("01", new TableInfo(), table, true, 0));

            int start = sql.IndexOf("DECLARE @TAB_CODE"), end = sql.LastIndexOf("SELECT @TAB_CODE");
            Assert.True(start >= 0 && end > start);
            string batch = sql.Substring(start, end - start);
            Assert.Equal(batch.Count(c => c == '('), batch.Count(c => c == ')'));
        }

        // All sales without a filter (the business API's sale list): no bare WHERE.
        [Fact]
        public void Loading_all_sales_without_a_filter_sends_no_bare_where()
        {
            string sql = Sent(() => SalesRepository.GetAllSales());

            Assert.Contains("FROM SALE_H", sql);
            Assert.DoesNotMatch(@"WHERE\s*(\r?\n|$)", sql);
        }

        // The complimentary items report with an item name typed in (F_REP_COMPLIMENTARY_ITEMS_N).
        [Fact]
        public void Complimentary_items_report_fills_the_table_it_reads_and_filters_inside_the_statement()
        {
            TestSetup.UseSettings(("FM101", 3, "2"));
            var filters = new QueryFilterCollection().AddFilter(new ItemNameQueryFilter("Water"));
            string sql = Sent(() => ReportsRepository.REP_ComplimentaryItems("2024-01-01", "2024-01-31", filters));

            int into = sql.IndexOf("INTO #Result");
            Assert.True(into >= 0 && into < sql.IndexOf("FROM #Result"));
            Assert.DoesNotMatch(@";\s*AND ", sql);
        }

        // The catering button of an open check (F_ORD_MAIN_N) sets a new collect date: with the database down it is not reported as changed.
        [Fact]
        public void Changing_the_collect_date_of_a_check_reports_whether_it_was_saved()
        {
            var collect = new DateTime(2026, 1, 3, 12, 0, 0);
            Assert.False(CateringRepository.ChangeCollectDate("20260102", "00042", collect));

            bool saved = false;
            using (var server = new LocalSqlServer(request => LocalSqlServer.Done, everyRequest: true))
            {
                TestSetup.WithServer(server, () => saved = CateringRepository.ChangeCollectDate("20260102", "00042", collect));
            }
            Assert.True(saved);
        }

        // A sale voided through the business API with its coupon returned, refused by the refund check of its house
        // account or failed in its batch: the sale stays valid, so its coupon stays used, and a refused void sends the
        // kitchen no void ticket.
        [Fact]
        public void A_refused_or_failed_void_returns_no_coupon_and_a_refused_one_prints_no_kitchen_void()
        {
            TestSetup.UseSettings(("CF110", 2, "0500"), ("CF122", 6, "0"));
            typeof(Initializer).GetProperty("clsOrdCommon").SetValue(null, new DorteRel.Common.OrdCommon());
            try
            {
                foreach (bool refused in new[] { true, false })
                {
                    var answers = new Dictionary<string, string[]> { ["SELECT Coupon FROM"] = new[] { "Coupon", "SUMMER10" } };
                    if (refused)
                    {
                        answers["SELECT CREDIT_NO FROM"] = new[] { "CREDIT_NO", "CR-1" };
                        answers["SELECT AMT FROM"] = new[] { "AMT", "50" };
                        answers["AS RM_AMT"] = new[] { "RM_AMT", "10" };
                    }
                    var sent = new List<string>();
                    using (var server = new LocalSqlServer(request =>
                    {
                        string sql = LocalSqlServer.Text(request);
                        sent.Add(sql);
                        if (sql.Contains("PROC_SALE_RECALL"))
                            throw new InvalidOperationException("the void batch fails");
                        var answer = answers.FirstOrDefault(o => sql.Contains(o.Key)).Value;
                        return answer == null ? LocalSqlServer.Done : LocalSqlServer.ResultSets(new[] { new[] { answer[0] }, new[] { answer[1] } });
                    }, everyRequest: true))
                    {
                        TestSetup.WithServer(server, () => Assert.ThrowsAny<Exception>(() => SalesRepository.Void("20260102", "0042", "wrong order", "100001", "01", "1", true, "guest left", true)));
                    }
                    Assert.DoesNotContain(sent, sql => sql.Contains("UPDATE Coupons") || sql.Contains("INSERT INTO CouponsNotes"));
                    Assert.NotEqual(refused, sent.Any(sql => sql.Contains("F_GETTABLENAME")));
                }
            }
            finally
            {
                typeof(Initializer).GetProperty("clsOrdCommon").SetValue(null, null);
            }
        }

        // A customer's first WhatsApp order message of the day, with the language, flow data and order type chosen.
        [Fact]
        public void A_new_WhatsApp_order_flow_keeps_its_language_flow_data_and_order_type()
        {
            var sent = new List<string>();
            using (var server = new LocalSqlServer(request =>
            {
                sent.Add(LocalSqlServer.Text(request));
                return LocalSqlServer.Done;
            }, everyRequest: true))
            {
                TestSetup.WithServer(server, () => WhatsAppRepository.InsertOrUpdateWhatsAppOrderFlow(OrderFlowState.WaitingLanguage, "15550101", "{}", "ar", "{\"step\":1}", LogicalOrderTypeEnum.Delivery).Wait());
            }

            string sql = sent.Single(o => o.Contains("INSERT INTO WhatsAppOrderFlow"));
            Assert.Contains("INSERT INTO WhatsAppOrderFlow (CustomerNumber, state, Data, Lang, FlowData, OrderType)", sql);
        }
    }
}
