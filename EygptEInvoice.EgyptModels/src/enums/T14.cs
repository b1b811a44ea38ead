/*
 * Two enums pair each tax subtype code with the tax type code it belongs to, and give every member
 * a resource key through the MultiLang attribute. The link from subtype to type is only the string
 * in each MainType attribute, and it matches an E_TAXTypeCODE member name. Nothing in the compiler
 * checks that link, so renaming a type member leaves the subtype strings pointing at a name that
 * no longer exists. Both enums use implicit sequential values starting at zero, so the order of
 * declaration fixes each member's number.
 */
namespace EygptEInvoice.EgyptModels.enums
{
    /// <summary>
    /// The 56 subtype codes are grouped by main type in declaration order, and each one's resource
    /// key equals its own member name. Its value is its position, counted from zero: V001 is 0,
    /// Tbl01 is 10, W001 is 12 and OF04 is 55.
    /// </summary>
    public enum E_TAXSubTypeCODE
    {
        /// <summary>
        /// The first ten members, V001 to V010, hold values 0 to 9 and all name T1 as their main
        /// type. T1 has more subtypes than any other type except T4.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "V001")]
        [Common.Attributes.MainType(MainType = "T1")]
        V001,
        [Common.Attributes.MultiLang(ResourceKey = "V002")]
        [Common.Attributes.MainType(MainType = "T1")]
        V002,
        [Common.Attributes.MultiLang(ResourceKey = "V003")]
        [Common.Attributes.MainType(MainType = "T1")]
        V003,
        [Common.Attributes.MultiLang(ResourceKey = "V004")]
        [Common.Attributes.MainType(MainType = "T1")]
        V004,
        [Common.Attributes.MultiLang(ResourceKey = "V005")]
        [Common.Attributes.MainType(MainType = "T1")]
        V005,
        [Common.Attributes.MultiLang(ResourceKey = "V006")]
        [Common.Attributes.MainType(MainType = "T1")]
        V006,
        [Common.Attributes.MultiLang(ResourceKey = "V007")]
        [Common.Attributes.MainType(MainType = "T1")]
        V007,
        [Common.Attributes.MultiLang(ResourceKey = "V008")]
        [Common.Attributes.MainType(MainType = "T1")]
        V008,
        [Common.Attributes.MultiLang(ResourceKey = "V009")]
        [Common.Attributes.MainType(MainType = "T1")]
        V009,
        [Common.Attributes.MultiLang(ResourceKey = "V010")]
        [Common.Attributes.MainType(MainType = "T1")]
        V010,
        /// <summary>
        /// Tbl01 and Tbl02 are the only subtypes of T2 and T3. So each of those two types maps to
        /// exactly one subtype code.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "Tbl01")]
        [Common.Attributes.MainType(MainType = "T2")]
        Tbl01,
        [Common.Attributes.MultiLang(ResourceKey = "Tbl02")]
        [Common.Attributes.MainType(MainType = "T3")]
        Tbl02,
        /// <summary>
        /// W001 to W016 are sixteen subtypes of T4, with values 12 to 27. That makes T4 the type
        /// with the most subtype codes.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "W001")]
        [Common.Attributes.MainType(MainType = "T4")]
        W001,
        [Common.Attributes.MultiLang(ResourceKey = "W002")]
        [Common.Attributes.MainType(MainType = "T4")]
        W002,
        [Common.Attributes.MultiLang(ResourceKey = "W003")]
        [Common.Attributes.MainType(MainType = "T4")]
        W003,
        [Common.Attributes.MultiLang(ResourceKey = "W004")]
        [Common.Attributes.MainType(MainType = "T4")]
        W004,
        [Common.Attributes.MultiLang(ResourceKey = "W005")]
        [Common.Attributes.MainType(MainType = "T4")]
        W005,
        [Common.Attributes.MultiLang(ResourceKey = "W006")]
        [Common.Attributes.MainType(MainType = "T4")]
        W006,
        [Common.Attributes.MultiLang(ResourceKey = "W007")]
        [Common.Attributes.MainType(MainType = "T4")]
        W007,
        [Common.Attributes.MultiLang(ResourceKey = "W008")]
        [Common.Attributes.MainType(MainType = "T4")]
        W008,
        [Common.Attributes.MultiLang(ResourceKey = "W009")]
        [Common.Attributes.MainType(MainType = "T4")]
        W009,
        [Common.Attributes.MultiLang(ResourceKey = "W010")]
        [Common.Attributes.MainType(MainType = "T4")]
        W010,
        [Common.Attributes.MultiLang(ResourceKey = "W011")]
        [Common.Attributes.MainType(MainType = "T4")]
        W011,
        [Common.Attributes.MultiLang(ResourceKey = "W012")]
        [Common.Attributes.MainType(MainType = "T4")]
        W012,
        [Common.Attributes.MultiLang(ResourceKey = "W013")]
        [Common.Attributes.MainType(MainType = "T4")]
        W013,
        [Common.Attributes.MultiLang(ResourceKey = "W014")]
        [Common.Attributes.MainType(MainType = "T4")]
        W014,
        [Common.Attributes.MultiLang(ResourceKey = "W015")]
        [Common.Attributes.MainType(MainType = "T4")]
        W015,
        [Common.Attributes.MultiLang(ResourceKey = "W016")]
        [Common.Attributes.MainType(MainType = "T4")]
        W016,
        /// <summary>
        /// ST01 and ST02 are each the only subtype of T5 and T6. From Ent01 on, each main type
        /// through T12 gets two subtypes.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "ST01")]
        [Common.Attributes.MainType(MainType = "T5")]
        ST01,
        [Common.Attributes.MultiLang(ResourceKey = "ST02")]
        [Common.Attributes.MainType(MainType = "T6")]
        ST02,
        [Common.Attributes.MultiLang(ResourceKey = "Ent01")]
        [Common.Attributes.MainType(MainType = "T7")]
        Ent01,
        [Common.Attributes.MultiLang(ResourceKey = "Ent02")]
        [Common.Attributes.MainType(MainType = "T7")]
        Ent02,
        [Common.Attributes.MultiLang(ResourceKey = "RD01")]
        [Common.Attributes.MainType(MainType = "T8")]
        RD01,
        [Common.Attributes.MultiLang(ResourceKey = "RD02")]
        [Common.Attributes.MainType(MainType = "T8")]
        RD02,
        [Common.Attributes.MultiLang(ResourceKey = "SC01")]
        [Common.Attributes.MainType(MainType = "T9")]
        SC01,
        [Common.Attributes.MultiLang(ResourceKey = "SC02")]
        [Common.Attributes.MainType(MainType = "T9")]
        SC02,
        [Common.Attributes.MultiLang(ResourceKey = "Mn01")]
        [Common.Attributes.MainType(MainType = "T10")]
        Mn01,
        [Common.Attributes.MultiLang(ResourceKey = "Mn02")]
        [Common.Attributes.MainType(MainType = "T10")]
        Mn02,
        [Common.Attributes.MultiLang(ResourceKey = "MI01")]
        [Common.Attributes.MainType(MainType = "T11")]
        MI01,
        [Common.Attributes.MultiLang(ResourceKey = "MI02")]
        [Common.Attributes.MainType(MainType = "T11")]
        MI02,
        [Common.Attributes.MultiLang(ResourceKey = "OF01")]
        [Common.Attributes.MainType(MainType = "T12")]
        OF01,
        [Common.Attributes.MultiLang(ResourceKey = "OF02")]
        [Common.Attributes.MainType(MainType = "T12")]
        OF02,
        /// <summary>
        /// The second run mirrors the first, shifted by eight types. ST03 goes to T13 as ST01 goes
        /// to T5, and Ent03 and Ent04 go to T15 as Ent01 and Ent02 go to T7, and so on through OF03
        /// and OF04 to T20.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "ST03")]
        [Common.Attributes.MainType(MainType = "T13")]
        ST03,
        [Common.Attributes.MultiLang(ResourceKey = "ST04")]
        [Common.Attributes.MainType(MainType = "T14")]
        ST04,
        [Common.Attributes.MultiLang(ResourceKey = "Ent03")]
        [Common.Attributes.MainType(MainType = "T15")]
        Ent03,
        [Common.Attributes.MultiLang(ResourceKey = "Ent04")]
        [Common.Attributes.MainType(MainType = "T15")]
        Ent04,
        [Common.Attributes.MultiLang(ResourceKey = "RD03")]
        [Common.Attributes.MainType(MainType = "T16")]
        RD03,
        [Common.Attributes.MultiLang(ResourceKey = "RD04")]
        [Common.Attributes.MainType(MainType = "T16")]
        RD04,
        [Common.Attributes.MultiLang(ResourceKey = "SC03")]
        [Common.Attributes.MainType(MainType = "T17")]
        SC03,
        [Common.Attributes.MultiLang(ResourceKey = "SC04")]
        [Common.Attributes.MainType(MainType = "T17")]
        SC04,
        [Common.Attributes.MultiLang(ResourceKey = "Mn03")]
        [Common.Attributes.MainType(MainType = "T18")]
        Mn03,
        [Common.Attributes.MultiLang(ResourceKey = "Mn04")]
        [Common.Attributes.MainType(MainType = "T18")]
        Mn04,
        [Common.Attributes.MultiLang(ResourceKey = "MI03")]
        [Common.Attributes.MainType(MainType = "T19")]
        MI03,
        [Common.Attributes.MultiLang(ResourceKey = "MI04")]
        [Common.Attributes.MainType(MainType = "T19")]
        MI04,
        [Common.Attributes.MultiLang(ResourceKey = "OF03")]
        [Common.Attributes.MainType(MainType = "T20")]
        OF03,
        /// <summary>
        /// OF04 is the last member at value 55. Adding a member anywhere but after it shifts the
        /// numeric value of every member that follows.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "OF04")]
        [Common.Attributes.MainType(MainType = "T20")]
        OF04,
    }

