/*
 * Menu grid layouts from 2x2 to 5x6; each Description from System.ComponentModel holds the layout
 * as short text, which the member name spells out in words. Values run from 0 to 19 in listed
 * order, five per first number.
 */
using Models.CSharp;
using System.ComponentModel;

namespace Models.Enum
{
    public enum MenuGridSize
    {
        [Description("2x2")]
        TwoXTwo,
        [Description("2x3")]
        TwoXThree,
        [Description("2x4")]
        TwoXFour,
        [Description("2x5")]
        TwoXFive,
        [Description("2x6")]
        TwoXSix,

        /// <summary>
        /// Each first number has five members, so value = (first − 2) × 5 + (second − 2); for 3x4
        /// that gives 5 + 2 = 7.
        /// </summary>
        [Description("3x2")]
        ThreeXTwo,
        [Description("3x3")]
        ThreeXThree,
        [Description("3x4")]
        ThreeXFour,
        [Description("3x5")]
        ThreeXFive,
        [Description("3x6")]
        ThreeXSix,

        [Description("4x2")]
        FourXTwo,

        [Description("4x3")]
        FourXThree,
        [Description("4x4")]
        FourXFour,
        [Description("4x5")]
        FourXFive,
        [Description("4x6")]
        FourXSix,

        [Description("5x2")]
        FiveXTwo,
        [Description("5x3")]
        FiveXThree,
        [Description("5x4")]
        FiveXFour,
        [Description("5x5")]
        FiveXFive,
        [Description("5x6")]
        FiveXSix,
    }
}
