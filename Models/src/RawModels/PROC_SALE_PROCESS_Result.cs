/*
 * Groups a nullable RESULT integer with HDATE and HNO strings, and has no references to other
 * models.
 */
using Models.CSharp;
using Models.Enum;
using System;

namespace Models.RawModels
{
    public class PROC_SALE_PROCESS_Result
    {
        public Nullable<int> RESULT { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
    }
}
