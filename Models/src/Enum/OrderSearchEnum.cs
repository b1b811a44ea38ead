/*
 * Search criteria flags that combine with |; CheckNum is 0, the empty combination, so
 * HasFlag(CheckNum) is true for every value.
 */
using System;

namespace Models.Enum
{
    [Flags]
    public enum OrderSearchEnum
    {
        CheckNum = 0,
        Customer = 2,
        OrderType = 4,
        OrderStatus = 8,
        SourceType = 16,
        CarNumber = 32,
        TableInfo = 64,
        ServiceProvider = 128,
        Driver = 256,
        SaleNo = 512,
        Employee = 1024,
        Vendor = 2048,
        Date = 4096
    }
}
