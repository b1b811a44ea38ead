/*
 * Builds the text of a SQL-style WHERE condition from a tree of filter nodes. Callers create nodes
 * through the static factory methods on FilterExpression, because every constructor is internal,
 * and nest them into BinaryFilterExpression and ContainsExpression trees. Each node renders itself
 * through ToString, and a parent calls its children's ToString recursively, so rendering the outer
 * node yields the whole condition. FiltersToWhereCluase then joins several finished trees with
 * AND. Constant text is wrapped in single quotes, with any quotes inside it doubled.
 */
using System;
using System.Linq;
using System.Text;

namespace POPs.Business.API.Generic
{
    /// <summary>
    /// Leaf node holding a literal value. It always renders as quoted text whatever the value's
    /// type, so the number 5 becomes '5'.
    /// </summary>
    public class ConstantFilterExpression : FilterExpression
    {
        public Object Value { get; private set; }

        public Type ValueType { get; private set; }

        /// <summary>
        /// ValueType stays null when this overload is used; only the two-argument constructor sets
        /// it.
        /// </summary>
        internal ConstantFilterExpression(object value)
        {
            this.Value = value;
        }

        internal ConstantFilterExpression(Type valueType, object value)
            : this(value)
        {
            this.ValueType = valueType;
        }

        public override string ToString()
        {
            // Doubling each single quote keeps the value inside one SQL string literal, so the
            // value O'Neil renders as 'O''Neil'. Value.ToString() is called directly, so Value
            // must be non-null here.
            return "'" + this.Value.ToString().Replace("'", "''") + "'";
        }
    }

    /// <summary>
    /// Base of every filter node. Its constructor is internal, so only types in this assembly can
    /// derive from it, and outside code obtains nodes only through the static factories below.
    /// </summary>
    public abstract class FilterExpression
    {
        #region Constructor

        internal FilterExpression()
        { }
        #endregion

        #region Logical Operators

        /// <summary>
        /// The comparison and logical factories only wrap their two operands in a
        /// BinaryFilterExpression with the matching operator. They check neither operand, so any
        /// two nodes can be combined and whether the result makes sense depends on the caller.
        /// </summary>
        public static BinaryFilterExpression AndAlso(FilterExpression left, FilterExpression right)
        {
            return new BinaryFilterExpression(BinaryFilterExpression.Operator.AndAlso, left, right);
        }

        public static BinaryFilterExpression OrElse(FilterExpression left, FilterExpression right)
        {
            return new BinaryFilterExpression(BinaryFilterExpression.Operator.OrElse, left, right);
        }

        public static BinaryFilterExpression Equal(FilterExpression left, FilterExpression right)
        {
            return new BinaryFilterExpression(BinaryFilterExpression.Operator.Equal, left, right);
        }

        public static BinaryFilterExpression GreaterThan(FilterExpression left, FilterExpression right)
        {
            return new BinaryFilterExpression(BinaryFilterExpression.Operator.GreaterThan, left, right);
        }

        public static BinaryFilterExpression GreaterThanOrEqual(FilterExpression left, FilterExpression right)
        {
            return new BinaryFilterExpression(BinaryFilterExpression.Operator.GreaterThanOrEqual, left, right);
        }

        public static BinaryFilterExpression LessThan(FilterExpression left, FilterExpression right)
        {
            return new BinaryFilterExpression(BinaryFilterExpression.Operator.LessThan, left, right);
        }

        public static BinaryFilterExpression LessThanOrEqual(FilterExpression left, FilterExpression right)
        {
            return new BinaryFilterExpression(BinaryFilterExpression.Operator.LessThanOrEqual, left, right);
        }

        public static BinaryFilterExpression NotEqual(FilterExpression left, FilterExpression right)
        {
            return new BinaryFilterExpression(BinaryFilterExpression.Operator.NotEqual, left, right);
        }
        #endregion

        #region String Operators

