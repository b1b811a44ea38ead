/*
 * One table record keyed by TAB_CODE with the PrimaryKey attribute. It holds name, state and lock
 * strings, a link string, a registration date and one TAB_INFORMATION reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Models.CSharp;

namespace Models.RawModels
{
    public class TAB
    {
        [PrimaryKey]
        public string TAB_CODE { get; set; }
        public string NAME { get; set; }
        public string STATE { get; set; }
        public string LOCK { get; set; }
        public string TAB_LINK { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
    
        public virtual TAB_INFORMATION TAB_INFORMATION { get; set; }
    }
}
