/*
 * Pairs a name with a BusinessTypeEnum value, both given to the constructor and still writable
 * afterwards.
 */
using Models.Enum;

namespace Models
{
	public class NameToken
	{
		public string Name { get; set; }
		public BusinessTypeEnum TokenType { get; set; }

		public NameToken(string name, BusinessTypeEnum tokenType)
		{
			Name = name;
			TokenType = tokenType;
		}
	}
}
