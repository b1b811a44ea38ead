/*
 * Holds one BRANCH and its BLOCKS collection, the reverse of BLOCK.BRANCHES. Adding to one side
 * does not update the other in these classes, so both sides must be kept in step by hand.
 */
namespace Models.RawModels
{
    using System.Collections.Generic;

    public class BRANCH
    {
        public BRANCH()
        {
            this.BLOCKS = new HashSet<BLOCK>();
        }

        public string BRANCH_CODE { get; set; }

        public string NAME { get; set; }

        public string PRODUCT_KEY { get; set; }

        public string HIDE { get; set; }
    
        public virtual ICollection<BLOCK> BLOCKS { get; set; }
    }
}
