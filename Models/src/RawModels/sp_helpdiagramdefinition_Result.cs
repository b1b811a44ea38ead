/*
 * Result row of a diagram version and its raw definition bytes.
 */
using System;

namespace Models.RawModels
{
    public class sp_helpdiagramdefinition_Result
    {
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
