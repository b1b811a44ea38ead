using System;

namespace EygptEInvoice.Common.Attributes
{
    /// <summary>
    /// Names the text resource that describes a tax code; the caller sets CultureCode before reading
    /// Description. The texts resource is not in the first commit, so a missing string is the
    /// resource's name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class MultiLangAttribute : Attribute
    {
        public string ResourceKey { get; set; }

        public string CultureCode { get; set; }

        public string Description
        {
            get { return ResourceKey; }
        }
    }

    /// <summary>
    /// Links a tax subtype to its main tax type by the E_TAXTypeCODE member name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class MainTypeAttribute : Attribute
    {
        public string MainType { get; set; }
    }
}
