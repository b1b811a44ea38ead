using System;
using DorteRel.Common;
using DorteRel.Helper;
using Models;
using Models.Enum;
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
