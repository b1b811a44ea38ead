/*
 * Carries two barcode codes; Dispose is empty, so a using block around it releases nothing.
 */
using System;

namespace Models
{
    public class WeightBarcode : IDisposable
    {
        public string BarcodeTypeCode { get; set; }
        public string BarcodeFormCode { get; set; }
         

        public void Dispose()
        {
        }

       
    }
}
