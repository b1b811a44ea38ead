/*
 * Compares DataRows only by their values in a chosen list of columns, with a hash that matches
 * that equality.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DorteRel.Pipe.WebApps {
    public class DataRowEqualityComparer : IEqualityComparer<DataRow> {
        private readonly string[] columnNames;

        public DataRowEqualityComparer(params string[] columnNames) {
            this.columnNames = columnNames;
        }

        public bool Equals(DataRow x, DataRow y) {
            foreach (string columnName in columnNames) {
                try {
                    // Boxed cell values are compared with object.Equals, so an int 1 and a long 1
                    // are unequal; any exception, such as a missing column, makes the rows
                    // unequal.
                    if (!x[columnName].Equals(y[columnName])) {
                        return false;
                    }
                } catch (Exception) {
                    return false;
                }
            }
            return true;
        }

        public int GetHashCode(DataRow obj) {
            int hash = 17;
            foreach (string columnName in columnNames) {
                // One column with hash h gives 17*23+h, that is 391+h.
                hash = hash * 23 + obj[columnName].GetHashCode();
            }
            return hash;
        }
    }
}