    /// <summary>
    /// The twenty main tax type codes, T1 to T20, are the names that the MainType strings above
    /// refer to. Each member's number is one less than the digits in its name, because numbering
    /// starts at zero. For example, T1 is 0, T4 is 3 and T20 is 19.
    /// </summary>
    public enum E_TAXTypeCODE
    {
        /// <summary>
        /// T1 is the default value of this enum, since it is 0. An uninitialised field of this type
        /// therefore reads as T1.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "VAT")]
        T1,
        [Common.Attributes.MultiLang(ResourceKey = "TTP")]
        T2,
        [Common.Attributes.MultiLang(ResourceKey = "TTF")]
        T3,
        [Common.Attributes.MultiLang(ResourceKey = "WHT")]
        T4,
        /// <summary>
        /// T5 through T12 each have a distinct resource key. Members T13 to T20 below reuse these
        /// same keys in the same order.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "STP")]
        T5,
        [Common.Attributes.MultiLang(ResourceKey = "STA")]
        T6,
        [Common.Attributes.MultiLang(ResourceKey = "ENT")]
        T7,
        [Common.Attributes.MultiLang(ResourceKey = "RDF")]
        T8,
        [Common.Attributes.MultiLang(ResourceKey = "SAC")]
        T9,
        [Common.Attributes.MultiLang(ResourceKey = "MFT")]
        T10,
        [Common.Attributes.MultiLang(ResourceKey = "MIF")]
        T11,
        [Common.Attributes.MultiLang(ResourceKey = "OFT")]
        T12,
        /// <summary>
        /// Starting at T13, each member repeats the resource key of the member eight places
        /// earlier: T13 and T5 share STP, and T20 and T12 share OFT. Anything keyed on the resource
        /// key alone returns the same entry for both members of each pair and cannot tell them
        /// apart.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "STP")]
        T13,
        [Common.Attributes.MultiLang(ResourceKey = "STA")]
        T14,
        [Common.Attributes.MultiLang(ResourceKey = "ENT")]
        T15,
        [Common.Attributes.MultiLang(ResourceKey = "RDF")]
        T16,
        [Common.Attributes.MultiLang(ResourceKey = "SAC")]
        T17,
        [Common.Attributes.MultiLang(ResourceKey = "MFT")]
        T18,
        [Common.Attributes.MultiLang(ResourceKey = "MIF")]
        T19,
        /// <summary>
        /// T20 is the last member, with value 19, and the only one without a trailing comma. A new
        /// type added after it must add that comma and needs a matching MainType string on its
        /// subtypes.
        /// </summary>
        [Common.Attributes.MultiLang(ResourceKey = "OFT")]
        T20
    }
}
