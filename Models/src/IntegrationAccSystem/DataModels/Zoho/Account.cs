/*
 * Holds one account record with its code, type, parent account and flags. The flags and timestamps
 * are nullable, so an unset value stays null and is distinct from false. depth cannot be null and
 * defaults to 0.
 */
using System;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class Account
	{
		public string account_id { get; set; }
		public string account_name { get; set; }
		public string account_code { get; set; }
		public string account_type { get; set; }
		public string description { get; set; }
		public bool? is_user_created { get; set; }
		public bool? is_system_account { get; set; }
		public bool? is_active { get; set; }
		public bool? can_show_in_ze { get; set; }
		public bool? is_involved_in_transaction { get; set; }
		public string parent_account_id { get; set; }
		public string parent_account_name { get; set; }
		public int depth { get; set; }
		public bool? has_attachment { get; set; }
		public bool? is_child_present { get; set; }
		/// <summary>
		/// child_count is text rather than a number, so it must be parsed before any arithmetic.
		/// </summary>
		public string child_count { get; set; }
		public List<object> documents { get; set; }
		public DateTime? created_time { get; set; }
		public bool? is_standalone_account { get; set; }
		public DateTime? last_modified_time { get; set; }
	}
}
