/*
 * A message with an int ID, optional StartTime and EndTime, and a three-state Displayed flag that
 * can be true, false or null.
 */
using Models.CSharp;
using Models.Enum;
using System;

namespace Models.RawModels
{
    public class RENRAVEL_MSG
    {
        public int ID { get; set; }
        public string Msg { get; set; }
        public Nullable<System.DateTime> StartTime { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        public Nullable<bool> Displayed { get; set; }
    }
}
