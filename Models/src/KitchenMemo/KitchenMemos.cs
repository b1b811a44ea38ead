/*
 * Describes one kitchen memo: its group code, a two-part code whose parts are joined into
 * GetKitchenMemoCode, its text, and flags for selection and user input. The private fields carry
 * JsonProperty names, so Json.NET reads and writes them directly and can build an instance through
 * the parameterless constructor, while the public properties only wrap those fields.
 */
using Newtonsoft.Json;
using System;

namespace Models.KitchenMemo
{
    public class KitchenMemos : IComparable<KitchenMemos>
    {
        [JsonProperty("gcode")]
        private string _gCode = string.Empty;

        [JsonProperty("bashcode")]
        private string _bashCode = string.Empty;

        [JsonProperty("basdcode")]
        private string _basdCode = string.Empty;

        [JsonProperty("mname")]
        private string _mName = string.Empty;

        [JsonProperty("isselected")]
        private bool _isSelected;

        [JsonProperty("isuserinput")]
        private bool _isUserInput;

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
            }
        }

        public bool IsUserInput
        {
            get
            {
                return _isUserInput;
            }
            set
            {
                _isUserInput = value;
            }
        }

        public string GetKitchenMemo
        {
            get
            {
                return _mName;
            }
            set
            {
                _mName = value;
            }
        }

        public KitchenMemos() { }

        /// <summary>
        /// This overload takes gCode first and forwards it to the third position of the
        /// five-argument constructor before setting IsUserInput.
        /// </summary>
        public KitchenMemos(string gCode, string bashCode, string basdCode, string mName, bool isSelected, bool isUserInput)
            : this(bashCode, basdCode, gCode, mName, isSelected)
        {
            _isUserInput = isUserInput;
        }

        /// <summary>
        /// Plain concatenation means "01"+"002" and "010"+"02" both give the same code "01002".
        /// </summary>
        public string GetKitchenMemoCode
        {
            get
            {
                return _bashCode + _basdCode;
            }
        }

        public string GetKitchenGroupCode
        {
            get
            {
                return _gCode;
            }
        }

        public KitchenMemos(string bashCode, string basdCode, string gCode)
        {
            this._bashCode = bashCode;
            this._basdCode = basdCode;
            this._gCode = gCode;
        }

        public KitchenMemos(string bashCode, string basdCode, string gCode, string mName)
        {
            this._bashCode = bashCode;
            this._basdCode = basdCode;
            this._gCode = gCode;
            this._mName = mName;
        }

        public KitchenMemos(string bashCode, string basdCode, string gCode, string mName, bool isSelected)
        {
            this._bashCode = bashCode;
            this._basdCode = basdCode;
            this._gCode = gCode;
            this._mName = mName;
            this._isSelected = isSelected;
        }

        public KitchenMemos(string mCode, string gCode, string mName, bool isSelected)
        {
            this._gCode = gCode;
            this._isSelected = isSelected;
            this._mName = mName;

            SetCode(mCode);
        }

        /// <summary>
        /// Splits a code of at least five characters into a two-character and a three-character
        /// part, so "01002" becomes "01" and "002" and anything after the fifth character is
        /// dropped; shorter codes leave both parts unchanged, and a null code throws.
        /// </summary>
        public void SetCode(string mCode)
        {
            if (mCode.Length < 5)
            {
                return;
            }

            this._bashCode = mCode.Substring(0, 2);
            this._basdCode = mCode.Substring(2, 3);
        }

        /// <summary>
        /// Returns a new instance with the same field values, typed as object, so callers must cast
        /// it back.
        /// </summary>
        public object Clone()
        {
            return new KitchenMemos(this._bashCode, this._basdCode, this._gCode, this._mName)
            {
                IsSelected = this.IsSelected,
                IsUserInput = this.IsUserInput
            };
        }

        /// <summary>
        /// Orders memos by their text after upper-casing with the current culture, so "soup" and
        /// "SOUP" compare equal; a null text on either side throws.
        /// </summary>
        public int CompareTo(KitchenMemos other)
        {
            return GetKitchenMemo.ToUpper().CompareTo(other.GetKitchenMemo.ToUpper());
        }
    }
}
