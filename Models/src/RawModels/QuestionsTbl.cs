/*
 * A question with two name fields, a Type string and a HIDE flag held as int?, which owns a set of
 * CUSTOMER_EVALUATION entries that the constructor starts empty.
 */
using Models.CSharp;
using System;
using System.Collections.Generic;
namespace Models.RawModels
{
    public class QuestionsTbl
    {
        public QuestionsTbl()
        {
            this.CUSTOMER_EVALUATION = new HashSet<CUSTOMER_EVALUATION>();
        }
    
        public int ID { get; set; }
        public string NAME { get; set; }
        public string NAME2 { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// HIDE is int? here but a string in PURCHASE_H and PURCHASE_I, so the same name is tested
        /// differently per class.
        /// </summary>
        public Nullable<int> HIDE { get; set; }
    
        public virtual ICollection<CUSTOMER_EVALUATION> CUSTOMER_EVALUATION { get; set; }
    }
}