        /// <summary>
        /// These overloads fix the right-hand side to a StringConstantFilterExpression at compile
        /// time, because ContainsExpression places that text inside a LIKE pattern; the left side
        /// may be a property or another string constant.
        /// </summary>
        public static ContainsExpression Contains(PropertyFilterExpression left, StringConstantFilterExpression right)
        {
            return new ContainsExpression(ContainsExpression.SearchLocation.Contains, left, right);
        }

        public static ContainsExpression Contains(StringConstantFilterExpression left, StringConstantFilterExpression right)
        {
            return new ContainsExpression(ContainsExpression.SearchLocation.Contains, left, right);
        }

        public static ContainsExpression BeginsWith(PropertyFilterExpression left, StringConstantFilterExpression right)
        {
            return new ContainsExpression(ContainsExpression.SearchLocation.BeginsWith, left, right);
        }

        public static ContainsExpression BeginsWith(StringConstantFilterExpression left, StringConstantFilterExpression right)
        {
            return new ContainsExpression(ContainsExpression.SearchLocation.BeginsWith, left, right);
        }

        public static ContainsExpression EndsWith(PropertyFilterExpression left, StringConstantFilterExpression right)
        {
            return new ContainsExpression(ContainsExpression.SearchLocation.EndsWith, left, right);
        }

        public static ContainsExpression EndsWith(StringConstantFilterExpression left, StringConstantFilterExpression right)
        {
            return new ContainsExpression(ContainsExpression.SearchLocation.EndsWith, left, right);
        }
        #endregion

        #region Basic Expressions

        /// <summary>
        /// The one-argument overload leaves ValueType null, while the two-argument one records the
        /// type alongside the value. Both render the same way, as quoted text.
        /// </summary>
        public static ConstantFilterExpression Constant(Object value)
        {
            return new ConstantFilterExpression(value);
        }

        public static ConstantFilterExpression Constant(System.Type valueType, Object value)
        {
            return new ConstantFilterExpression(valueType, value);
        }

        public static StringConstantFilterExpression StringConstant(String value)
        {
            return new StringConstantFilterExpression(value);
        }

        public static PropertyFilterExpression Property(String propertyPath)
        {
            return new PropertyFilterExpression(propertyPath);
        }
        #endregion

        #region Utilities

        /// <summary>
        /// Combines independent filters with AND in array order, adding no parentheses around each
        /// filter's own text. An empty array yields an empty string.
        /// </summary>
        internal static string FiltersToWhereCluase(FilterExpression[] filters)
        {
            return string.Join(" AND ", filters.Select(o => o.ToString()));
        }
        #endregion
    }

    /// <summary>
    /// Represents a filter that evaluates two expressions.<br/>
    /// 
    /// Overrides ToString() method to express as a filter operation(ex: LHS &amp; RHS)
    /// </summary>
    public sealed class BinaryFilterExpression : FilterExpression
    {
        #region Properties
        /// <summary>
        /// Get left hand side.
        /// </summary>
        public FilterExpression LeftHandSide { get; private set; }
        /// <summary>
        /// Get operation.
        /// </summary>
        public Operator Operation { get; private set; }
        /// <summary>
        /// Get right hand side.
        /// </summary>
        public FilterExpression RightHandSide { get; private set; }
        #endregion

