/*
 * Renders a string constant as an SQL literal in single quotes, doubling embedded quotes: it's
 * becomes 'it''s'.
 */
namespace POPs.Business.API.Generic
{
    public sealed class StringConstantFilterExpression : ConstantFilterExpression
    {
        internal StringConstantFilterExpression(string value) : base(value) { }
        public override string ToString()
        {
            return "'" + this.Value.ToString().Replace("'", "''") + "'";
        }
    }
}
