/*
 * Carries dashboard figures for a selected period and optional date range. These are sales by
 * type, hour and employee, top and low items and categories, and time series for the overview
 * charts. The nested classes are plain rows that the arrays hold. The array properties stay null
 * until filled, while OverviewCharts starts as an empty OverviewChartData. A derived class reuses
 * the whole shape under a second type name.
 */
using System;
using Models.Enum;

namespace Models
{
    public class POPsManagementDasboardData
    {
        public POPsManagementDasboardData()
        {
        }

        public POPsManagementDasboardData(SelectedPeriodTabEnum period)
        {
            Period = period;
        }

        public POPsManagementDasboardData(SelectedPeriodTabEnum period, DateTimePair dateTimeRange)
        {
            Period = period;
            DateTimeRange = dateTimeRange;
        }

        public SelectedPeriodTabEnum Period { get; set; }
        public DateTimePair DateTimeRange { get; set; }
        /// <summary>
        /// These members are virtual, so a subclass may override how they are stored or computed;
        /// the subclass shown does not.
        /// </summary>
        public virtual SalesByTypeData[] SalesByType { get; set; }
        public virtual SalesByHourData[] SalesByHour { get; set; }
        public virtual EmployeeData[] SalesByEmployees { get; set; }
        public virtual TopLowData[] TopItems { get; set; }
        public virtual TopLowData[] TopCategories { get; set; }
        public virtual TopLowData[] LowItems { get; set; }
        public virtual TopLowData[] LowCategories { get; set; }
        /// <summary>
        /// Initialized so that code can assign its series arrays directly without first creating
        /// the container.
        /// </summary>
        public virtual OverviewChartData OverviewCharts { get; set; } = new OverviewChartData();

        /// <summary>
        /// One array of dated values per chart. Each array is null until assigned.
        /// </summary>
        public class OverviewChartData
        {
            public SeriesValue[] TotalSalesSeriesValues { get; set; }
            public SeriesValue[] TotalCostSeriesValues { get; set; }
            public SeriesValue[] TotalExpenseSeriesValues { get; set; }
            public SeriesValue[] TotalGrossProfitSeriesValues { get; set; }
            public SeriesValue[] TotalNetProfitSeriesValues { get; set; }
            public SeriesValue[] TotalTaxSeriesValues { get; set; }
            public SeriesValue[] TotalAmountSeriesValues { get; set; }
            public SeriesValue[] TotalDiscountSeriesValues { get; set; }

            /// <summary>
            /// One point on a chart. Its only constructor takes both date and value, so every
            /// instance is created fully set.
            /// </summary>
            public class SeriesValue
            {
                public SeriesValue(DateTime date, decimal value)
                {
                    Date = date;
                    Value = value;
                }

                public DateTime Date { get; set; }
                public decimal Value { get; set; }
            }
        }

        public class SalesByTypeData
        {
            public string BusinessType { get; set; }
            public int SaleCount { get; set; }
            public decimal SaleAmt { get; set; }
        }

        /// <summary>
        /// One row per hour, with the count and amount of sales in that hour.
        /// </summary>
        public class SalesByHourData
        {
            public int Hour { get; set; }
            public int SaleCountByHour { get; set; }
            public decimal SaleAmtByHour { get; set; }
        }

        public class EmployeeData
        {
            public string EmployeeName { get; set; }
            public int SalesCount { get; set; }
            public decimal SalesAmount { get; set; }
            public string GroupName { get; set; }
        }

        public class TopLowData
        {
            /// <summary>
            /// Tells whether a row belongs to a top list or a low list, with Top as the default
            /// value zero.
            /// </summary>
            public enum OrderByTypeEnum
            {
                Top = 0,
                Low = 1
            }

            public OrderByTypeEnum OrderByType { get; set; }
            public string Name { get; set; }
            public double Qty { get; set; }
            public decimal Amt { get; set; }
            public int SalesCount { get; set; }
        }
    }

    /// <summary>
    /// Adds no members and only forwards its constructors to the base. It exists as a separate type
    /// with the same data shape.
    /// </summary>
    public class POPsCloudDasboardData : POPsManagementDasboardData
    {
        public POPsCloudDasboardData()
        {
        }

        public POPsCloudDasboardData(SelectedPeriodTabEnum period) : base(period)
        {
        }

        public POPsCloudDasboardData(SelectedPeriodTabEnum period, DateTimePair dateTimeRange) : base(period, dateTimeRange)
        {
        }
    }
}
