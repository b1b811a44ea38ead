/*
 * Copies DataTable rows into new objects of any type T by matching column names to property names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace DorteRel.PublicApi
{
    public static class ExtensionMethods
    {
        public static IEnumerable<T> ToIEnumerable<T>(this DataTable dt)
        {
            var data = new List<T>();
            //Get the List item Properties)
            T temp = Activator.CreateInstance<T>();
            // DeclaredOnly leaves inherited properties unfilled. T needs a public parameterless
            // constructor, since instances are made with Activator.
            PropertyInfo[] fi = temp.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

            foreach (DataRow dataRow in dt.Rows)
            {
                T item = Activator.CreateInstance<T>();
                foreach (var pro in fi)
                {
                    try
                    {
                        // A missing column, a DBNull value or a type mismatch throws here and is
                        // swallowed, so that property keeps its default value.
                        pro.SetValue(item, dataRow[pro.Name],null);
                    }
                    catch { }
                }
                data.Add(item);
            }
            return data;
        }
    }
}
