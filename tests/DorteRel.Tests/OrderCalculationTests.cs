using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using Models;
using Models.Enum;
using ZENMETOR.Util;
using Xunit;

namespace DorteRel.Tests
{
    public class OrderCalculationTests
    {
        public OrderCalculationTests()
        {
            TestSetup.UseTaxes();
            // Dine-in prices include the surcharge (CF T1100 field 2).
            TestSetup.UseSettings(("T1100", 2, "1"));
        }

        [Fact]
        public void Calculate_takes_the_discount_the_inclusive_tax_and_the_included_surcharge_out_of_the_items()
        {
            // Burger: 2 x (55 + 5 cheese) = 120 with 10% off = 108, VAT 10% inclusive 9.82;
            // juice 44 with VAT 4. The 10% surcharge is inside the net: 8.93 + 3.64.
            var order = TestSetup.TwoItemOrder();

            var result = new OrderCalculation(order).Calculate();

            Assert.Equal(152, result.TotalAmount, 2);
            Assert.Equal(12, result.TotalDiscountAmount, 2);
            Assert.Equal(13.82, result.TotalTax, 2);
            Assert.Equal(12.57, order.TableInfo.dSurcharge, 2);
            Assert.Equal(125.61, result.ItemsNetSales, 2);
            OrderItem burger = order.OrderItems.Find(x => x.Name == "Burger");
            Assert.Equal(89.25, burger.NetSales, 2);
            Assert.Equal(9.82, burger.TaxAmount, 2);
        }

        [Theory]
        [InlineData(Order.OrderTypeEnum.QServeTakout, 5)]
        [InlineData(Order.OrderTypeEnum.DriveThru, 11)]
        [InlineData(Order.OrderTypeEnum.Delivery, 10)]
        public void The_no_tax_setting_the_back_office_saves_for_an_order_type_takes_the_tax_off_its_orders(Order.OrderTypeEnum orderType, int cf178Field)
        {
            // CF178 fields as TaxesRepository.SaveTaxesSettings writes them: 5 take-out,
            // 10 delivery, 11 drive-thru.
            TestSetup.UseSettings(("T1100", 2, "1"), ("CF178", cf178Field, "1"));
            var order = TestSetup.TwoItemOrder();
            order.OrderType = orderType;

            var result = new OrderCalculation(order).Calculate();

            Assert.Equal(0, result.TotalTax, 2);
        }

        [Fact]
        public void A_happy_hour_order_type_read_from_its_BUSI_TYPE_letter_is_named_by_its_own_message()
        {
            var language = new DataTable();
            language.Columns.Add("ID");
            language.Columns.Add("ENG");
            language.Rows.Add("1136", "Drive-thru");
            language.Rows.Add("6660", "Catering");
            FieldInfo messages = typeof(clsConfig).GetField("messages", BindingFlags.NonPublic | BindingFlags.Static);
            object loaded = messages.GetValue(null);
            messages.SetValue(null, language.Rows.Cast<DataRow>().ToDictionary(r => (string)r["ID"]));
            try
            {
                var orderTypes = new List<Order.OrderTypeEnum> { "C".ToProcType() };

                Assert.Equal("Drive-thru", OffersRepository.GetHappyHourOrderTypes(orderTypes, new List<HappyHourServiceProvider>()));
            }
            finally
            {
                messages.SetValue(null, loaded);
            }
        }

        [Fact]
        public void An_order_mixing_inclusive_and_exclusive_tax_is_refused()
        {
            var order = TestSetup.TwoItemOrder();
            order.OrderItems[1].TaxId = 2;

            var error = Assert.Throws<Exception>(() => new OrderCalculation(order).Calculate());
            Assert.Contains("Mixing tax inclusive", error.Message);
        }

        [Fact]
        public void GetResult_before_Calculate_throws()
        {
            Assert.ThrowsAny<Exception>(() => new OrderCalculation(TestSetup.TwoItemOrder()).GetResult());
        }

        [Fact]
        public void TaxCalculation_splits_inclusive_tax_out_and_adds_exclusive_tax_on_top()
        {
            var calculation = new TaxCalculation(TestSetup.Taxes());

            TaxCalcResult inclusive = calculation.CalculateTaxValue(1, TaxRecordEnum.TaxItem, 110);
            TaxCalcResult exclusive = calculation.CalculateTaxValue(2, TaxRecordEnum.TaxItem, 100);
            TaxCalcResult forced = calculation.CalculateTaxValue(1, TaxRecordEnum.TaxItem, 100, forceTaxCalculation: TaxCalculation.ForceCalcMethod.Exclusive);
            TaxCalcResult unknown = calculation.CalculateTaxValue(9, TaxRecordEnum.TaxItem, 100);

            Assert.Equal(new[] { 100d, 10d }, new[] { inclusive.Amount, inclusive.TaxAmount });
            Assert.True(inclusive.TaxWasIncluded);
            Assert.Equal(new[] { 100d, 5d }, new[] { exclusive.Amount, exclusive.TaxAmount });
            Assert.Equal(10, forced.TaxAmount, 2);
            Assert.Equal(0, unknown.TaxAmount);
        }

        [Fact]
        public void CalculationHelper_gives_no_table_charge_tax_when_the_database_cannot_answer()
        {
            Assert.Equal(0, CalculationHelper.CalculationTableCharge("20260101", "00001", 10));
        }
    }
}
