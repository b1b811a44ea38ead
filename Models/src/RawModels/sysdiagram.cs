/*
 * Stored diagram record with name, principal and diagram ids, nullable version and raw definition
 * bytes.
 */
using System;

namespace Models.RawModels
{
    public class sysdiagram
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
