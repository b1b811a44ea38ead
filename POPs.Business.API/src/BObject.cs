/*
 * Adds an IsNew flag that the converters check before writing key values.
 */
using Models.CSharp;
using Models.RawModels;
using System;

namespace POPs.Business.API
{
    [Serializable]
    public class BObject : Entity
    {
        public bool IsNew { get; set; }

        public BObject() { }
    }
}
