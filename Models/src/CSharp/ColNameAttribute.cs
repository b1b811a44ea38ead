/*
 * Marks a property with the column name it maps to. Unlike SqlFieldAttribute it carries no
 * converter, and it may be applied more than once to the same property.
 */
using System;
using Models.CSharp;
using Models.Interface;

namespace Models.CSharp
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class ColNameAttribute : Attribute
    {
        /// <summary>
        /// Get or set the target column name of this property
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// Initialize a new instance of <see cref="ColNameAttribute" />
        /// </summary>
        /// <param name="columnName">The target column name</param>
        public ColNameAttribute(string columnName)
        {
            this.ColumnName = columnName;
        }
    }
}
