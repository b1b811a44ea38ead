using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.Ewallet;
using Xunit;

namespace Models.Tests
{
    public class StringExtensionTests
    {
        [Fact]
        public void Cut_and_convert_helpers_keep_short_and_null_input()
        {
            Assert.Equal("0042", "2024010100042".Right(4));
            Assert.Equal("ab", "ab".Left(5));
            Assert.Null(((string)null).Right(2));
            Assert.Equal("Chick...", "Chicken wings".Truncate(5, true));
            Assert.True("TRUE".ToBool());
            Assert.False("yes".ToBool());
            Assert.Equal("O''Neil", " O'Neil ".ToSqlString());
        }

        [Fact]
        public void ToEnum_falls_back_to_zero_for_unknown_text()
        {
            Assert.Equal(TaxFlag.OutOfScope, "OutOfScope".ToEnum<TaxFlag>());
            Assert.Equal((TaxFlag)0, "NoSuchFlag".ToEnum<TaxFlag>());
        }

        [Fact]
        public void UpdateDB_writes_only_allowed_columns_as_sql_literals()
        {
            var item = new ItemMenu();
            item.AllowUpdateEvenWhenEmpty(new[] { "ItemName", "Hide", "BarCode" });
            var sb = new StringBuilder();

            sb.UpdateDB(item, "ItemName", "Kid's meal");
            sb.UpdateDB(item, "Hide", true);
            sb.UpdateDB(item, "BarCode", "");
            sb.UpdateDB(item, "Alias", "ignored");

            Assert.Equal(", NAME1 = N'Kid''s meal'" + Environment.NewLine +
                         ", HIDE = N'1'" + Environment.NewLine +
                         ", BARCODE = NULL" + Environment.NewLine, sb.ToString());
        }

        [Fact]
        public void UpdateDB_writes_a_price_with_a_point_under_a_comma_culture()
        {
            var item = new ItemMenu();
            item.AllowUpdateEvenWhenEmpty(new[] { "Price" });
            var sb = new StringBuilder();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                sb.UpdateDB(item, "Price", 12.5);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Contains("= N'12.5'", sb.ToString());
        }

        [Fact]
        public void UpdateCommand_names_the_parameter_or_NULL()
        {
            var item = new ItemMenu { ItemCode = "I1" };
            item.AllowUpdateEvenWhenEmpty(new[] { "ItemCode", "Unit" });
            var sb = new StringBuilder();

            sb.UpdateCommand(item, "ItemCode", "code");
            sb.UpdateCommand(item, "Unit", "unit");

            Assert.Equal(", ITEM_CODE = @code" + Environment.NewLine + ", UNIT = NULL" + Environment.NewLine, sb.ToString());
        }
    }

    public class DateExtensionTests
    {
        [Fact]
        public void Hdate_and_sql_formats_round_trip()
        {
            var date = new DateTime(2024, 3, 15, 14, 5, 9, 123);

            Assert.Equal("20240315", date.ToHdateFormat());
            Assert.Equal(new DateTime(2024, 3, 15), "20240315".ToHdateDateTime());
            Assert.Equal(new DateTime(2024, 3, 15), "2024031500042".FromHdateOrCheckLinkToDate());
            Assert.Equal(date, date.ToSQLDateTime().FromSQLDatetime());
        }

        [Fact]
        public void Day_position_counts_earlier_same_weekdays_of_the_year()
        {
            Assert.Equal(2, new DateTime(2024, 1, 15).GetDayPositionRelativeToYear());
            Assert.Equal(0, new DateTime(2024, 1, 1).GetDayPositionRelativeToYear());
        }
    }

    public class EnumAndAttributeTests
    {
        [Fact]
        public void SeparateEnum_splits_words_and_GetAttribute_reads_the_business_type()
        {
            Assert.Equal("Out Of Scope", TaxFlag.OutOfScope.SeparateEnum());

            var attr = Order.OrderTypeEnum.DineIn.GetAttribute<BusinessTypeAttribute>();
            Assert.Equal('D', attr.BusinessType);
            Assert.Equal("DINEIN", attr.StrProcess);
        }
    }

    public class MappingTests
    {
        [Fact]
        public void Tax_rows_map_to_values_with_optional_columns_and_decide_the_tax_state()
        {
            var table = new DataTable();
            foreach (var c in new[] { "SnapshotTaxId", "SnapshotTaxName", "SnapshotTaxName2", "SnapshotCode", "SnapshotIsIncluded",
                                      "SnapshotRate", "TaxableAmount", "TaxAmount", "SnapshotFlag", "EGYPT_ETAX" })
                table.Columns.Add(c);
            table.Rows.Add("3", "VAT", "VAT2", "V", "1", "15", "100", "15", ((int)TaxFlag.Standard).ToString(), " T1 ");

            var values = TaxValues.FromDataTableToTaxValues(table);

            Assert.Single(values);
            Assert.Equal(3, values[0].SnapshotTaxId);
            Assert.True(values[0].SnapshotIsIncluded);
            Assert.Equal("T1", values[0].EgyptTypeCode);
            Assert.Equal(TaxValuesFor.Item, values[0].ValueFor);
            Assert.Equal(2, TaxValues.DetermineTasStateFromTaxValues(values));

            values[0].SnapshotFlag = TaxFlag.Exempted;
            Assert.Equal(3, TaxValues.DetermineTasStateFromTaxValues(values));
            Assert.Equal(0, TaxValues.DetermineTasStateFromTaxValues(new List<TaxValues>()));
        }

