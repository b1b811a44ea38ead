/*
 * Loads sales from SALE_H and builds a Sale object graph for each header row, with payments from
 * SALE_AC, delivery data from SALE_DEL and SALE_DC, and items from SALE_D, each item holding its
 * modifiers from SALE_M. Each header issues one query per child table, and each item issues one
 * more. FillPropertiesByDataTable copies columns into any property marked with SqlFieldAttribute,
 * either filling an object in place or appending a new element when given a list. Back-references
 * to the parent are set after each fill. Results are keyed by SaleID built from HDATE and HNO.
 */
using Models;
using Models.CSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DorteRel.Converters
{
    public class SaleConverter
    {
        public virtual Dictionary<SaleID, Sale> ToSales()
        {
            // An empty clause makes the next overload omit WHERE, so every SALE_H row is loaded.
            return ToSales("");
        }

        public virtual Dictionary<SaleID, Sale> ToSales(string hdate, string hno)
        {
            // Single quotes are doubled inside the literals. A null argument concatenates as
            // nothing, giving HDATE = '' rather than an error.
            return ToSales("HDATE = '" + hdate?.Replace("'", "''") + "' AND HNO = '" + hno?.Replace("'", "''") + "'");
        }

        public virtual Dictionary<SaleID, Sale> ToSales(string whereClause)
        {
            Dictionary<SaleID, Sale> toReturn = new Dictionary<SaleID, Sale>();

            #region SALE_H
            StringBuilder sb = new StringBuilder();
            // A null, empty or whitespace-only clause is dropped; any other text is appended as
            // given after WHERE.
            sb.AppendLine("SELECT * FROM SALE_H" + (string.IsNullOrWhiteSpace(whereClause) ? "" : " WHERE " + whereClause));
            DataTable dtSales = new DataTable();

            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dtSales, true, true);

            foreach (DataRow drSales in dtSales.Rows)
            {
                Sale sale = new Sale();

                // Only properties carrying SqlFieldAttribute are mapped; the others keep their
                // constructor values.
                var salesProperties = typeof(Sale).GetProperties().Where(x => x.GetCustomAttribute<SqlFieldAttribute>() != null);

                FillPropertiesByDataTable(salesProperties, sale, drSales);

                #region SALE_AC
                DataTable dtPayments = new DataTable();

                // Children are matched on the concatenation of HDATE and HNO; for HDATE "A" and
                // HNO "7" the literal is 'A7'.
                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT * FROM SALE_AC WHERE HDATE+HNO = '" + EscapeLiteral(drSales["HDATE"].ToString() + drSales["HNO"].ToString()) + "'", dtPayments, true, true);

                foreach(DataRow drPayment in dtPayments.Rows)
                {
                    var paymentProperties = typeof(SalePayment).GetProperties().Where(x => x.GetCustomAttribute<SqlFieldAttribute>() != null);

                    // Passing the list makes the fill create a new SalePayment, append it and set
                    // its fields.
                    FillPropertiesByDataTable(paymentProperties, sale.Payments, drPayment);

                    sale.Payments.ForEach(x =>
                    {
                        x.Sale = sale;
                    });
                }
                #endregion SALE_AC

                #region SALE_DEL
                DataTable dtSaleDeliveryInfo = new DataTable();

                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT * FROM SALE_DEL WHERE HDATE+HNO = '" + EscapeLiteral(drSales["HDATE"].ToString() + drSales["HNO"].ToString()) + "'", dtSaleDeliveryInfo, true, true);

                foreach (DataRow drSaleDel in dtSaleDeliveryInfo.Rows)
                {
                    var paymentProperties = typeof(SaleDeliveryInfo).GetProperties().Where(x => x.GetCustomAttribute<SqlFieldAttribute>() != null);

                    // DeliveryInfo is filled in place rather than appended, so it must already be
                    // non-null: GetType on null throws outside the fill's try block.
                    FillPropertiesByDataTable(paymentProperties, sale.DeliveryInfo, drSaleDel);

                    sale.DeliveryInfo.Sale = sale;
                }
                #endregion SALE_DEL

                #region SALE_DC
                DataTable dtSaleDeliveryCustomer = new DataTable();

                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT * FROM SALE_DC WHERE HDATE+HNO = '" + EscapeLiteral(drSales["HDATE"].ToString() + drSales["HNO"].ToString()) + "'", dtSaleDeliveryCustomer, true, true);

                foreach (DataRow drSalesDC in dtSaleDeliveryCustomer.Rows)
                {
                    // SALE_DC rows fill the same SaleDeliveryInfo through its SqlField mappings.
                    // Any non-null column it shares with SALE_DEL overwrites the earlier value.
                    var paymentProperties = typeof(SaleDeliveryInfo).GetProperties().Where(x => x.GetCustomAttribute<SqlFieldAttribute>() != null);

                    FillPropertiesByDataTable(paymentProperties, sale.DeliveryInfo, drSalesDC);

                    sale.DeliveryInfo.Sale = sale;
                }
                #endregion SALE_DC

                #region SALE_D
                DataTable dtSaleItems = new DataTable();

                // The subquery adds ITEM_NAME, taken from NAME1 of the ITEM row whose ITEM_CODE
                // equals ITEM_SUBMENU.
                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT *, (SELECT NAME1 FROM ITEM WHERE ITEM.ITEM_CODE = SALE_D.ITEM_SUBMENU) AS ITEM_NAME FROM SALE_D WHERE HDATE+HNO = '" + EscapeLiteral(drSales["HDATE"].ToString() + drSales["HNO"].ToString()) + "'", dtSaleItems, true, true);

                foreach (DataRow drSaleItem in dtSaleItems.Rows)
                {
                    var paymentProperties = typeof(SaleItem).GetProperties().Where(x => x.GetCustomAttribute<SqlFieldAttribute>() != null);

                    FillPropertiesByDataTable(paymentProperties, sale.SaleItems, drSaleItem);

                    sale.SaleItems.ForEach(x =>
                    {
                        x.Sale = sale;
                    });

                    // Last() is the item the fill just appended, so modifiers attach to the row
                    // being processed.
                    var saleItem = sale.SaleItems.Last();

                    #region SALE_M
                    DataTable dtSaleItemModifiers = new DataTable();

                    // SNO is cast to VARCHAR so it can join the string key. For HDATE "A", HNO "7"
                    // and SNO 3, the key is 'A73'.
                    ZENMETOR.Util.clsDBProcess.DBSelect("SELECT * FROM SALE_M WHERE HDATE+HNO+CAST(SNO AS VARCHAR) = '" + EscapeLiteral(drSaleItem["HDATE"].ToString() + drSaleItem["HNO"].ToString() + drSaleItem["SNO"].ToString()) + "'", dtSaleItemModifiers, true, true);

                    foreach (DataRow drSaleItemModifier in dtSaleItemModifiers.Rows)
                    {
                        var modifierProperties = typeof(SaleItemModifier).GetProperties().Where(x => x.GetCustomAttribute<SqlFieldAttribute>() != null);

                        FillPropertiesByDataTable(modifierProperties, saleItem.Modifiers, drSaleItemModifier);

                        saleItem.Modifiers.ForEach(x =>
                        {
                            x.SaleItem = saleItem;
                        });
                    }
                    #endregion SALE_M
                }
                #endregion SALE_D

                // Dictionary.Add throws if an equal SaleID is already present.
                toReturn.Add(new SaleID(drSales["HDATE"].ToString(), drSales["HNO"].ToString()), sale);
            }
            #endregion SALE_H

            return toReturn;
        }

        private static string EscapeLiteral(string value)
        {
            // Null input returns null.
            return value?.Replace("'", "''");
        }

        private void FillPropertiesByDataTable(IEnumerable<PropertyInfo> properties, object objOfProperties, DataRow row)
        {
            var type = objOfProperties.GetType();

            // Any IList target is treated as a collection to append to; any other object is filled
            // directly.
            bool isList = typeof(IList).IsAssignableFrom(type);

            object toUse = objOfProperties;

            if (isList)
            {
                // The element type is the first generic argument, so the list must be generic,
                // such as List<T>. The new element is added before its fields are set.
                toUse = Activator.CreateInstance(type.GetGenericArguments()[0]);

                (objOfProperties as IList).Add(toUse);
            }

            properties.ToList().ForEach(x =>
            {
                // Any failure on one property is swallowed, leaving it unset while the rest are
                // still mapped.
                try
                {
                    var sqlFieldAttr = x.GetCustomAttribute<SqlFieldAttribute>();

                    // Missing columns and DBNull values are skipped, so the property keeps its
                    // prior value.
                    if (row.Table.Columns.Contains(sqlFieldAttr.Field) && !Convert.IsDBNull(row[sqlFieldAttr.Field]))
                    {
                        if (sqlFieldAttr.Converter == null)
                        {
                            // The raw column value is assigned. If its type does not match the
                            // property, SetValue throws and the catch ignores it.
                            x.SetValue(toUse, row[sqlFieldAttr.Field]);
                        }
                        else
                        {
                            // A converter receives the value's string form and returns the object
                            // to assign.
                            x.SetValue(toUse, sqlFieldAttr.Converter.FromSQLField(row[sqlFieldAttr.Field]?.ToString()));
                        }
                    }
                }
                catch { }
            });
        }
    }
}
