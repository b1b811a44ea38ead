/*
 * Holds one result row of three nullable ints: PERSON, ClearTime and QTY.
 */
using System;

namespace Models.RawModels
{
    public class F_EstimatedTime_Result
    {
        public Nullable<int> PERSON { get; set; }
        public Nullable<int> ClearTime { get; set; }
        public Nullable<int> QTY { get; set; }
    }
}
