/*
 * Maps table rows between the raw TAB model and the Table business object, passing every field
 * through unchanged except the key.
 */
using Models.CSharp;
using Models.RawModels;
using System;

namespace POPs.Business.API
{
    [Serializable]
    public class Table : BObject
    {
        internal Table() { }

        /// <summary>
        /// Publicly settable, yet ToRawObject still writes an empty TAB_CODE whenever IsNew is
        /// true, so a value set on a new table is not sent.
        /// </summary>
        [ColName("TAB_CODE")]
        public string TableCode { get; set; }

        [ColName("NAME")]
        public string Name { get; set; }

        [ColName("STATE")]
        public string State { get; set; }

        [ColName("LOCK")]
        public string Locked { get; set; }

        [ColName("TAB_LINK")]
        public string TabLink { get; set; }

        [ColName("REG_DATE")]
        public DateTime? AddedDate { get; set; }

        #region Converter
        public static TAB ToRawObject(Table obj)
        {
            TAB t = new TAB
            {
                TAB_CODE = obj.IsNew ? "" : obj.TableCode,
                NAME = obj.Name,
                STATE = obj.State,
                LOCK = obj.Locked,
                TAB_LINK = obj.TabLink,
                REG_DATE = obj.AddedDate
            };

            return t;
        }

        /// <summary>
        /// IsNew is not set, so the result reports false and keeps its TAB_CODE when it is written
        /// back.
        /// </summary>
        public static Table FromRawObject(TAB obj)
        {
            Table t = new Table
            {
                TableCode = obj.TAB_CODE,
                Name = obj.NAME,
                State = obj.STATE,
                Locked = obj.LOCK,
                TabLink = obj.TAB_LINK,
                AddedDate = obj.REG_DATE
            };

            return t;
        }

        #endregion
    }
}
