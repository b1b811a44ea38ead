/*
 * Attribute that attaches a display text and a SubsetOf number, which defaults to -1.
 */
using System;

namespace RegistrationHelpers.Attributes
{
    public class CustomAttributes : Attribute
    {
        public string DisplayText { get; set; }
        public int SubsetOf { get; set; } = -1;

    }
}
