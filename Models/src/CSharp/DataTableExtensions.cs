/*
 * Builds a DataTable from a list of objects by reflection. Each public instance property becomes a
 * column, and each item becomes one row of property values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Models.CSharp
{
    public static class DataTableExtensions
    {
        public static DataTable ToDataTable<T>(List<T> items)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);

            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                //Setting column names as Property names
                dataTable.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            foreach (T item in items)
            {
                // The values are filled in the same order as Props, which is also the order the
                // columns were added in, so each value lands in its own column.
                var values = new object[Props.Length];
                for (int i = 0; i < Props.Length; i++)
                {
                    //inserting property values to datatable rows
                    values[i] = Props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }
    }
}
