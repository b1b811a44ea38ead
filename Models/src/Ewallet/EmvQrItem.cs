/*
 * One tag-length-data element whose length is always taken from the data, so the two cannot drift
 * apart. ToString writes the tag, the length as two digits, then the data: tag "00" with data "01"
 * gives "000201", while data of 100 or more characters gives three length digits. Equality and
 * hashing use all three values.
 */
using System;
using System.Collections.Generic;

namespace Models.Ewallet
{
    public class EmvQrItem
    {
        /// <summary>
        /// Required by every tag in the payload structure
        /// </summary>
        public string TagID { get; private set; }
        public int Length { get; private set; }
        public string Data { get; private set; }

        public EmvQrItem(string tagID, string data)
        {
            TagID = tagID;
            SetData(data);
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as EmvQRBuilder.EditTag, can change data
        /// after construction. Null is rejected before any field changes.
        /// </summary>
        internal void SetData(string data)
        {
            if (data == null) throw new ArgumentNullException("data", "Data cannot be null");

            Length = data.Length;
            Data = data;
        }

        public override string ToString()
        {
            return TagID + Length.ToString("00") + Data;
        }

        public override bool Equals(object obj)
        {
            var item = obj as EmvQrItem;
            return item != null &&
                   TagID == item.TagID &&
                   Length == item.Length &&
                   Data == item.Data;
        }

        public override int GetHashCode()
        {
            var hashCode = 449481632;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(TagID);
            hashCode = hashCode * -1521134295 + Length.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Data);
            return hashCode;
        }
    }
}
