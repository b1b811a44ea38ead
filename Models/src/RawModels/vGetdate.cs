/*
 * Holds a single non-nullable DateTime, dt, which defaults to DateTime.MinValue.
 */
using System;

namespace Models.RawModels
{
    public class vGetdate
    {
        public DateTime dt { get; set; }
    }
}
