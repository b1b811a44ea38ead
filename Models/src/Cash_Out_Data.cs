/*
 * A plain struct of public string fields holding the figures of one cashier or cash box cash-out.
 * Every amount and count is kept as text, so any arithmetic needs parsing first. Most payment
 * kinds come as a value and count pair. A default instance has every field set to null.
 */
namespace Models
{
    public struct Cash_Out_Data
    {
        public string CashierName;
        public string CashBoxName;
        public string PayIn;
        public string PayOut;
        public string CashInAmt;
        public string Samt;
        public string Scount;
        public string Service_amt;
        public string DC_Amt;
        public string Tip_Amt;
        public string Cash;
        public string Cash_count;
        public string Card;
        public string Card_Count;
        public string Check;
        public string Check_Count;
        public string Misu;
        public string Misu_Count;
        public string Point;
        public string Point_Count;
        public string Coupon;
        public string Coupon_Count;
        public string Bank;
        public string Bank_Count;
        public string Person;
        public string Trate;
        public string PosCash;
        public string Diffamt;
        public string Diffmemo;
        public string TotalAmt;
        public string TableCnt;
    }
}
