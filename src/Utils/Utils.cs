/*
 * Helpers for escaping message text, reading two application settings and copying the distinct
 * values of one or more columns into a new table. Both SelectDistinct overloads build a fresh
 * table that holds only the requested columns with their source types. They then add a row for
 * each value combination not yet seen. The single-column overload relies on AreDbValuesEqual to
 * compare neighbouring sorted values.
 */
using System;
using System.Text;
using System.Configuration;
using System.Data;

namespace RenbeDor.Utils
{
    public class Utils
    {
        public static string fstrGetCompatileMessage(string MessaggioOrignale)
        {            
            // Escapes backslashes, quotes and newlines, e.g. for embedding in a single-quoted
            // script string.
            MessaggioOrignale = MessaggioOrignale.Replace("\\", "\\\\");
            // Runs after backslashes are doubled, so the backslash inserted before each quote is
            // not doubled again.
            MessaggioOrignale = MessaggioOrignale.Replace("\'", "\\\'");
            MessaggioOrignale = MessaggioOrignale.Replace("\r", "\\r");
            MessaggioOrignale = MessaggioOrignale.Replace("\n", "\\n");            
            return MessaggioOrignale;        
        }

        /// <summary>
        /// Two DBNull values count as equal. Otherwise boxed Equals is used, which also requires
        /// the same type, so a boxed int 1 and a boxed long 1 differ.
        /// </summary>
        private static bool AreDbValuesEqual(object A, object B) 
        {
            if (A == System.DBNull.Value && B == System.DBNull.Value) //  both are DBNull.Value
                return true;
            if (A == System.DBNull.Value || B == System.DBNull.Value ) //  only one is DBNull.Value
                return false;
                return (A.Equals(B));  // value type standard comparison
        }


        public static bool OTPEnabled()
        {
            // A missing key yields null, which Convert.ToBoolean turns into false, so OTP stays
            // enabled. A value that is not a boolean throws, and the catch also returns true.
            try
            {
                return !Convert.ToBoolean(ConfigurationManager.AppSettings["OTPDisabled"]);
            }
            catch
            {
                // le verfiche OTP per comunque essere fatte se la chiave non esiste
                return true;
            }
        }
        //      SelectDistinct 'LastName', 'Employees' 
        //      SelectDistinct 'Region', 'Customers', "Region IS NOT NULL" 
        public static DataTable SelectDistinct(DataTable SourceTable, string FieldName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(FieldName, SourceTable.Columns[FieldName].DataType);

            object LastValue = null;
            // Sorting by the field makes equal values adjacent, so comparing each row with the
            // last kept value is enough. The null check admits the first row, even when its value
            // is DBNull.
            foreach (DataRow dr in SourceTable.Select("", FieldName))
            {
                if (LastValue == null || !(AreDbValuesEqual(LastValue, dr[FieldName])))
                {
                    LastValue = dr[FieldName];
                    dt.Rows.Add(new object[] { LastValue });
                }
            }
            return dt;
        }


        public static DataTable SelectDistinct(DataTable pOriginalTable, string[] pColumnNames)
        {
            DataTable newTable = new DataTable();
            DataRow newRow;
            StringBuilder sb;
            System.Collections.Hashtable htDupChecker;
            int intNoColVars;
            int i;
            intNoColVars = pColumnNames.Length;

            for (i = 0; i < intNoColVars; i++)
            {
                newTable.Columns.Add(pColumnNames[i], pOriginalTable.Columns[pColumnNames[i]].DataType);
            }
            // Only the keys matter here; each distinct composite key is stored with a null value.
            htDupChecker = new System.Collections.Hashtable();

            foreach (DataRow dr in pOriginalTable.Rows)
            {
                sb = new StringBuilder();
                newRow = newTable.NewRow();
                for (i = 0; i < intNoColVars; i++)
                {
                    sb.Append(dr[pColumnNames[i]] == DBNull.Value ? "\0" : dr[pColumnNames[i]].ToString().Length + ":" + dr[pColumnNames[i]]);
                    newRow[pColumnNames[i]] = dr[pColumnNames[i]];
                }
                // Each value goes into the key with its length, and DBNull as "\0", so ("ab","c")
                // and ("a","bc"), or "" and DBNull, stay apart.
                if (!htDupChecker.ContainsKey(sb.ToString()))
                {
                    htDupChecker.Add(sb.ToString(), null);
                    newTable.Rows.Add(newRow);
                }
            }
            return newTable;
        }

        public static class Reports
        {
            public static string Directory
            {
                get
                {
                    // Null when the setting is absent.
                    return System.Configuration.ConfigurationManager.AppSettings["Reports_Directory"];
                }
            }
        }
    }
}
