/*
 * Holds one BAS_H header whose BAS_D and BAS_F collections gather rows that carry a BASH_CODE
 * string of their own.
 */
namespace Models.RawModels
{
    using System;
    using System.Collections.Generic;

    public class BAS_H
    {
        /// <summary>
        /// Both collections start empty, so Add works at once. Adding a row here does not set that
        /// row's BASH_CODE.
        /// </summary>
        public BAS_H()
        {
            this.BAS_D = new HashSet<BAS_D>();
            this.BAS_F = new HashSet<BAS_F>();
        }

        public string BASH_CODE { get; set; }

        public string NAME1 { get; set; }

        public string NAME2 { get; set; }

        public string CODE_TYPE { get; set; }

        public string NOTE { get; set; }

        public DateTime? REG_DATE { get; set; }
    
        public virtual ICollection<BAS_D> BAS_D { get; set; }

        public virtual ICollection<BAS_F> BAS_F { get; set; }
    }
}