        [Fact]
        public void ToDataTable_makes_a_column_per_property_with_nullable_types_unwrapped()
        {
            var table = DataTableExtensions.ToDataTable(new List<TaxCode> { new TaxCode(5, TaxRecordEnum.Group) { Rate = 10 } });

            Assert.Equal(typeof(double), table.Columns["Rate"].DataType);
            Assert.Equal(5, table.Rows[0]["Id"]);
        }

        [Fact]
        public void Query_parameters_decode_with_repeats_joined_and_equals_kept()
        {
            var q = new Uri("http://127.0.0.1/cb?code=a=b&state=1&state=2&empty").DecodeQueryParameters();

            Assert.Equal("a=b", q["code"]);
            Assert.Equal("1,2", q["state"]);
            Assert.Equal("", q["empty"]);
        }

        [Fact]
        public void Sale_guest_count_reads_from_its_decimal_column()
        {
            // PERSON as the sale header gives it, a decimal column, read the way sale rows are read.
            var table = new DataTable();
            table.Columns.Add("PERSON", typeof(decimal));
            table.Rows.Add(2.00m);
            var field = (SqlFieldAttribute)Attribute.GetCustomAttribute(typeof(Sale).GetProperty("Person"), typeof(SqlFieldAttribute));

            Assert.Equal(2, field.Converter.FromSQLField(table.Rows[0][field.Field]?.ToString()));
        }
    }

    public class CashierOutTests
    {
        [Fact]
        public void Tender_totals_keep_their_sign_and_thousands()
        {
            var dto = new Models.IntegratorsDTOs.CashieroutDetailDTO
            {
                PaymentMethodsSum = new Dictionary<string, string> { { "PY100", "Cash_-25.50" }, { "CP1", "Visa_1,200.00" } }
            };

            Assert.Equal(-25.5, dto.salecash);
            Assert.Equal(1200, dto.salecard);
        }
    }

    public class FilterAndMemoTests
    {
        [Fact]
        public void Filters_count_only_when_the_first_of_their_type_can_filter()
        {
            var filters = new QueryFilterCollection()
                .AddFilter(new OrderTypeQueryFilter())
                .AddFilter(new OrderTypeQueryFilter().AddType(Order.OrderTypeEnum.Delivery));

            Assert.True(filters.ContainsFilterType<OrderTypeQueryFilter>());
            Assert.False(filters.CanFilter<OrderTypeQueryFilter>());
            Assert.False(filters.CanFilter<InvoiceNumberQueryFilter>());
        }

        [Fact]
        public void Kitchen_memos_are_kept_once_per_code_and_counted_per_group()
        {
            var item = new Models.KitchenMemo.MenuItem("1", "0", "1", "I1", "Burger");
            var memo = new Models.KitchenMemo.KitchenMemos("G1", "KM", "001", "No onion", true, false);

            Assert.True(item.AddKitchenMemo(memo));
            memo.GetKitchenMemo = "No onions";
            Assert.True(item.AddKitchenMemo(memo));
            item.AddKitchenMemo(new Models.KitchenMemo.KitchenMemos("G2", "KM", "002", "Extra cheese", true, false));

            Assert.Equal(2, item.GetKitchenMemoCount);
            Assert.Equal("No onions", item["KM001"].GetKitchenMemo);
            Assert.Equal(1, item.GetCountInKitchenMemo("G1"));
            Assert.True(item.RemoveKitchenMemo("KM002"));
            Assert.False(item.RemoveKitchenMemo("KM002"));
        }
    }

    public class IdAndQrTests
    {
        [Fact]
        public void OrderID_parses_its_own_string_and_compares_by_date_and_check()
        {
            var id = OrderID.Parse("2024010100042");

            Assert.Equal("20240101", id.SaleDate);
            Assert.Equal("00042", id.CheckNo);
            Assert.Equal(new OrderID("20240101", "00042", "T9"), id);
            Assert.Equal(id, OrderID.Parse(id.ToString()));
        }

        [Fact]
        public void Emv_payload_is_tag_length_value_with_nested_templates()
        {
            var qr = new EmvQRBuilder()
                .AppendTag("00", "01")
                .AppendTagTemplate("26", new EmvQrItem("00", "A"), new EmvQrItem("01", "BC"))
                .AppendTag("54", "1.500")
                .EditTag("54", "2.000")
                .RemoveTag("00");

            Assert.Equal("26" + "11" + "0001A0102BC" + "5405" + "2.000", qr.ToString());
            Assert.Null(qr.GetTag("00"));
        }

        [Fact]
        public void The_no_currency_numeric_code_looks_back_to_its_alphabetic_code()
        {
            // The empty currency shares 999 with XXX.
            using (var adapter = new CurrencyToISO417Adapter())
                Assert.Equal("XXX", adapter.ConvertFrom("999"));
        }
    }
}
