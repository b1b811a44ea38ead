using System;

namespace DorteRel.Helper
{
    public static class ChecksumHelper
    {
        /// <summary>
        /// Calculate GTIN 
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public static int GTIN(string barcode)
        {
            // The weight table covers 17 digits, so anything longer would index below zero.
            if (barcode.Length > 17)
            {
                throw new NotSupportedException("Barcode should not exceded 17 char");
            }

            var multiplierAry = new int[] { 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3 };

            var multiplicationSum = 0;

            //step 2: multiply right-most digit with multiplierAry index 0 , regardless of barcode length
            for (int i = barcode.Length - 1; i >= 0; i--)
            {
                //determine the multiplier index
                var multiplierAryIndex = 17 - (barcode.Length - i);

                // Weights run 3,1,3 from the rightmost digit. Example: "629104150021" sums to 57,
                // and 57 mod 10 is 7, so the check digit is 10 - 7 = 3. A non-digit character
                // makes int.Parse throw.
                multiplicationSum += multiplierAry[multiplierAryIndex] * int.Parse(barcode[i].ToString());
            }

            var modulo = multiplicationSum % 10;

            if (modulo != 0)
            {
                return 10 - modulo;
            }

            return 0;
           
        }

    }
}
