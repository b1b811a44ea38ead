/*
 * Describes one component of a combo item: the parent and sub-item codes, a non-negative level, a
 * base price plus separate dine-in, quick-serve, delivery and drive-thru prices, a default
 * quantity, and a per-provider price map. Validation lives only in the property setters, which
 * throw a plain Exception with a message on bad input, so callers can tell failures apart only by
 * message text. Size, name and the weight flag are stored without checks.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class ComboSubItem
    {
        /// <summary>
        /// Backing fields start at their defaults (null codes, zero numbers) and are checked only
        /// when assigned through the properties, so a freshly built object holds null codes until
        /// they are set.
        /// </summary>
        private string itemCode;
        private string subItemCode;
        private int subLevel;
        private double price;
        private double dineInPrice;
        private double qServePrice;
        private double deliveryPrice;
        private double driveThruPrice;
        private int defaultQty;

        public string ItemCode
        {
            get 
            {
                return itemCode;
            }
            set 
            {
                // Trim runs before the blank check, so a null value fails with
                // NullReferenceException instead of this message; a whitespace value such as "  "
                // throws, while " A1 " passes and is stored untrimmed.
                if (string.IsNullOrWhiteSpace(value.Trim())) 
                {
                    throw new Exception("Item Code Cannot Be Empty");
                } 
                else 
                {
                    itemCode = value;
                }
            }
        }

        public string SubItemCode 
		{
			get => subItemCode;
			set
            {
                // Same rule as ItemCode: null fails at Trim, blank text throws, and any other text
                // is kept exactly as given.
                if (string.IsNullOrWhiteSpace(value.Trim())) 
                {
                    throw new Exception("Sub Menu Code Cannot Be Empty");
                } 
                else 
                {
                    subItemCode = value;
                }
            }
        }

        public string ItemSize { get; set; }

        public int SubLevel
        {
            get => subLevel;
			set
            {
                // Zero is accepted; only negatives are rejected, as in every numeric setter below.
                if (value < 0) 
                {
                    throw new Exception("Submenu level is not valid");
                } 
                else 
                {
                    subLevel = value;
                }
            }
        }

        public double Price
        {
             get => price;
			set
            {
                // NaN compares false with 0, so this setter and the other price setters accept NaN
                // as well as zero.
                if (value < 0) 
                {
                    throw new Exception("Price is not valid");
                } 
                else 
                {
                    price = value;
                }
            }
        }

        public double DineInprice
        {
            get => dineInPrice;
			set
            {
                if (value < 0) 
                {
                    throw new Exception("Dine In Price is not valid");
                } 
                else 
                {
                    dineInPrice = value;
                }
            }
        }

        public double QServePrice
        {
            get => qServePrice;
			set
            {
                if (value < 0) 
                {
                    throw new Exception("Quick Serve Price is not valid");
                } 
                else 
                {
                    qServePrice = value;
                }
            }
        }

        public double DeliveryPrice
        {
            get => deliveryPrice;
			set
            {
                if (value < 0) 
                {
                    throw new Exception("Delivery Price is not valid");
                } 
                else 
                {
                    deliveryPrice = value;
                }
            }
        }

        public double DriveThruPrice
        {
            get => driveThruPrice;
			set
            {
                if (value < 0) 
                {
                    throw new Exception("Drive Thru Price is not valid");
                } 
                else 
                {
                    driveThruPrice = value;
                }
            }
        }

        public int DefaultQty
        {
            get => defaultQty;
			set
            {
                if (value < 0) 
                {
                    throw new Exception("Default Qty is not valid");
                } 
                else {
                    defaultQty = value;
                }
            }
        }

        /// <summary>
        /// Starts as an empty dictionary, so lookups by provider work without a null check unless a
        /// caller assigns null; its prices bypass the non-negative check applied to the named price
        /// properties.
        /// </summary>
        public Dictionary<string, double> ServiceProvidersPrice { get; set; } = new Dictionary<string, double>();

        public bool IsWeight { get; set; }

        public string ItemName { get; set; }
    }
}
