/*
 * Region info built on a base culture's RegionInfo, with its English name and its two- and
 * three-letter ISO codes replaced by the values passed in; every other property still comes from
 * the base culture.
 */
using System.Globalization;

namespace RegistrationHelpers.Models
{
    public class RegionInfoEx : RegionInfo
    {
        private string _englishName;
        private string _isoTwoLetter;
        private string _isoThreeLetter;

        /// <summary>
        /// The base constructor throws ArgumentException if RegionInfo does not recognise
        /// baseCulture, before any of these fields are set.
        /// </summary>
        public RegionInfoEx(string baseCulture, string englishName, string isoTwoLetter, string isoThreeLetter) : base(baseCulture)
        {
            _englishName = englishName;
            _isoTwoLetter = isoTwoLetter;
            _isoThreeLetter = isoThreeLetter;
        }

        public override string EnglishName
        {
            get
            {
                return _englishName;
            }
        }

        public override string TwoLetterISORegionName
        {
            get
            {
                return _isoTwoLetter;
            }
        }

        public override string ThreeLetterISORegionName
        {
            get
            {
                return _isoThreeLetter;
            }
        }

    }
}
