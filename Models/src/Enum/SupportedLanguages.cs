/*
 * Languages offered for selection, each member named by a language code and given its English name
 * through a System.ComponentModel Description. Members are listed alphabetically by that name and
 * take values 0 to 70 in order. Inserting a language in the middle of the list shifts every later
 * value, so any stored numbers would then point at other languages.
 */
using System.ComponentModel;

namespace Models.Enum
{
    public enum SupportedLanguages
    {
        [Description("Afrikaans")]
        af,
        [Description("Albanian")]
        sq,
        [Description("Arabic")]
        ar,
        [Description("Azerbaijani")]
        az,
        [Description("Bengali")]
        bn,
        [Description("Bulgarian")]
        bg,
        [Description("Catalan")]
        ca,
        /// <summary>
        /// Identifiers cannot hold hyphens, so regional codes use an underscore; replacing it with
        /// a hyphen gives the usual tag, such as zh-CN.
        /// </summary>
        [Description("Chinese (CHN)")]
        zh_CN,
        [Description("Chinese (HKG)")]
        zh_HK,
        [Description("Chinese (TAI)")]
        zh_TW,
        [Description("Croatian")]
        hr,
        [Description("Czech")]
        cs,
        [Description("Danish")]
        da,
        [Description("Dutch")]
        nl,
        /// <summary>
        /// Plain en and the regional en_GB and en_US are three separate members, each with its own
        /// value.
        /// </summary>
        [Description("English")]
        en,
        [Description("English (UK)")]
        en_GB,
        [Description("English (US)")]
        en_US,
        [Description("Estonian")]
        et,
        /// <summary>
        /// fil is a three-letter code; ToString still returns the member name exactly as written.
        /// </summary>
        [Description("Filipino")]
        fil,
        [Description("Finnish")]
        fi,
        [Description("French")]
        fr,
        [Description("Georgian")]
        ka,
        [Description("German")]
        de,
        [Description("Greek")]
        el,
        [Description("Gujarati")]
        gu,
        [Description("Hausa")]
        ha,
        [Description("Hebrew")]
        he,
        [Description("Hindi")]
        hi,
        [Description("Hungarian")]
        hu,
        [Description("Indonesian")]
        id,
        [Description("Irish")]
        ga,
        [Description("Italian")]
        it,
        [Description("Japanese")]
        ja,
        [Description("Kannada")]
        kn,
        [Description("Kazakh")]
        kk,
        /// <summary>
        /// rw_RW and ky_KG carry a region even though their languages have no other variant here.
        /// </summary>
        [Description("Kinyarwanda")]
        rw_RW,
        [Description("Korean")]
        ko,
        [Description("Kyrgyz (Kyrgyzstan)")]
        ky_KG,
        [Description("Lao")]
        lo,
        [Description("Latvian")]
        lv,
        [Description("Lithuanian")]
        lt,
        [Description("Macedonian")]
        mk,
        [Description("Malay")]
        ms,
        [Description("Malayalam")]
        ml,
        [Description("Marathi")]
        mr,
        /// <summary>
        /// Norwegian is listed under the code nb.
        /// </summary>
        [Description("Norwegian")]
        nb,
        [Description("Persian")]
        fa,
        [Description("Polish")]
        pl,
        [Description("Portuguese (BR)")]
        pt_BR,
        [Description("Portuguese (POR)")]
        pt_PT,
        [Description("Punjabi")]
        pa,
        [Description("Romanian")]
        ro,
        [Description("Russian")]
        ru,
        [Description("Serbian")]
        sr,
        [Description("Slovak")]
        sk,
        [Description("Slovenian")]
        sl,
        /// <summary>
        /// es and its three regional forms sit together at values 56 to 59.
        /// </summary>
        [Description("Spanish")]
        es,
        [Description("Spanish (ARG)")]
        es_AR,
        [Description("Spanish (SPA)")]
        es_ES,
        [Description("Spanish (MEX)")]
        es_MX,
        [Description("Swahili")]
        sw,
        [Description("Swedish")]
        sv,
        [Description("Tamil")]
        ta,
        [Description("Telugu")]
        te,
        [Description("Thai")]
        th,
        [Description("Turkish")]
        tr,
        [Description("Ukrainian")]
        uk,
        [Description("Urdu")]
        ur,
        [Description("Uzbek")]
        uz,
        [Description("Vietnamese")]
        vi,
        /// <summary>
        /// Zulu is last at 70; a language appended after it leaves all earlier values unchanged.
        /// </summary>
        [Description("Zulu")]
        zu
    }
}
