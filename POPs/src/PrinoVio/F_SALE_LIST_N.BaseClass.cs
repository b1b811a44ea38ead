using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Interop;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs;
using Models;
using DorteRel;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace PrinoVio
{
    public partial class F_SALE_LIST_N : ZENMETOR.Util.POSForm
    {
	}
    
}
