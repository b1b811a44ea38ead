/*
 * Maps announcement rows between the raw NOTICE model and the Announcement business object, whose
 * public code is the row's HDATE text followed by its SNO number. ToRawObject splits that code
 * back into the two key columns unless IsNew is set, turns the notice type and emergency flag into
 * their stored text codes, and fixes CONTENT_TYPE to "0". FromRawObject reverses each mapping. The
 * two private helpers share one table between notice type enum members and their codes, and both
 * throw for anything outside it.
 */
using Models.CSharp;
using Models.RawModels;
using System;

namespace POPs.Business.API
{
    [Serializable]
    public class Announcement : BObject
    {
        internal Announcement() { }

        /// <summary>
        /// The column expression joins HDATE and SNO in the same order that FromRawObject
        /// concatenates them, so a code has the same layout whichever way it is built.
        /// </summary>
        [ColName("CAST(HDATE AS VARCHAR) + CAST(SNO AS VARCHAR)")]
        public string AnnouncementCode { get; internal set; }

        [ColName("NOTICE_TYPE")]
        public Models.Enum.NoticeTypeEnum NoticeType { get; set; }

        [ColName("TITLE")]
        public string Title { get; set; }

        [ColName("EMERGENCY")]
        public bool Emergency { get; set; }

        [ColName("START_DATE")]
        public DateTime? StartDate { get; set; }

        [ColName("END_DATE")]
        public DateTime? EndDate { get; set; }

        [ColName("CONTENT")]
        public string Content { get; set; }

        [ColName("REG_DATE")]
        public DateTime AddedDate { get; internal set; }

        [ColName("REG_EMPCODE")]
        public string AddedBy { get; internal set; }

        #region Converters

        public static NOTICE ToRawObject(Announcement obj)
        {
            NOTICE n = new NOTICE()
            {
                HDATE = "",
                NOTICE_TYPE = NotifyTypeToBasD(obj.NoticeType),
                CONTENT = obj.Content,
                TITLE = obj.Title,
                CONTENT_TYPE = "0",
                EMERGENCY = obj.Emergency ? "1" : "0",
                START_DATE = obj.StartDate,
                END_DATE = obj.EndDate,
                REG_DATE = obj.AddedDate,
                REG_EMPCODE = obj.AddedBy
            };

            // New announcements keep an empty HDATE and leave SNO unset. For existing ones, the
            // first eight characters become HDATE and the rest is parsed as SNO, so eight
            // characters followed by "12" gives SNO 12. A code shorter than eight characters, or
            // one with a non-numeric or empty tail, throws.
            if (!obj.IsNew)
            {
                n.HDATE = obj.AnnouncementCode.Substring(0, 8);
                n.SNO = Int32.Parse(obj.AnnouncementCode.Substring(8));
            }

            return n;
        }

        public static Announcement FromRawObject(NOTICE obj)
        {
            // IsNew is not set, so the result reports false and ToRawObject will split its code
            // back into keys. Only an EMERGENCY of "1" reads as true; any other text, null
            // included, gives false.
            Announcement a = new Announcement
            {
                AnnouncementCode = obj.HDATE + obj.SNO.ToString(),
                NoticeType = BasDToNotifyType(obj.NOTICE_TYPE),
                Content = obj.CONTENT,
                Title = obj.TITLE,
                Emergency = obj.EMERGENCY == "1" ? true : false,
                StartDate = obj.START_DATE,
                EndDate = obj.END_DATE,
                AddedDate = obj.REG_DATE,
                AddedBy = obj.REG_EMPCODE
            };

            return a;
        }

        private static string NotifyTypeToBasD(Models.Enum.NoticeTypeEnum nOTICE_TYPE)
        {
            switch(nOTICE_TYPE)
            {
                case Models.Enum.NoticeTypeEnum.Critical: return "NT100";
                case Models.Enum.NoticeTypeEnum.Informational: return "NT101";
                case Models.Enum.NoticeTypeEnum.Promotional: return "NT102";
                case Models.Enum.NoticeTypeEnum.Highlight: return "NT103";
                default:
                    throw new Exception("Notify type is not defined in this API version");
            }
        }

        /// <summary>
        /// Null and unknown codes both fall through to the exception, so one unexpected stored
        /// value stops the whole conversion instead of yielding a default type.
        /// </summary>
        private static Models.Enum.NoticeTypeEnum BasDToNotifyType(string nOTICE_TYPE)
        {
            if (nOTICE_TYPE != null)
            {
                switch (nOTICE_TYPE)
                {
                    case "NT100": return Models.Enum.NoticeTypeEnum.Critical;
                    case "NT101": return Models.Enum.NoticeTypeEnum.Informational;
                    case "NT102": return Models.Enum.NoticeTypeEnum.Promotional;
                    case "NT103": return Models.Enum.NoticeTypeEnum.Highlight;
                }
            }
            throw new Exception("Notify type is not defined in this API version");
        }

        #endregion
    }
}
