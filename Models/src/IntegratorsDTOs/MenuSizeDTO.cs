/*
 * Describes menu size names, secondary name, kitchen alias and hide flag, with MenuSizeDTO adding
 * Code. Both implicit conversions, from InsertMenuSizeDTO and from UpdateMenuSizeDTO, copy the
 * four base fields and leave Code null.
 */
namespace Models.IntegratorsDTOs
{
    public class MenuSizeBaseDTO
    {
        public string SizeName { get; set; }
        public string SecondaryName { get; set; }
        public string KitchenAlias { get; set; }
        public bool Hide { get; set; }
    }

    public class MenuSizeDTO : MenuSizeBaseDTO
    {
        public string Code { get; set; }

        /// <summary>
        /// A null argument throws NullReferenceException on the first property read. The same holds
        /// for the UpdateMenuSizeDTO conversion below.
        /// </summary>
        public static implicit operator MenuSizeDTO(InsertMenuSizeDTO menuSize)
        {
            return new MenuSizeDTO
            {
                SizeName = menuSize.SizeName,
                SecondaryName = menuSize.SecondaryName,
                KitchenAlias = menuSize.KitchenAlias,
                Hide = menuSize.Hide
            };
        }

        public static implicit operator MenuSizeDTO(UpdateMenuSizeDTO menuSize)
        {
            return new MenuSizeDTO
            {
                SizeName = menuSize.SizeName,
                SecondaryName = menuSize.SecondaryName,
                KitchenAlias = menuSize.KitchenAlias,
                Hide = menuSize.Hide
            };
        }
    }
}
