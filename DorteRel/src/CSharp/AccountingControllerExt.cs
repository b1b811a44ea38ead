/*
 * Rounds to the controller's DecimalFraction places when set, else to Util.Round places, with
 * midpoints going away from zero, so 2.345 at two places gives 2.35 and -2.345 gives -2.35.
 */
using System;
using DorteRel.Pipe.AccountingSystem.Controllers;
using Models;
using DorteRel.Helper;

namespace DorteRel.CSharp
{
    public static class AccountingControllerExt
    {
        public static decimal ToControllerFraction(this BaseController controller, decimal value)
        {
            if (controller.DecimalFraction != null)
            {
                // Rounding on each row
                return Math.Round(value, controller.DecimalFraction.Value, MidpointRounding.AwayFromZero);
            }
            else
            {
                // This Round to store config Math round
                return Math.Round(value, Util.Round, MidpointRounding.AwayFromZero);
            }
        }
    }
}
