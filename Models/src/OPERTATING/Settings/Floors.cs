/*
 * Holds one floor's settings: code, name, display position, number, image path, and a table charge
 * described by ChargeType, Charge and AllowedPeriod.
 */
using Models.Enum;

namespace Models.OPERTATING.Settings
{
    public class Floors
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public int Position { get; set; }

        public int FloorNumber { get; set; }

        public string ImagePath { get; set; }

        public TableChargeType ChargeType { get; set; }

        public double Charge { get; set; }

        public int AllowedPeriod { get; set; }
    }
}
