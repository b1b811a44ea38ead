/*
 * Attribute holding a Name, which notification types use as a topic suffix.
 */
using System;

namespace DorteRel.Common
{
    public class MethodAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
