using Models;
using POPs.ACUMATICA.View;
using POPs.Backoffice.Op_Screens;
using POPs.Backoffice.Op_Screens.Upload;
using POPs.common.index_storage;
using POPs.common.view;
using POPs.data;
using POPs.ECA;
using POPs.EGYPTEINVOICE;
using POPs.EKassa;
using POPs.GOBO;
using POPs.Logic;
using PrinoVio;
using POPs.MiddleEastCertify;
using POPs.DORTEREL;
using POPs.REPORTS;
using POPs.Restaurant.AggregatorOrders.Welnetec;
using POPs.Restaurant.AggregatorOrders.OrderingController;
using POPs.Restaurant.Map;
using POPs.Restaurant.OperationScreen.DTOs;
using POPs.Restaurant.OperationScreen.Handler;
using POPs.Restaurant.OperationScreen.HOTKEYS;
using POPs.Restaurant.OperationScreen.HOTKEYS.Numbers;
using POPs.Restaurant.OperationScreen.LABELS;
using POPs.Restaurant.OperationScreen.Menu;
using POPs.Restaurant.OperationScreen.Menu.Configurations;
using POPs.Restaurant.OperationScreen.Menu.Handler;
using POPs.Restaurant.OperationScreen.POS;
using POPs.Restaurant.OperationScreen.Printing.DocumentPrinting;
using POPs.Restaurant.OperationScreen.Stations;
using POPs.Restaurant.OperationScreen.Theme;
using POPs.Restaurant.OperationScreen.Timer;
using POPs.Restaurant.OperationScreen.TV;
using POPs.Restaurant.OperationScreen.Validation;
using POPs.Restaurant.OperationScreen.ZomatoMarkUp;
using POPs.Restaurant.OperationScreens.Menu;
using POPs.Restaurant.OperationScreens.Modifiers;
using POPs.Restaurant.OrderTime;
using POPs.Restaurant.RestaurantCore.ELIVE;
using POPs.Restaurant.RestaurantCore.LiveOrder;
using POPs.Restaurant.RestaurantCore.POS;
using POPs.Restaurant.RestaurantCore.Printing;
using POPs.Restaurant.RestaurantCore.Printing.CDRWork;
using POPs.Restaurant.RestaurantCore.Printing.RestKitchenPrint;
using POPs.Restaurant.RestaurantCore.QuickCash;
using POPs.Restaurant.RestaurantCore.RequestConnector;
using POPs.Restaurant.RestaurantCore.RestaurantFormSections;
using POPs.Restaurant.RestaurantCore.RestaurantSocketMessages;
using POPs.Restaurant.RestaurantCore.RestView;
using POPs.Restaurant.RestaurantCore.ScaleController;
using POPs.Restaurant.RestaurantCore.ScaleController._RestaurantSales;
using POPs.Restaurant.RestaurantCore.TIP;
using POPs.Restaurant.RestaurantCore.Transafer;
using POPs.Restaurant.RestaurantCore.Transafer.RestaurantTrasferController;
using POPs.Restaurant.RestaurantCore.__ME;
using POPs.Restaurant.RestaurantCore.___ME;
using POPs.Restaurant.Security;
using POPs.Restaurant.SendOrder;
using POPs.Restaurant.Stocks;
using POPs.Restaurant.UserSecurity;
using POPs.SYSTEM.F_ME;
using POPs.ZATCA;
using POPsRestaurant;
using RenneRix.Service;
using RENRAVEL.COM;
using RENRAVEL.CustomControl;
using RENRAVEL.DataObjects;
using RENRAVEL.Helper;
using RENRAVEL.IPAccess.JimsAppStoreData;
using RENRAVEL.KUSHUK;
using RENRAVEL.MENU;
using RENRAVEL.ModelRenraVel.Extension;
using RENRAVEL.PayLYCore;
using RENRAVEL.SURVEYS;
using RENRAVEL.View.ERP;
using RENRAVEL.ZOMATO;
using POS_BACK_OFFICE.Addon;
using POS_BACK_OFFICE.Addon.Sale._7ESAB;
using POS_BACK_OFFICE.Addon.Sale.TeamsModels;
using POS_BACK_OFFICE.LOGIC;
using Printing;
using System.CodeDom;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Media;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using System.Windows.Xps.Packaging;
using static EgyTaxIdAPI.API.EgyTaxIdService;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : ZENMETOR.Util.POSForm, Models.Interface.ISettingsRefreshable
    {
        #region VAR

        /// <summary>
        /// Static, so one reference is shared by every F_OPERATION_N3 instance and stays null until
        /// something assigns it. Check it for null before use, and expect a write from any instance
        /// to be seen by all of them.
        /// </summary>
        public static PrinoVio.F_MAIN_TRAINING ftr = null;
        /// <summary>
        /// Private and static, so there is one value per application domain, readable anywhere
        /// inside F_OPERATION_N3 but not outside it. It is set once when the type initializes and
        /// never reassigned here.
        /// </summary>
        private static string KeyPwd = "KEY_PASSWORD_PLACEHOLDER";
        #endregion
    }
}
