/*
 * A filter term naming a property as "Class.Property"; ToString resolves it by reflection to the
 * column name in the property's ColNameAttribute.
 */
using System;
using System.Linq;
using System.Reflection;

namespace POPs.Business.API.Generic
{
    public sealed class PropertyFilterExpression : FilterExpression
    {
        public string PropertyPath { get; private set; }

        internal PropertyFilterExpression(string propertyPath)
        {
            this.PropertyPath = propertyPath;
        }

        public override string ToString()
        {
            var path = PropertyPath.Split('.');
            // Only the first two segments are used: "Item.Name" looks up type
            // POPs.Business.API.Item and its Name property.
            var type = Type.GetType("POPs.Business.API." + path[0]);
            if (type == null) { throw new Exception("Class not found"); }
            var prop = type.GetProperty(path[1]);
            // An absent property leaves prop null, so the null-conditional chain yields null and
            // "Property not found" is thrown.
            var att = (Models.CSharp.ColNameAttribute)(prop?.GetCustomAttributes(typeof(Models.CSharp.ColNameAttribute), true)?.FirstOrDefault());
            if (att != null)
            {
                return att.ColumnName;
            }
            else
            {
                throw new Exception("Property not found");
            }
        }
    }
}
