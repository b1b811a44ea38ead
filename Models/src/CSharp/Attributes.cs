/*
 * Attributes that describe how classes and properties map to tables, columns and query behaviour,
 * plus tags that carry a language identifier, business type data or a report method name. They
 * only hold data: the code that reads them through reflection lives elsewhere. The one with
 * behaviour of its own is SqlFieldAttribute, which builds its converter instance when the
 * attribute object is constructed.
 */
using Models.Enum;
using Models.Interface;
using System;

namespace Models.CSharp
{

    /// <summary>
    /// Specify options to change the class' mapped table name for query methods
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class TableNameAttribute : Attribute
    {
        /// <summary>
        /// Get or set the table name
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Initialize a new instance of this <see cref="TableNameAttribute" />
        /// </summary>
        /// <param name="tableName">The target table's name</param>
        public TableNameAttribute(string tableName)
        {
            this.TableName = tableName;
        }
    }

    /// <summary>
    /// Specify options to ignore the property when an object is mapped for query
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class IgnoreAttribute : Attribute
    {
        /// <summary>
        /// Initialize a new instance of this <see cref="IgnoreAttribute" />
        /// </summary>
        public IgnoreAttribute()
        {
            //No Implementation
        }
    }

    /// <summary>
    /// Specify options to use the property as the primary key for query methods
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class PrimaryKeyAttribute : Attribute
    {
        /// <summary>
        /// Initialize a new instance of this <see cref="PrimaryKeyAttribute" />
        /// </summary>
        public PrimaryKeyAttribute()
        {
            //No Implementation
        }
    }

    /// <summary>
    /// It has no AttributeUsage, so the language defaults apply: any target, at most one per
    /// target, inherited. That limit matters because EnumExtensions.GetAttribute uses
    /// SingleOrDefault, which would throw if a member carried two of them.
    /// </summary>
    public class LanguageAttribute : Attribute
    {
        public LanguageAttribute(string langID)
        {
            LanguageID = langID;
        }

        public string LanguageID { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class SqlFieldAttribute : Attribute
    {

        public string Field { get; set; }

        /// <summary>
        /// Stays null unless the two-argument constructor is used, so readers must handle a missing
        /// converter.
        /// </summary>
        public IPropertyToFieldConverter Converter { get; set; } = null;

        public SqlFieldAttribute(string field)
        {
            this.Field = field;
        }

        public SqlFieldAttribute(string field, Type converter) : this(field)
        {
            // The converter type must have a public parameterless constructor and must implement
            // IPropertyToFieldConverter, or building the attribute throws. Attribute objects are
            // built each time reflection reads them, such as through GetCustomAttributes, so each
            // read gets a new converter instance.
            this.Converter = (IPropertyToFieldConverter)Activator.CreateInstance(converter);
        }

    }

    [AttributeUsage(AttributeTargets.All, Inherited = true)]
    public class BusinessTypeAttribute : Attribute
    {

        public char BusinessType { get; set; }

        public string StrProcess { get; set; }

        /// <summary>
        /// No constructor sets this, so it stays null unless the attribute is applied with a named
        /// argument such as LangCode = "...".
        /// </summary>
        public string LangCode { get; set; }

        public LogicalOrderTypeEnum LogicalOrderType { get; set; }

        public BusinessTypeAttribute(char businessType, string strProcess, LogicalOrderTypeEnum logicalOrderType)
        {
            BusinessType = businessType;
            StrProcess = strProcess;
            LogicalOrderType = logicalOrderType;
        }

    }

    /// <summary>
    /// Several of these may sit on one class, and MethodName can only be set through a named
    /// argument, since there is no constructor parameter for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class ReportMethodName : Attribute
    {
        public string MethodName { get; set; }
    }

}
