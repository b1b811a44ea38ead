/*
 * Holds one BLOCK with a nullable DEL_CHARGE decimal and a BRANCHES collection. BRANCH holds a
 * BLOCKS collection in the other direction, which forms a many-to-many link.
 */
namespace Models.RawModels
{
    using System.Collections.Generic;

    public class BLOCK
    {
        public BLOCK()
        {
            this.BRANCHES = new HashSet<BRANCH>();
        }

        public string BLOCK_CODE { get; set; }

        public string NAME { get; set; }

        public string HIDE { get; set; }

        public decimal? DEL_CHARGE { get; set; }

        public virtual ICollection<BRANCH> BRANCHES { get; set; }
    }
}