        #region Constructor
        internal BinaryFilterExpression(Operator operation, FilterExpression LHS, FilterExpression RHS)
        {
            this.Operation = operation;
            this.LeftHandSide = LHS;
            this.RightHandSide = RHS;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Return expression formatted as filter expression.<br/>
        /// ex: LHS &amp; RHS
        /// </summary>
        public override string ToString()
        {
            // Operands that are themselves binary nodes are wrapped in parentheses so that nesting
            // survives in the text: OrElse(AndAlso(a, b), c) renders as "(a AND b) OR c", where a,
            // b and c are their own rendered text. Other operands, including ContainsExpression
            // nodes, are appended bare.
            StringBuilder sb = new StringBuilder();
            if (this.LeftHandSide is BinaryFilterExpression)
                sb.Append("(");
            sb.Append(this.LeftHandSide.ToString());
            if (this.LeftHandSide is BinaryFilterExpression)
                sb.Append(")");

            // Maps each Operator to its SQL token with surrounding spaces. A value outside the
            // listed cases appends nothing, which leaves the two operands run together.
            switch (this.Operation)
            {
                case Operator.AndAlso: sb.Append(" AND "); break;
                case Operator.OrElse: sb.Append(" OR "); break;
                case Operator.Equal: sb.Append(" = "); break;
                case Operator.GreaterThan: sb.Append(" > "); break;
                case Operator.GreaterThanOrEqual: sb.Append(" >= "); break;
                case Operator.LessThan: sb.Append(" < "); break;
                case Operator.LessThanOrEqual: sb.Append(" <= "); break;
                case Operator.NotEqual: sb.Append(" != "); break;
            }

            if (this.RightHandSide is BinaryFilterExpression)
                sb.Append("(");
            sb.Append(this.RightHandSide.ToString());
            if (this.RightHandSide is BinaryFilterExpression)
                sb.Append(")");

            return sb.ToString();
        }
        #endregion

        public enum Operator
        {
            AndAlso,
            OrElse,
            Equal,
            GreaterThan,
            GreaterThanOrEqual,
            LessThan,
            LessThanOrEqual,
            NotEqual
        }
    }

    /// <summary>
    /// Represents a filter that returns entities that contains a specific sub string value as a property.<br/>
    /// 
    /// Overrides ToString() method to express as a filter operation(ex: LeftHandSide LIKE '%RightHandSide%')
    /// </summary>
    public sealed class ContainsExpression : FilterExpression
    {
        #region Properties
        /// <summary>
        /// Get left hand side.
        /// </summary>
        public FilterExpression LeftHandSide { get; private set; }
        /// <summary>
        /// Get search pattern.
        /// </summary>
        public SearchLocation SearchPattern { get; private set; }
        /// <summary>
        /// Get value.
        /// </summary>
        public FilterExpression RightHandSide { get; private set; }
        #endregion

        #region Constructor
        internal ContainsExpression(SearchLocation searchPattern, FilterExpression LHS, StringConstantFilterExpression RHS)
        {
            this.LeftHandSide = LHS;
            this.RightHandSide = RHS;
            this.SearchPattern = searchPattern;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Renders a LIKE test: the left side's text, then a quoted pattern built from the right
        /// side's string with its quotes doubled. Contains gives left LIKE '%text%', BeginsWith
        /// gives left LIKE 'text%' and EndsWith gives left LIKE '%text'. A left side that is
        /// neither a property nor a string constant contributes no text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if ((this.LeftHandSide is PropertyFilterExpression) || (this.LeftHandSide is StringConstantFilterExpression))
                sb.Append(this.LeftHandSide.ToString());
            // Only BeginsWith omits the leading wildcard, because the match must start at the
            // first character.
            if (this.SearchPattern != SearchLocation.BeginsWith)
                sb.Append(" LIKE '%");
            else
                sb.Append(" LIKE '");
            // The right-hand side's text goes inside the pattern's quotes, its own quotes doubled.
            if (this.RightHandSide is StringConstantFilterExpression)
                sb.Append(((StringConstantFilterExpression)this.RightHandSide).Value.ToString().Replace("'", "''"));

            // Only EndsWith omits the trailing wildcard; every case closes the quote opened above.
            switch (this.SearchPattern)
            {
                case SearchLocation.Contains: sb.Append("%'"); break;
                case SearchLocation.EndsWith: sb.Append("'"); break;
                case SearchLocation.BeginsWith: sb.Append("%'"); break;
            }
            return sb.ToString();
        }
        #endregion

        public enum SearchLocation
        {
            Contains,
            BeginsWith,
            EndsWith
        }
    }
}
