using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System;
using System.Linq;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    /// <summary>
    /// Store-wide settings pushed to the POS.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Whether to usehalf rounding or not during the POS operation
        /// </summary>
        public bool HalfRounding { get; set; } = false;
        /// <summary>
        /// Surcharge may be calculated after all the items, or after adding each item
        /// If calculting after all items, this option exists
        /// </summary>
        public  SurchargeCalculateOn SurchargeCalculateOn { get; set; }

        /// <summary>
        /// Whether to calculate discount on a cascase off manner or on the whole amount
        /// For example if the discounts are 10% and 20%
        /// The cascade calculation will apply 10% of the amount, then apply 20% of the remaining from the first calculation
        /// The whole amount calculation will apply 10%+20% off the calculation
        /// </summary>
        public DiscountCalculationStratigy DiscountCalculationStratigy { get; set; }

        /// <summary>
        /// Surcharge information
        /// </summary>
        public Models.SurchargeSettings SurchargeSettings { get; set; }

        /// <summary>
        /// The Taxes that will be applied by the POS, if any
        /// </summary>
        public Models.TaxInfoEx TaxInfo { get; set; }

        /// <summary>
        /// Uf open, the POS during Drive Thru order will ask for the car number
        /// </summary>
        public bool AskForCarNumberInDriveThru { get; set; }

        /// <summary>
        /// IF open, an item sells out, then it is marked as out of stock by the POS
        /// </summary>
        public bool MarkItemOutOfStockWhenQtyFinish { get; set; }

        public DateTimeOffset OpeningForBusiness { get; set; }

        /// <summary>
        /// A string copy of OpeningForBusiness. The two are not kept in sync here.
        /// </summary>
        public string OpeningForBusinessAsString { get; set; }


        /// <summary>
        /// Synchronize whether the POS should check the item quantity with the inventory and lock the item when a transaction
        /// results in zero quintity for the item
        /// </summary>
        public bool SyncItemQty { get; set; } = false;

        public bool AskForServiceProviderReference { get; set; } = false;
        public bool AskForCancelReasonUponCancelingTheItem { get; set; } = false;
        public bool AskForComboOrSandwhich { get; set; } = false;
        /// <summary>
        /// Defaults to 0, which the code here does not treat as a special value.
        /// </summary>
        public int RoundDownValue { get; set; } = 0;
        public decimal DefaultDelCharge { get; set; } = 0;
        public decimal DefaultMinPrice { get; set; } = 0;
        public bool MenuTypesEnabled { get; set; } = false;
        public bool ViewTableByPOSEnabled { get; set; } = false;
        public bool PlaceOrderAfterTender { get; set; } = false;
        public bool RestrictServerTables { get; set; } = false;
        public bool DontAllowToSetGuestsMoreThanSeats { get; set; } = false;
    }
}
