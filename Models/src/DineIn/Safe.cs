/*
 * Holds three required strings, a table code, a sale date and a check number; the constructor
 * rejects blanks, and the private setters keep the values fixed afterwards.
 */
using System;

namespace Models.DineIn
{
    public class Safe
    {
        public string TabCode { get; private set; }

        public string SaleDate { get; private set; }

        public string CheckNo { get; private set; }

        public Safe(string tabCode, string saleDate, string checkNo)
        {
            // The non-short-circuit | runs all three checks, and any null, empty or whitespace
            // value throws NullReferenceException.
            if (string.IsNullOrWhiteSpace(tabCode) | string.IsNullOrWhiteSpace(saleDate) | string.IsNullOrWhiteSpace(checkNo))
                throw new NullReferenceException("Table Code and Sale Date and Check No Cannot Be null or empty");

            TabCode = tabCode;

            SaleDate = saleDate;

            CheckNo = checkNo;
        }
    }
}
