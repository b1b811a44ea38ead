/*
 * Holds one POS ID for a query. SetPOSID stores it and returns this instance. CanFilter is true
 * only for a non-empty ID.
 */
using System;

namespace Models
{
    [Serializable]
    public class MachineQueryFilter : IQueryFilter
    {
        public string POSID { get; set; }

        public MachineQueryFilter SetPOSID(string posID)
        {
            POSID = posID;

            return this;
        }

        public bool CanFilter()
        {
            return !String.IsNullOrEmpty(POSID);
        }

        public MachineQueryFilter(){}

        public MachineQueryFilter(string posID) { POSID = posID; }
    }
}
