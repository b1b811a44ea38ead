using System;
using System.Globalization;
using System.Threading;
using Xunit;
using ZENMETOR.Util;

// clsUtil's paths and clsDBProcess's connection are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZENMETOR.Util.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void Numbers_read_from_cells_and_texts_the_way_callers_pass_them()
        {
            Assert.Equal(1234.567, clsUtil.str2float("1,234.567", false));
            Assert.Equal(0, clsUtil.str2float(""));
            Assert.Equal(0, clsUtil.str2float(DBNull.Value));
            Assert.Equal(0, clsUtil.str2float("abc"));
            Assert.Equal(12, clsUtil.str2int32("12.7"));
            Assert.Equal(1200, clsUtil.str2int32(" 1,200 "));
            Assert.Equal(0, clsUtil.str2int32(null));
            Assert.Equal(19.99m, clsUtil.str2decimal("19.99"));
        }

        [Fact]
        public void Numbers_parse_the_same_whatever_the_thread_culture()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                Assert.Equal(1.5, clsUtil.str2float("1.5", false));
                Assert.Equal(new DateTime(2024, 1, 31), clsUtil.str2datetime("20240131"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        // Without FM101 (no settings loaded) prices have two decimals and halves go to even.
        [Fact]
        public void Rounding_uses_the_price_precision_and_rounds_halves_to_even_by_default()
        {
            Assert.Equal(1.24, clsUtil.clsRound(1.236));
            Assert.Equal(-1.24, clsUtil.clsRound(-1.236));
            Assert.Equal(0.12, clsUtil.clsRound(0.125));
            Assert.Equal(2.35, clsUtil.str2float("2.3456"));
            Assert.Equal(2.3456, clsUtil.str2float("2.3456", false));
        }

        // Type "1" adds the tax to the price, "2" holds it inside the price (split bills subtract it).
        [Fact]
        public void Unit_tax_is_added_held_inside_or_none_by_tax_type()
        {
            double baseAmount = 0, tax = 0;
            clsUtil.Gs_Tax_Cal(10.0, 5, "1", ref baseAmount, ref tax, 2);
            Assert.Equal(0.5, tax);
            Assert.Equal(10.0, baseAmount);
            clsUtil.Gs_Tax_Cal(10.5, 5, "2", ref baseAmount, ref tax, 2);
            Assert.Equal(0.5, tax);
            Assert.Equal(10.0, baseAmount);
            clsUtil.Gs_Tax_Cal(10.0, 5, "0", ref baseAmount, ref tax, 2);
            Assert.Equal(0, tax);
        }

        [Fact]
        public void Flags_dates_and_sql_dates_convert()
        {
            Assert.True(clsUtil.str2Bool("1"));
            Assert.True(clsUtil.str2Bool("Y"));
            Assert.True(clsUtil.str2Bool("True"));
            Assert.False(clsUtil.str2Bool("0"));
            Assert.False(clsUtil.str2Bool(null));
            Assert.Equal(DateTime.MinValue, clsUtil.str2datetime(""));
            Assert.Equal(new DateTime(2024, 3, 5, 14, 7, 9), clsUtil.str2datetime("2024-03-05 14:07:09"));
            Assert.Equal("2024-03-05 14:07:09", clsUtil.ToSQLDatetime(new DateTime(2024, 3, 5, 14, 7, 9)));
            Assert.Equal("2024-03-05", clsUtil.ToSQLDatetime(new DateTime(2024, 3, 5, 14, 7, 9), false));
            Assert.Equal("20240305", clsUtil.dtstr2hdatestr("2024-03-05"));
        }
    }
}
