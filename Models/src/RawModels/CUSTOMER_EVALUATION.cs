/*
 * Holds one answer record that links a customer code and an optional question ID to an answer
 * string, with references to the related CUSTOMER and QuestionsTbl objects.
 */
using System;

namespace Models.RawModels
{
    public class CUSTOMER_EVALUATION
    {
        public int ID { get; set; }
        public Nullable<int> QuesID { get; set; }
        public string Answer { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
    
        public virtual CUSTOMER CUSTOMER { get; set; }
        public virtual QuestionsTbl QuestionsTbl { get; set; }
    }
}
