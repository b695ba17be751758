using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RenbeDor.Utils
{
    /// <summary>
    /// Static helpers for comparing and merging DataTables by column name, content hash or a key
    /// column, plus typed readers of single values.
    /// </summary>
    public static class DataSetUtils
    {
        #region Columns
        /// <summary>
        /// Throws if two columns share a name, since ToDictionary rejects duplicate keys.
        /// </summary>
        public static IDictionary<string, Type> GetDataColumnsNameType(IEnumerable<DataColumn> dc)
        {
            // Keys are case-sensitive here, while the name comparers below ignore case.
            return dc.ToDictionary(c => c.ColumnName, c => c.DataType);
        }

        // We assume columns have same names. If dataTable2 (dtNew) has same colum name but type is
        // string (even if different from dataTable1's - dtOld) we will use string type 
        // when comparing columns in dtNew (and throwing away dtOld types).
        // Use this approach if you wish to get rid of types
        private static IEnumerable<DataColumn> intersectColumns(DataTable dtOld, DataTable dtNew, bool avoidOrPrefer)
        {
            // Keeps dtOld's column order; columns only in dtNew are never returned.
            List<DataColumn> cList = new List<DataColumn>();
            foreach (DataColumn dcOld in dtOld.Columns)
            {
                DataColumn dcNew = dtNew.Columns[dcOld.ColumnName];
                if (dcNew == null)
                {
                    // Columns not found
                    continue;
                }
                else
                {
                    // True keeps whichever of the pair is not a string column when dtNew is a
                    // string. False keeps dtNew's string column when it is one, otherwise dtOld's.
                    if (avoidOrPrefer)
                    {
                        if (dcNew.DataType != typeof(string))
                            cList.Add(dcNew);
                        else
                            cList.Add(dcOld);
                    }
                    else
                    {
                        // If dtnew type string
                        // add dcNew so that we throw away
                        // information given by dtOld (useful
                        // if you want to get rid of the typing)
                        if (dcNew.DataType != typeof(string))
                            cList.Add(dcOld);
                        else
                            cList.Add(dcNew);
                    }
                }
            }
            return cList;
        }

        /// <summary>
        /// Returns the shared columns, picking from each pair the instance whose DataType will
        /// drive hashing.
        /// </summary>
        public static IEnumerable<DataColumn> IntersectColumns(
            DataTable dtOld, DataTable dtNew, 
            DataColumnsIntersectionType intersectionType)
        {
            switch (intersectionType)
            {
                case DataColumnsIntersectionType.AvoidStringTypes:
                case DataColumnsIntersectionType.PreferStringTypes:
                    {
                        // AvoidStringTypes maps to true and PreferStringTypes to false in the
                        // private overload.
                        return intersectColumns(dtOld, dtNew, intersectionType == DataColumnsIntersectionType.AvoidStringTypes);
                    }
                case DataColumnsIntersectionType.LinqIntersectMethod:
                default:
                    {
                        // Intersect yields dtOld's instances, so their types win; names match
                        // case-insensitively.
                        return dtOld.Columns.Cast<DataColumn>()
                        .Intersect(dtNew.Columns.Cast<DataColumn>(),
                            new DataColumnNameEqualityComparer());
                    }
            }
        }

        public static IDictionary<string, Type> IntersectDataColumnsNameType(
            DataTable dtOld, DataTable dtNew, 
            DataColumnsIntersectionType intersectionType)
        {
            IEnumerable<DataColumn> dcList = IntersectColumns(dtOld, dtNew, intersectionType);

            return GetDataColumnsNameType(dcList);
        }
        #endregion

        #region Compare dataTables
        /// <summary>
        /// Returns false with the columns of dt1 missing from dt2. Otherwise it returns true
        /// whatever dt2 has extra, and messages then lists those extra columns.
        /// </summary>
        public static bool CompareColumns(
            DataTable dt1, DataTable dt2, 
            out List<DataColumn> messages,
            IEqualityComparer<DataColumn> eqComparer = null)
        {
            if (eqComparer == null)
                eqComparer = new DataColumnNameEqualityComparer();

            var columns1 = dt1.Columns.Cast<DataColumn>();
            var columns2 = dt2.Columns.Cast<DataColumn>();

            // Get set of not-equal columns in A
            messages = columns1.Except(columns2, eqComparer).ToList();

            // Only a difference on dt1's side makes the result false.
            if (messages.Count() > 0)
                return false;

            // Get set of not-equal columns in B
            messages = columns2.Except(columns1, eqComparer).ToList();

            return true;
        }

        /// <summary>
        /// Returns rows of dtNew whose hash matches no row of dtOld. Only hashes are compared, so a
        /// collision hides a new row. Cost is rows(dtNew) × rows(dtOld) hash computations.
        /// </summary>
        public static IEnumerable<DataRow> CompareRows(DataTable dtOld, 
            DataTable dtNew, 
            IEqualityComparer<DataRow> drEqComparer = null, DataColumnsIntersectionType drEqComparingType = DataColumnsIntersectionType.AvoidStringTypes)
        {
            // A default comparer hashes only the shared columns, so columns present in one table
            // alone do not count.
            if (drEqComparer == null)
            {
                IEnumerable<DataColumn> dColumns = IntersectColumns(dtOld, dtNew, drEqComparingType);

                drEqComparer = new DataRowHashEqualityComparer(dColumns);
            }

            var oldRows = dtOld.Rows.Cast<DataRow>();
            var newRows = dtNew.Rows.Cast<DataRow>();
            List<DataRow> res = new List<DataRow>();
            
            foreach (DataRow drNew in newRows)
            {
                int drNewH = drEqComparer.GetHashCode(drNew);

                if (!oldRows.Any(drOld =>
                {
                    return drEqComparer.GetHashCode(drOld) == drNewH;
                }))
                {
                    res.Add(drNew);
                }
            }

            return res;
        }

        /// <summary>
        /// Joins all values with the separator, e.g. values 1, "a" give "1 - a".
        /// </summary>
        public static string SerializeValues(DataRow dr, string separator = " - ")
        {
            string res = string.Empty;

            for (int i = 0; i < dr.ItemArray.Count(); i++)
                res += separator + dr[i];

            // Only the leading separator is removed, so the values keep their own characters.
            return res.Length > 0 ? res.Substring(separator.Length) : res;
        }
        #endregion

        #region Update dataSets

        public static string SerializeDataTableToString(DataTable table, string tableName)
        {
            // Serialize to string
            string xmlRes;

            using (System.IO.StringWriter oStringWriter = new System.IO.StringWriter())
            {
                // The schema is written with the data so the XML can be read back with its column
                // types; tableName is not used.
                table.WriteXml(oStringWriter, XmlWriteMode.WriteSchema, false);
                xmlRes = oStringWriter.ToString();
            }

            return xmlRes;
        }

        /// <summary>
        /// Update dsToUpdate and its relevant data tables with new data
        /// the updated dataset will have the updating dataset's deleted rows removed (if any).
        /// Upates rows in dataTables up to the 'dsToUpdate' dataset's datatables that respect
        /// a common ID for each table (ID vs ID_PADRE/ID_ALBO).
        /// The main datatable of the dataset to be updated is matches accordingly using
        /// the refColumn and referencedRefColumn parameters.
        /// </summary>
        /// <param name="dsToUpdate">Dataset to be updated</param>
        /// <param name="dsToImport">Dataset to use for the update</param>
        /// <param name="dt_compareColumnName">Column name of the main tables to use for comparison</param>
        /// <param name="dsToUpdate_mainTableName">Datatable name to be matched in the updated dataset and to check such column against</param>
        /// <param name="dsToImport_mainTableName">Datatable name to be matched in the updating dataset and to check such column against</param>
        /// <param name="dsToUpdate_refKey">Reference key (such as ID_PADRE) of the datatables in the updated dataset to search for referenced datatables (such as IDENTIFICA_PADRE) in the updating dataset</param>
        /// <param name="dsToImport_refKey">Reference key (such as ID_PADRE) of the datatables in the updating dataset to search for referenced retables (such as IDENTIFICA_PADRE) in the updating dataset</param>
        /// <param name="dateTimeConversionFormat">Datetime conversion format to use for a more precise results</param>
        /// <returns>Serialized XML datatables that do not contain referenced keys in the updating dataset</returns>
        public static string UpdateDataSet(DataSet dsToUpdate, 
            DataSet dsToImport, 
            string dt_compareColumnName,
            string dsToUpdate_mainTableName,
            string dsToImport_mainTableName,
            string dsToUpdate_refKey,
            string dsToImport_refKey,
            string dateTimeConversionFormat,
            string dsToUpdate_deletedOnColumn)
        {
            // Dataset to update
            string serializedNonRefableTables = string.Empty;
            // Both lookups give null for unknown names, and the loops then throw.
            DataTable dsToUpdate_dtMain = dsToUpdate.Tables[dsToUpdate_mainTableName];
            DataTable dsToImport_dtMain = dsToImport.Tables[dsToImport_mainTableName];

            // Foreach row to update of dataTable on dataset to update
            // ToList snapshots the rows, since deleting an added row removes it from the table.
            foreach (DataRow dsToUpdate_drMain in dsToUpdate_dtMain.Rows.Cast<DataRow>().ToList())
            {
                // For each row of the main dataTable of the dataSet to update
                // Find the match on dsToImport
                DataRow dsToImport_drMain = dsToImport_dtMain.Rows.Cast<DataRow>()
                    .FirstOrDefault(dr =>
                        string.Equals(dr[dt_compareColumnName] as string, dsToUpdate_drMain[dt_compareColumnName] as string,
                            StringComparison.InvariantCultureIgnoreCase)
                    );

                //  We cannot write into the updated DataSet using Merge nor we copy while operating with enumerables
                //  as those work with deep copies. At least I did not found a way and decided to structure
                //  the auto copying mechanism through reference key matching.

                //  With referece key matching we simply mean associating the common ID row between the
                //  datatable to update and the datatable to import to the reference keys
                //  of the associated datatables (which in the example were ID_PADRE and IDENTIFICA_PADRE)

                // If we can't find a row to update, tag it as deleted (soft)
                if (dsToImport_drMain == null)
                {
                    // Without a column name the row is marked Deleted and stays in the collection
                    // until AcceptChanges. Otherwise it is stamped with local time.
                    if (string.IsNullOrEmpty(dsToUpdate_deletedOnColumn))
                        dsToUpdate_drMain.Delete();
                    else
                        dsToUpdate_drMain[dsToUpdate_deletedOnColumn] = DateTime.Now;

                    continue;
                }


                // Otherwise, grab the common ID
                // (with 'matched rows' we mean all distinct rows across all tables
                // that reference the matched main rows so that we can go do comparisions)
                int importKeyId = (int)dsToImport_drMain[dsToImport_refKey];

                // Returns an error string mid-loop, leaving earlier main rows already updated.
                if (dsToUpdate_drMain["Id"] == DBNull.Value)
                    return "Una riga della tabella principale del dataset da aggiornare ha Id nullo";

                int dsToUpdate_drMain_Id = (int)dsToUpdate_drMain["Id"];

                // Find relevant datatables in the foreach over 'dsToUpdate' tables
                //  - A relevant datatable will have a common ID with its main datatable
                //  - We also won't consider the main table itself
                // When found, grab the other relevant
                // datatables in the other dataset
                // with the same name as the found datatable of the first dataset
                // with the 'Identifica' string removed.
                
                // For example: Laurea_Identifica -> Laurea (to get 'Laurea' datatable from the other dataset)
                foreach (DataTable dsToUpdate_dt in dsToUpdate.Tables)
                {
                    // Skip the main tables
                    if (dsToUpdate_dt.TableName == dsToUpdate_mainTableName)
                    {
                        // Each child table's name is expected to hold "_" before the import
                        // table's name, e.g. Laurea_Identifica as written maps to the text after
                        // the first underscore.
                        continue;
                    }
                    // Get corresponding dtToImport of dtToUpdate
                    // by removing the "Identifica_" prefix
                    // assuming the prefix is written as: "Identifica_"
                    var key = dsToUpdate_dt.TableName.Substring(dsToUpdate_dt.TableName.IndexOf("_") + 1);
                    // A name with no "_" gives IndexOf -1, so the whole name is used as key.
                    DataTable dsToImport_dt = dsToImport.Tables[key];

                    // Skip tables we are not going to update
                    // (table for which there isn't a correspondent in the other dataset as an example)
                    // Foreign references are automatically maintained, i.e. if we define
                    // dt['A'] columns to reference 'typeColumnRef' value of another
                    // dt['Atipo'] in the datasetToUpdate dataset and that row is
                    // still useful (e.g. it may not have been deleted) it won't be deleted on the datasetToUpdate dataset
                    if (dsToImport_dt == null)
                    {
                        // Tables whose name contains "_Tipo" are missing from the import without
                        // being reported.
                        if (!dsToUpdate_dt.TableName.Contains("_Tipo"))
                            serializedNonRefableTables += dsToUpdate_dt.TableName + ", ";
                        continue;
                    }

                    // Get matched rows for both dataset
                    // A row with a null reference key matches nothing, as on this side.
                    var dsToImport_MatchedDtRows = dsToImport_dt.Rows.Cast<DataRow>().Where(drI => drI[dsToImport_refKey] != DBNull.Value && (int)drI[dsToImport_refKey] == importKeyId);
                    var dsToUpdate_MatchedDtRows = dsToUpdate_dt.Rows.Cast<DataRow>().Where(drD =>
                        drD[dsToUpdate_refKey] != DBNull.Value
                        // Match the ref i.e. DatiAmministrativi.ID_PADRE = ID
                        && dsToUpdate_drMain_Id == (int)drD[dsToUpdate_refKey]
                    );

                    // With a date format, typed (non-string) columns are preferred so dates can be
                    // normalized before hashing. Without one, string columns are preferred.
                    IDictionary<string, Type> dcList = IntersectDataColumnsNameType(dsToImport_dt, dsToUpdate_dt, 
                        string.IsNullOrEmpty(dateTimeConversionFormat) ? 
                        DataColumnsIntersectionType.PreferStringTypes : DataColumnsIntersectionType.AvoidStringTypes);
                    // The reference keys hold different ids on the two sides, so they are not hashed.
                    dcList.Remove(dsToUpdate_refKey);
                    dcList.Remove(dsToImport_refKey);

                    // Construct new equality comparer (sensitive equality comparer can be set up by passing the list of dataColumns to consider
                    // in order to construct the comparer of DataRow). We will use name and type for that comparer
                    var hashEqComparer = new DataRowHashEqualityComparer(dcList, dateTimeConversionFormat);
                    
                    // The way we find the corrisponding 'exact' row is, for each 'matched' row to import,
                    // Check if there exists a row to add between the 'matched' rows to update
                    // If such a row does not exist, we add it.
                    foreach(DataRow drMatchedToImport in dsToImport_MatchedDtRows)
                    { 
                        // If we can't find a row to update, just add it to the dataset to update
                        bool found = false;
                        // Rows are considered equal only by their combined hash, so unequal rows
                        // with equal hashes are treated as already present.
                        int drM_ImportHash = hashEqComparer.GetHashCode(drMatchedToImport);

                        foreach (DataRow drMatchedToUpdate in dsToUpdate_MatchedDtRows)
                        {
                            int drM_UpdateHash = hashEqComparer.GetHashCode(drMatchedToUpdate);

                            if (drM_UpdateHash == drM_ImportHash)
                            {
                                found = true;
                                break;
                            }
                        }

                        // Corresponding match not found
                        if (!found)
                        {
                            // Import Row
                            // Set row "ID_PADRE" to the matching ID"
                            // for the tables we are going to import

                            #region Check for incorrect dates
                            if (drMatchedToImport.Table.TableName == "DatiAlbo"
                                || drMatchedToImport.Table.TableName == "DatiOrdine")
                            {
                                // Any of these date values lacking "-" (e.g. empty or
                                // "01/02/2000") is replaced with "1900-01-01" before import. This
                                // writes into the import dataset too.
                                foreach (DataColumn dc in drMatchedToImport.Table.Columns)
                                {
                                    if (dc.ColumnName == "DataIscrizioneOrdine")
                                    {
                                        if (!drMatchedToImport["DataIscrizioneOrdine"].ToString().Contains("-"))
                                            drMatchedToImport["DataIscrizioneOrdine"] = "1900-01-01";
                                    }
                                    if (dc.ColumnName == "DataLaurea")
                                    {
                                        if (!drMatchedToImport["DataLaurea"].ToString().Contains("-"))
                                            drMatchedToImport["DataLaurea"] = "1900-01-01";
                                    }
                                    if (dc.ColumnName == "DataIscrizioneAlboProfessionale")
                                    {
                                        if (!drMatchedToImport["DataIscrizioneAlboProfessionale"].ToString().Contains("-"))
                                            drMatchedToImport["DataIscrizioneAlboProfessionale"] = "1900-01-01";
                                    }
                                    if (dc.ColumnName == "DataPrimaIscrizione")
                                    {
                                        if (!drMatchedToImport["DataPrimaIscrizione"].ToString().Contains("-"))
                                            drMatchedToImport["DataPrimaIscrizione"] = "1900-01-01";
                                    }
                                }
                            }
                            #endregion

                            // ImportRow appends at the end, so Count - 1 is the imported row; its
                            // reference key is then remapped to this main row's Id.
                            dsToUpdate_dt.ImportRow(drMatchedToImport);
                            dsToUpdate_dt.Rows[dsToUpdate_dt.Rows.Count - 1][dsToUpdate_refKey] = dsToUpdate_drMain_Id;
                        }
                    }
                }
            }
            // "Nessuna" is reported when every child table found a match.
            if (serializedNonRefableTables == string.Empty)
                serializedNonRefableTables = "Nessuna";

            return "Tabelle non trovate sul dataset da importare: " + serializedNonRefableTables;
        }

        /// <summary>
        /// Upserts rows matched case-insensitively on a key column, then stamps rows absent from
        /// the import. Rows are never removed.
        /// </summary>
        public static void UpdateDataSet(DataTable dtToUpdate, 
            DataTable dtToImport, 
            string dt_compareColumnName,
            string dt_compareOldColumnName,
            string dtToUpdate_deletedOnColumnName)
        {
            // We cannot operate directly onto the datatables with an enumerator as
            // the last (2nd) foreach would copy the table and lose reference.

            // Match columns by name
            var colsIntersect = dtToUpdate.Columns.Cast<DataColumn>()
                .Intersect(dtToImport.Columns.Cast<DataColumn>(),
                    new DataColumnNameEqualityComparer());

            // Rows whose key is not a string get null and match other rows with a null key.
            foreach (DataRow drImport in dtToImport.Rows)
            {
                string drImport_compareValue = drImport[dt_compareColumnName] as string;
                // Match ime-databaseIME 
                var drToUpdate = dtToUpdate.Rows.Cast<DataRow>()
                .FirstOrDefault(dr => 
                    string.Equals(
                        dr[dt_compareColumnName] as string,
                        drImport_compareValue,
                        StringComparison.InvariantCultureIgnoreCase)
                );

                // Search in old matching values if set
                if (drToUpdate == null && !string.IsNullOrEmpty(dt_compareOldColumnName)
                    && drImport.Table.Columns.Contains(dt_compareOldColumnName))
                {
                    // Falls back to the import's previous key value, still compared against the
                    // current key column of dtToUpdate.
                    drImport_compareValue = drImport[dt_compareOldColumnName] as string;

                    drToUpdate = dtToUpdate.Rows.Cast<DataRow>()
                    .FirstOrDefault(dr =>
                        string.Equals(
                            dr[dt_compareColumnName] as string,
                            drImport_compareValue,
                            StringComparison.InvariantCultureIgnoreCase)
                    );
                }

                //  Note that the 2nd foreach won't be needed if the db gets filled
                //  with not deleted only. Anyway we leave it there
                if (drToUpdate == null)
                {
                    var drNew = dtToUpdate.NewRow();

                    foreach (DataColumn dc in colsIntersect)
                    {
                        drNew[dc.ColumnName] = drImport[dc.ColumnName];
                    }

                    dtToUpdate.Rows.Add(drNew);
                }
                else
                {
                    // Copies only when the values differ.
                    foreach (DataColumn dc in colsIntersect)
                        if (!Equals(drToUpdate[dc.ColumnName], drImport[dc.ColumnName]))
                        {
                            drToUpdate[dc.ColumnName] = drImport[dc.ColumnName];
                        }
                }
            }

            // ToList snapshots the rows, since new rows were added in the first loop.
            foreach (DataRow drDb in dtToUpdate.Rows.Cast<DataRow>().ToList())
            {
                var drImport = dtToImport.Rows.Cast<DataRow>()
                .FirstOrDefault(dr => 
                    string.Equals(
                            dr[dt_compareColumnName] as string, 
                            drDb[dt_compareColumnName] as string, 
                            StringComparison.InvariantCultureIgnoreCase)
                    );

                if (drImport == null)
                {
                    // Keeps the first deletion timestamp; an existing stamp is not overwritten.
                    if (drDb[dtToUpdate_deletedOnColumnName] == System.DBNull.Value)
                        drDb[dtToUpdate_deletedOnColumnName] = System.DateTime.Now;
                }
            }
        }
        #endregion

        #region Columns Data
        public static IEnumerable<T> GetColumnData<T>(DataTable dt, string columnName)
        {
            List<T> data = new List<T>();

            foreach (DataRow dr in dt.Rows)
            {
                // DBNull becomes default(T), e.g. 0 for int.
                if (dr[columnName] is DBNull)
                    data.Add(default(T));
                else
                    data.Add((T)Convert.ChangeType(dr[columnName], typeof(T)));
            }

            return data;
        }

        public static string GetRowValue(DataRow dr, string columnName)
        {
            if (dr[columnName] is DBNull)
                return string.Empty;
            else
                return dr[columnName].ToString();
        }


        public static T GetRowValue<T>(DataRow dr, string columnName)
        {
            if (dr[columnName] is DBNull)
                return default(T);
            else
                return (T)Convert.ChangeType(dr[columnName], typeof(T));
        }

        public static T GetRowValue<T>(DataRow dr, int columnIndex)
        {
            if (dr[columnIndex] is DBNull)
                return default(T);
            else
                return (T)Convert.ChangeType(dr[columnIndex], typeof(T));
        }
        #endregion

        #region Nested classes
        /// <summary>
        /// Orders columns by lowercased name with culture-aware CompareTo.
        /// </summary>
        public class DataColumnComparer : IComparer<DataColumn>
        {
            public int Compare(DataColumn dc1, DataColumn dc2)
            {
                return CompareColumns(dc1, dc2);
            }

            public static int CompareColumns(DataColumn dc1, DataColumn dc2)
            {
                return 
                    dc1.ColumnName.ToLowerInvariant().CompareTo(dc2.ColumnName.ToLowerInvariant());
            }
        }

        public class DataColumnNameEqualityComparer : IEqualityComparer<DataColumn>
        {
            public virtual bool Equals(DataColumn dc1, DataColumn dc2)
            {
                return DataColumnComparer.CompareColumns(dc1, dc2) == 0;
            }

            public virtual int GetHashCode(DataColumn dc)
            {
                // Lowercased so the hash agrees with the case-insensitive Equals.
                return dc.ColumnName.ToLowerInvariant().GetHashCode();
            }
        }

        public class DataColumnNameTypeEqualityComparer : DataColumnNameEqualityComparer
        {
            public override bool Equals(DataColumn dc1, DataColumn dc2)
            {
                return base.Equals(dc1, dc2) &&
                    dc1.DataType == dc2.DataType;
            }

            public override int GetHashCode(DataColumn dc)
            {
                return base.GetHashCode(dc) + dc.DataType.GetHashCode();
            }
        }

        /// <summary>
        /// Treats rows as equal when their combined hashes match. Equals carries collision risk
        /// because it compares hashes, not values.
        /// </summary>
        public class DataRowHashEqualityComparer : IEqualityComparer<DataRow>
        {
            private IDictionary<string, Type> dcList;
            private string dateTimeFormat;

            /// <summary>
            /// With no column list, every column of each row's own table is hashed.
            /// </summary>
            public DataRowHashEqualityComparer()
            {

            }

            public DataRowHashEqualityComparer(IEnumerable<DataColumn> _dcList, string _dateTimeFormat = null)
            {
                dcList = GetDataColumnsNameType(_dcList);
                dateTimeFormat = _dateTimeFormat;
            }

            public DataRowHashEqualityComparer(IDictionary<string, Type> _dcDict, string _dateTimeFormat = null)
            {
                dcList = _dcDict;
                dateTimeFormat = _dateTimeFormat;
            }
            
            public bool Equals(DataRow dc1, DataRow dc2)
            {
                int hash1 = this.GetHashCode(dc1);
                int hash2 = this.GetHashCode(dc2);

                return hash1 == hash2;
            }

            public int GetHashCode(DataRow dr)
            {
                if (dcList != null)
                    return getHashCode(dr, dcList);
                else
                    return getHashCode(dr, GetDataColumnsNameType(dr.Table.Columns.Cast<DataColumn>()));
            }

            private int getHashCode(DataRow dr, IDictionary<string, Type> dcList)
            {
                int hashVal = 0;

                // Combine the value of each column object
                // This mimicks hashCode implementations
                foreach (KeyValuePair<string, Type> col in dcList)
                {
                    // Each column shifts what came before, so values swapped between columns hash apart.
                    hashVal *= 31;
                    object cellValue = dr[col.Key];

                    // DBNull columns add nothing, so null and a value hashing to 0 look alike.
                    if (cellValue == DBNull.Value)
                        continue;

                    // Smaller than 0 date
                    if(col.Value == typeof(DateTime) && cellValue.ToString() == "")
                    {
                        cellValue = DateTime.MinValue;
                    }

                    // With a format, values differing only below its precision hash alike, e.g.
                    // "yyyy-MM-dd" ignores the time.
                    if (col.Value == typeof(DateTime))
                    {
                        // Cast as date

                        if (string.IsNullOrEmpty(dateTimeFormat))
                            hashVal += DateTime.Parse(cellValue.ToString()).GetHashCode();
                        else
                            hashVal += DateTime.Parse(cellValue.ToString()).ToString(dateTimeFormat).GetHashCode();
                    }
                    else if (col.Value == typeof(int))
                    {
                        // Parsing lets "5" and 5 hash alike between string and typed columns.
                        hashVal += int.Parse(cellValue.ToString()).GetHashCode();
                    }
                    else if (col.Value == typeof(double))
                    {
                        hashVal += double.Parse(cellValue.ToString()).GetHashCode();
                    }
                    else
                    {
                        // Cast as default; a string column hashes the text, whatever type the cell has
                        hashVal += (col.Value == typeof(string) ? cellValue.ToString() : cellValue).GetHashCode();
                    }
                }

                // Overflow wraps in the default unchecked context.
                return hashVal;
            }
        }

        public enum DataColumnsIntersectionType
        {
            AvoidStringTypes,
            PreferStringTypes,
            LinqIntersectMethod
        }
        #endregion
    }
}
