/*
 * Converts between the PayTypeName payment-method enum and the PY1xx string codes stored with
 * payments. GetPayTypeCode reads the code from the static fields at the end of the class and
 * returns an empty string for EMPTY or any unlisted value. GetPayTypeName matches string literals
 * and throws on an unknown code. The two directions do not fully mirror each other: DEBIT shares
 * the card code, so a round trip turns DEBIT into CARD.
 */
using System;

namespace POPs.Settle
{
    public class PayType
    {
        #region enum 온라인 결제시 사용되는 카드사

        public enum CardType : int
        {
            EMPTY = 0, // 기본
            CARD = 1,
            SUGICARD = 2
        };

        /// <summary>
        /// 결제 수단
        /// </summary>
        public enum PayTypeName : int
        {
            EMPTY = 0, // 기본
            CASH = 1, // 현금
            CARD = 2, // 신용카드
            CHECK = 3, // 체크카드
            GIFT = 4, // 상품권
            HOUSEACCOUNT = 5,// 외상 
            POINT = 6, // 멤버포인트
            DEBIT = 7,// 은련카드
            BANKTRANSFER = 8, // Bank Transfer
        };

        #endregion enum 온라인 결제시 사용되는 카드사

        #region Method

        public static string GetPayTypeCode(PayTypeName _enmPayTypeName)
        {
            // Stays empty for EMPTY or any enum value with no case, e.g. a cast integer such as 9.
            string rtnCode = string.Empty;

            switch (_enmPayTypeName)
            {
                case PayTypeName.CASH:
                    rtnCode = strCashCode;
                    break;

                case PayTypeName.CARD:
                    rtnCode = strCardCode;
                    break;

                case PayTypeName.CHECK:
                    rtnCode = strCheckCode;
                    break;

                case PayTypeName.GIFT:
                    rtnCode = strGiftCardCode;
                    break;

                case PayTypeName.HOUSEACCOUNT:
                    rtnCode = strHouseAccountCode;
                    break;

                case PayTypeName.POINT:
                    rtnCode = strPointCode;
                    break;

                // DEBIT reuses the credit-card code, so GetPayTypeName("PY101") returns CARD,
                // never DEBIT.
                case PayTypeName.DEBIT:
                    rtnCode = strCardCode;
                    break;

                case PayTypeName.BANKTRANSFER:
                    rtnCode = strBankTransfer;
                    break;
            }

            return rtnCode;
        }

        public static PayTypeName GetPayTypeName(string _strPayTypeCode)
        {
            // No code maps back to EMPTY or DEBIT; every listed code returns one of the other
            // seven names.
            PayTypeName rtnCode;

            switch (_strPayTypeCode)
            {
                case "PY100":
                    rtnCode = PayTypeName.CASH;
                    break;

                case "PY101":
                    rtnCode = PayTypeName.CARD;
                    break;

                case "PY102":
                    rtnCode = PayTypeName.CHECK;
                    break;

                case "PY103":
                    rtnCode = PayTypeName.GIFT;
                    break;

                case "PY104":
                    rtnCode = PayTypeName.HOUSEACCOUNT;
                    break;

                case "PY105":
                    rtnCode = PayTypeName.POINT;
                    break;

                case "PY108":
                    rtnCode = PayTypeName.BANKTRANSFER;
                    break;

                // Any other string, including null or an empty string, reaches this branch and
                // throws.
                default:
                    throw new Exception("Not Matching Code");
            }

            return rtnCode;
        }

        #endregion

        /// <summary>
        /// GetPayTypeCode reads these fields while GetPayTypeName compares against its own
        /// literals, so changing a code here also requires changing the matching case there.
        /// </summary>
        static string strCashCode = "PY100";
        static string strCardCode = "PY101";
        static string strCheckCode = "PY102";
        static string strGiftCardCode = "PY103";
        static string strHouseAccountCode = "PY104";
        static string strPointCode = "PY105";
        static string strBankTransfer = "PY108";
    }
}
