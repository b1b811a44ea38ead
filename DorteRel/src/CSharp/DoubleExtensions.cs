using System;

namespace DorteRel.CSharp
{
    public static class DoubleExtensions
    {
        /// <summary>
        /// numberic truncate with fraction decimals
        /// positive and negative values
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static double Truncate(this Double number)
        {
            // The number of places comes from config FM101 field 3 and is read again on every
            // call.
            int DecimalPoints = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("FM101", 3)); // Fraction

            double abs = (Math.Pow(10, DecimalPoints));
            // Cuts toward zero: 1.239 at 2 places gives 1.23 and -1.239 gives -1.23; binary
            // doubles may make the result land one unit lower.
            double trc = (Math.Truncate(number * abs) / abs);

            return trc;
        }
    }

}
