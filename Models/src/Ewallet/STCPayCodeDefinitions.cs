/*
 * Maps wallet response codes to descriptions, with "0" as the only code IsSuccessCode accepts. The
 * getter falls back to the code itself when no entry exists, so this["1033"] yields "No Payments
 * Found" and this["42"] yields "42".
 */
using System;
using System.Collections.Generic;

namespace Models.Ewallet
{
    public class STCPayCodeDefinitions : Dictionary<string, string>
    {
        protected virtual string SuccessCode => "0";

        public STCPayCodeDefinitions()
        {
            AddCodes();
        }

        protected virtual void AddCodes()
        {
            Add("0", "Success");
			Add("-1", "Error");
			Add("1033", "No Payments Found");			
		}

		public bool IsSuccessCode(string code)
		{
			if (SuccessCode.Equals(code, StringComparison.OrdinalIgnoreCase))
				return true;
			return false;
		}

		public new string this[string key]
        {
            get
            {
                if (ContainsKey(key))
                    return base[key];
                return key;
            }
            set
            {
                base[key] = value;
            }
        }
    }
}
