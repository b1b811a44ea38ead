/*
 * Part of the F_CALC_CARD_N form that holds a print-width constant, a struct that turns a
 * comma-separated string into three track flags with a count of those set, and an enum of
 * transaction kinds.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using ZENMETOR.Util;

namespace POPs.Settle
{
	/// <summary>
	/// Summary description for F_CALC_CARD_N.
	/// </summary>
	public partial class F_CALC_CARD_N : POSForm
	{			

        static int PRTMAXWITH = 42;

        #region MT125
        struct TRACKUSE
        {
            public bool btrack1, btrack2, btrack3;
            public int usecnt;
            /// <summary>
            /// For example, "1,0,1" sets btrack1 and btrack3 and gives usecnt 2; only the exact
            /// text "1" counts as set, so " 1" or "true" stay false.
            /// </summary>
            public TRACKUSE(string _instr)
            {
                string[] tmp_ary = _instr.Split(',');
                // Input without exactly three fields, such as "1,1", leaves every flag false and
                // usecnt 0.
                if (tmp_ary.Length != 3)
                {
                    btrack1 = false;
                    btrack2 = false;
                    btrack3 = false;
                    usecnt = 0;
                }
                else
                {
                    usecnt = 0;
                    btrack1 = (tmp_ary[0] == "1") ? true : false;
                    btrack2 = (tmp_ary[1] == "1") ? true : false;
                    btrack3 = (tmp_ary[2] == "1") ? true : false;
                    usecnt = (btrack1) ? usecnt+1 : usecnt;
                    usecnt = (btrack2) ? usecnt+1 : usecnt;
                    usecnt = (btrack3) ? usecnt+1 : usecnt;
                }
            }
            
        }
        #endregion

        public enum TTYPE {SALE, VOID, RETURN, PREPAYEDVOID,BALANCEINQUIRY};
    }
}
