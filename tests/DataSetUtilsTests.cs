/*
 * Checks DataSetUtils and Utils on in-memory tables, with no service. The first group covers
 * merging an import into a table by a key column. A parent and child variant deletes or stamps
 * main rows missing from the import and copies child rows under the matching parent. Further tests
 * cover XML round trips, value readers, column comparison, distinct selection, message escaping
 * and two configuration defaults. People builds a table of Id, Code, Name and DeletedOn, and
 * Registry pairs such a table with a child table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using RenbeDor.Utils;
using Xunit;

namespace RenbeDor.Tests
{
    public class DataSetUtilsTests
    {
        /// <summary>
        /// Rows are positional; a shorter row leaves the trailing columns, such as DeletedOn, as
        /// DBNull.
        /// </summary>
        static DataTable People(params object[][] rows)
        {
            var dt = new DataTable("People");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("DeletedOn", typeof(DateTime));
            foreach (var r in rows)
                dt.Rows.Add(r);
            return dt;
        }

        [Fact]
        public void UpdateDataSetMergesTableThenSerialisesAndReadsValues()
        {
            var db = People(new object[] { 1, "A1", "Anna" }, new object[] { 2, "B2", "Bruno" });
            var import = People(new object[] { 1, "a1", "Anna Maria" }, new object[] { 3, "C3", "Carla" });

            // Codes match without regard to case: a1 updates row 1, B2 is missing from the import
            // and gets DeletedOn stamped, and C3 is appended, giving three rows.
            DataSetUtils.UpdateDataSet(db, import, "Code", null, "DeletedOn");

            Assert.Equal(3, db.Rows.Count);
            Assert.Equal("Anna Maria", DataSetUtils.GetRowValue(db.Rows[0], "Name"));
            Assert.NotEqual(DBNull.Value, db.Rows[1]["DeletedOn"]);
            Assert.Equal("Carla", db.Rows[2]["Name"]);

            var back = new DataTable();
            back.ReadXml(new StringReader(DataSetUtils.SerializeDataTableToString(db, "People")));
            Assert.Equal(3, DataSetUtils.GetRowValue<int>(back.Rows[2], "Id"));
            // A missing value reads back through GetRowValue as an empty string, while the generic
            // overload converts to the requested type.
            Assert.Equal(string.Empty, DataSetUtils.GetRowValue(back.Rows[0], "DeletedOn"));
            Assert.Equal(new[] { "Anna Maria", "Bruno", "Carla" }, DataSetUtils.GetColumnData<string>(back, "Name"));
            // SerializeValues joins every column with " - ", the empty DeletedOn included, which
            // leaves a trailing separator.
            Assert.Equal("1 - A1 - Anna - ", DataSetUtils.SerializeValues(People(new object[] { 1, "A1", "Anna" }).Rows[0]));
        }

        static DataSet Registry(string mainName, params object[][] mainRows)
        {
            var ds = new DataSet();
            var main = People(mainRows);
            main.TableName = mainName;
            ds.Tables.Add(main);
            // A main table named Main gets the child Identifica_Laurea and any other name gets
            // Laurea, so the two sides' child tables differ in name.
            var child = new DataTable(mainName == "Main" ? "Identifica_Laurea" : "Laurea");
            child.Columns.Add("ID_PADRE", typeof(int));
            child.Columns.Add("Titolo", typeof(string));
            child.Columns.Add("Sede", typeof(string));
            ds.Tables.Add(child);
            return ds;
        }

        [Fact]
        public void UpdateDataSetDeletesOrStampsMissingMainRowsAndImportsChildren()
        {
            var toUpdate = Registry("Main", new object[] { 1, "A1", "Anna" }, new object[] { 2, "B2", "Bruno" });
            // AcceptChanges makes the rows Unchanged; a row still in Added state would vanish on
            // Delete instead of showing RowState Deleted.
            toUpdate.AcceptChanges();
            var toImport = Registry("Import");
            toImport.Tables["Import"].Columns.Add("ID_PADRE", typeof(int));
            // The extra ID_PADRE value 40 links this import row to its Laurea child.
            toImport.Tables["Import"].Rows.Add(null, "A1", "Anna", null, 40);
            toImport.Tables["Laurea"].Rows.Add(40, "Medicina");

            // No DeletedOn column is given, so B2, which the import lacks, is deleted. The child
            // is copied with ID_PADRE set to the matching main row's Id, 1, not the import's 40.
            string msg = DataSetUtils.UpdateDataSet(toUpdate, toImport, "Code", "Main", "Import", "ID_PADRE", "ID_PADRE", null, null);

            // The message lists tables missing from the import; here it reports none.
            Assert.Equal("Tabelle non trovate sul dataset da importare: Nessuna", msg);
            Assert.Equal(DataRowState.Deleted, toUpdate.Tables["Main"].Rows[1].RowState);
            var imported = toUpdate.Tables["Identifica_Laurea"].Rows.Cast<DataRow>().Single();
            Assert.Equal(1, imported["ID_PADRE"]);
            Assert.Equal("Medicina", imported["Titolo"]);

            // These rows are never accepted, so the missing row stays Added, and with DeletedOn
            // given it is stamped instead of deleted.
            toUpdate = Registry("Main", new object[] { 2, "B2", "Bruno" });
            DataSetUtils.UpdateDataSet(toUpdate, toImport, "Code", "Main", "Import", "ID_PADRE", "ID_PADRE", null, "DeletedOn");
            Assert.Equal(DataRowState.Added, toUpdate.Tables["Main"].Rows[0].RowState);
            Assert.IsType<DateTime>(toUpdate.Tables["Main"].Rows[0]["DeletedOn"]);

            // A child row that is present, keyed by the other side's id and with a year as text, is not imported again, on a
            // second run either; one with the values of a present one swapped is new; one with no reference key is left out.
            toUpdate = Registry("Main", new object[] { 2, "B2", "Bruno" }, new object[] { 1, "A1", "Anna" });
            // Child values are positional: ID_PADRE, Titolo, Sede, then Anno.
            toUpdate.Tables["Identifica_Laurea"].Columns.Add("Anno", typeof(int));
            toUpdate.Tables["Identifica_Laurea"].Rows.Add(1, "Napoli", "Medicina", 2000);
            toImport = Registry("Import");
            toImport.Tables["Import"].Columns.Add("ID_PADRE", typeof(int));
            // The import row for A1 carries key 7, so Laurea rows with ID_PADRE 7 belong under
            // main Id 1.
            toImport.Tables["Import"].Rows.Add(null, "A1", "Anna", null, 7);
            toImport.Tables["Laurea"].Columns.Add("Anno", typeof(string));
            toImport.Tables["Laurea"].Rows.Add(7, "Napoli", "Medicina", "2000");
            toImport.Tables["Laurea"].Rows.Add(7, "Medicina", "Napoli", "2000");
            toImport.Tables["Laurea"].Rows.Add(null, "Chirurgia", "Salerno", "2001");
            DataSetUtils.UpdateDataSet(toUpdate, toImport, "Code", "Main", "Import", "ID_PADRE", "ID_PADRE", null, null);
            DataSetUtils.UpdateDataSet(toUpdate, toImport, "Code", "Main", "Import", "ID_PADRE", "ID_PADRE", null, null);
            Assert.Single(toUpdate.Tables["Main"].Rows);
            Assert.Equal(new[] { "Napoli", "Medicina" }, toUpdate.Tables["Identifica_Laurea"].Rows.Cast<DataRow>().Select(r => (string)r["Titolo"]));
        }

        [Fact]
        public void CompareColumnsReportsMissingColumnsOfTheFirstTable()
        {
            var narrow = new DataTable();
            narrow.Columns.Add("id");
            var wide = People();

            List<DataColumn> missing;
            // Id and id pair up, so column names compare without regard to case; the first table's
            // other three columns are missing from the second, and the result is false.
            Assert.False(DataSetUtils.CompareColumns(wide, narrow, out missing));
            Assert.Equal(new[] { "Code", "Name", "DeletedOn" }, missing.Select(c => c.ColumnName));

            // The result is true here although missing still holds three entries: the wider
            // table's extra columns are listed even when they belong to the second table.
            Assert.True(DataSetUtils.CompareColumns(narrow, wide, out missing));
            Assert.Equal(3, missing.Count);
        }

        [Fact]
        public void SelectDistinctByOneAndBySeveralColumns()
        {
            var dt = People(new object[] { 1, "B", "x" }, new object[] { 2, "A", "x" }, new object[] { 3, "B", "y" }, new object[] { 4, "B", "x" });

            // The single-column overload returns the distinct values sorted, A before B.
            var one = RenbeDor.Utils.Utils.SelectDistinct(dt, "Code");
            Assert.Equal(new[] { "A", "B" }, one.Rows.Cast<DataRow>().Select(r => (string)r[0]));

            // The multi-column overload keeps first-seen order and drops the repeated B and x
            // pair.
            var several = RenbeDor.Utils.Utils.SelectDistinct(dt, new[] { "Code", "Name" });
            Assert.Equal(new[] { "Bx", "Ax", "By" }, several.Rows.Cast<DataRow>().Select(r => (string)r[0] + r[1]));
            var joined = People(new object[] { 1, "ab", "c" }, new object[] { 2, "a", "bc" }, new object[] { 3, "", "x" }, new object[] { 4, null, "x" });
            // The first two rows join to the same text, and the last two differ only by empty
            // versus null. All four remain, so values are compared column by column, not as one
            // joined string.
            Assert.Equal(4, RenbeDor.Utils.Utils.SelectDistinct(joined, new[] { "Code", "Name" }).Rows.Count);
        }

        [Fact]
        public void MessagesAreEscapedAndOtpStaysEnabledWithoutKey()
        {
            // Each single quote becomes backslash-quote, and CR LF become the literal
            // two-character escapes.
            Assert.Equal("l\\'ora\\r\\nfine", RenbeDor.Utils.Utils.fstrGetCompatileMessage("l'ora\r\nfine"));
            // Backslashes are doubled before quotes are escaped, so a backslash-quote pair ends as
            // three backslashes and a quote.
            Assert.Equal(@"C:\\dati\\ e \\\'", RenbeDor.Utils.Utils.fstrGetCompatileMessage(@"C:\dati\ e \'"));
            // With no key set in this configuration, OTPEnabled returns true and the reports
            // directory is null.
            Assert.True(RenbeDor.Utils.Utils.OTPEnabled());
            Assert.Null(RenbeDor.Utils.Utils.Reports.Directory);
        }
    }
}
