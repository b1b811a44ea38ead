/*
 * PointAppliedItem ties the points added and used to an SNO; the parameterless constructor leaves
 * SNO null and both amounts 0. PointDescriptor carries just the two amounts as a struct, so
 * assigning it copies the values.
 */
using System;

namespace Models
{
    public class PointAppliedItem
    {
        public string SNO { get; set; }

        public Double AddedPoints { get; set; }

        public Double UsedPoints { get; set; }

        public PointAppliedItem()
        {

        }

        public PointAppliedItem(string sNO, double addedPoints, double usedPoints)
        {
            SNO = sNO;
            AddedPoints = addedPoints;
            UsedPoints = usedPoints;
        }
    }

    public struct PointDescriptor
    {
        public Double AddedPoints { get; set; }

        public Double UsedPoints { get; set; }
    }
}
