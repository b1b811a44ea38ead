/*
 * Static pass-throughs to the form held in F_MAIN_N.fdual. Each method does nothing when that
 * field is null, so callers can use them whether or not the form exists. Setinfo stops the clear
 * timer and switches to half media before writing the amounts, so a new update cancels a clear
 * already scheduled by StartClearTimer.
 */
namespace POPs.UTIL
{
    using PrinoVio;

    internal class clsSattleCommonHelper
    {
        /// <summary>
        /// The ten amounts are passed to SetInfo unchanged and in the same order: total, paid,
        /// change, call, surcharge, delivery charge, discount, gratuity, subtotal and tax.
        /// </summary>
        public static void Setinfo(double _dTotalAmount, double _dPaidAmount, double _change, double _dcall, double _dSurcharge, double _dDeliveryCharge, double _dDiscount, double _dGratuity, double _dSubTotal, double _dTax)
        {
            if (F_MAIN_N.fdual != null)
            {
                F_MAIN_N.fdual.StopClearTimer();
                F_MAIN_N.fdual.ShowHalfMedia();
                F_MAIN_N.fdual.SetInfo(_dTotalAmount, _dPaidAmount, _change, _dcall, _dSurcharge, _dDeliveryCharge, _dDiscount, _dGratuity, _dSubTotal, _dTax);
            }
        }

        public static void StartClearTimer()
        {
            if (F_MAIN_N.fdual != null)
            {
                // Paired with Setinfo, which stops this timer again on the next update.
                F_MAIN_N.fdual.StartClearTimer();
            }
        }


        public static void ClearInfo()
        {
            if (F_MAIN_N.fdual != null)
            {
                F_MAIN_N.fdual.ClearInfo();
            }

        }

        public static void AdditemInfo()
        {

        }

        public static void ShowFullMedia()
        {
            if (F_MAIN_N.fdual != null)
            {
                F_MAIN_N.fdual.ShowFullMedia();
            }

        }
        /// <summary>
        /// Passes the sale date and check number through unchanged; nothing is sent when fdual is
        /// null.
        /// </summary>
        public static void SetCheckInfo(string _saledate, string _checkno)
        {
            if (F_MAIN_N.fdual != null)
            {
                F_MAIN_N.fdual.setcheckinfo(_saledate, _checkno);
            }
        }

        public clsSattleCommonHelper()
        {
        }
    }
}
