using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Interop;
using System.Windows.Forms;
using DatabaseManager;
using ZENMETOR.Util;
using POPs;
using Models;
using Models.Common;
using Models.Int;
using CR.Main;
using DorteRel;
using DorteRel.Apps.MV.Models;
using RENRAVEL.CustomControl.DataGridViewEx.Headers;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace PrinoVio
{
    public partial class F_SALE_LIST_N : ZENMETOR.Util.POSForm
    {
	}
    
}
