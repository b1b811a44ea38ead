/*
 * A tax item as a member of a group, adding a compound flag and a sort position.
 */
namespace Models
{
    public class TaxGroupDetails : TaxItem
    {
        public bool IsCompound { get; set; }
        public int Sort { get; set; }
    }
}
