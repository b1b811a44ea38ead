/*
 * Holds a memo's group code, a code split into two parts, a name and two flags. Json.NET maps the
 * private fields to lowercase keys through JsonProperty. The constructors fill different subsets
 * and leave the remaining fields at their initial empty string or false.
 */
using Newtonsoft.Json;

namespace Models.IntegratorsDTOs
{
	public class KitchenMemosDTO
	{
		#region Kitchen Memos

		[JsonProperty("isselected")]
		private bool _isSelected;
		public bool IsSelected { get { return _isSelected; } set { _isSelected = value; } }
		[JsonProperty("isuserinput")]
		private bool _isUserInput;
		public bool IsUserInput { get { return _isUserInput; } set { _isUserInput = value; } }

		#endregion

		public string GetKitchenMemo { get { return _mName; } set { _mName = value; } }

		[JsonProperty("gcode")]
		private string _gCode = string.Empty;

		[JsonProperty("bashcode")]
		private string _bashCode = string.Empty;

		[JsonProperty("basdcode")]
		private string _basdCode = string.Empty;

		[JsonProperty("mname")]
		private string _mName = string.Empty;

		public KitchenMemosDTO() { }

		/// <summary>
		/// Takes gCode first but forwards to the five-argument constructor, which expects bashCode,
		/// basdCode, gCode, so the call reorders the arguments.
		/// </summary>
		public KitchenMemosDTO(string gCode, string bashCode, string basdCode, string mName,
			bool isSelected, bool isUserInput)
			: this(bashCode, basdCode, gCode, mName, isSelected)
		{
			_isUserInput = isUserInput;
		}

		public string GetKitchenMemoCode
		{
			get { return _bashCode + _basdCode; }
		}

		public string GetKitchenGroupCode
		{
			get { return _gCode; }
		}

		public KitchenMemosDTO(string bashCode, string basdCode, string gCode)
		{
			_bashCode = bashCode;
			_basdCode = basdCode;
			_gCode = gCode;
		}
		public KitchenMemosDTO(string bashCode, string basdCode, string gCode, string mName)
		{
			_bashCode = bashCode;
			_basdCode = basdCode;
			_gCode = gCode;
			_mName = mName;
		}
		public KitchenMemosDTO(string bashCode, string basdCode, string gCode, string mName, bool isSelected)
		{
			_bashCode = bashCode;
			_basdCode = basdCode;
			_gCode = gCode;
			_mName = mName;
			_isSelected = isSelected;
		}
		public KitchenMemosDTO(string mCode, string gCode, string mName, bool isSelected)
		{
			_gCode = gCode;
			_isSelected = isSelected;
			_mName = mName;
			SetCode(mCode);
		}

		/// <summary>
		/// Splits a combined code into a two-character part and a three-character part: "12345"
		/// gives "12" and "345", and GetKitchenMemoCode then returns "12345" again. A code shorter
		/// than 5 leaves both parts unchanged, characters past the fifth are dropped, and a null
		/// code throws.
		/// </summary>
		public void SetCode(string mCode)
		{
			if (mCode.Length < 5) return;
			_bashCode = mCode.Substring(0, 2);
			_basdCode = mCode.Substring(2, 3);
		}
	}
}
