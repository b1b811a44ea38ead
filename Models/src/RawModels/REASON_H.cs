/*
 * Three string properties and nothing else: no key attribute, constructor or references.
 */
using Models.CSharp;
using Models.Enum;

namespace Models.RawModels
{
    public class REASON_H
    {
        public string HDATE_LINK { get; set; }
        public string HTYPE { get; set; }
        public string NOTE { get; set; }
    }
}
