/*
 * Lists operating modes as an enum with implicit values, so each member's number is its position.
 */
using Models.CSharp;

namespace Models.Enum
{
    public enum ModeTypeEnum
    {
        /// <summary>
        /// Normal is 0, so it is the default mode.
        /// </summary>
        Normal,
        /// <summary>
        /// Express is 1; inserting any member renumbers every member after it.
        /// </summary>
        Express,
        ADMIN, BarCode, Blind_Close, DELIVERY, EatIn, EditMode, ExcuteOnly, FASTORDER, FRONT,
        F_BEAUTY_EXPRESS, F_BEAUTY_FULL, F_Payment, FoodOrder, Kiosk, MT, Middleeast, ModeType_Restaurant,
        /// <summary>
        /// RESTAURANT and Restaurant are distinct members with different numbers, since names are
        /// case-sensitive.
        /// </summary>
        OPERATING, PME, POPsOde_Office, POS, Quickservice, RESTAURANT, Restaurant, TAKEAWAY, TOKEN,
        TakeOutKiosk, Training, TypeA, Windowed, ZERO
    }
}
