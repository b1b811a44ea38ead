/*
 * Builds a payload string from an ordered list of tag items. AppendTag adds at the end, and
 * ToString joins each item's tag-length-data text in insertion order. AppendTagTemplate nests
 * already-encoded items as one outer tag's data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Models.Ewallet
{
    public class EmvQRBuilder
    {
        private readonly List<EmvQrItem> _QRData = new List<EmvQrItem>();

        public EmvQRBuilder AppendTag(string id, string data)
        {
            _QRData.Add(new EmvQrItem(id, data));
            return this;
        }

        public EmvQRBuilder AppendTagTemplate(string id, params EmvQrItem[] data)
        => AppendTag(id, string.Join("", data.Select(x => x.ToString())));

        /// <summary>
        /// Changes every item with this id, not just the first, and each changed item recomputes
        /// its own length.
        /// </summary>
        public EmvQRBuilder EditTag(string id, string data)
        {
            _QRData.ForEach(x =>
            {
                if (x.TagID == id)
                {
                    x.SetData(data);
                }
            });

            return this;
        }

        /// <summary>
        /// First item with this id, or null when there is none.
        /// </summary>
        public EmvQrItem GetTag(string id)
        => _QRData.Where(x => x.TagID == id).FirstOrDefault();

        public EmvQRBuilder RemoveTag(string id)
        {
            _QRData.RemoveAll(x => x.TagID == id);
            return this;
        }

        public override string ToString()
        {
            var strBuilder = new StringBuilder();
            foreach (var item in _QRData)
            {
                strBuilder.Append(item.ToString());
            }

            return strBuilder.ToString();
        }
    }
}
