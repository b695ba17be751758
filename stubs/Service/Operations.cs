// Stand-in for the CMDCAT web service: the operations. <T>Get, <T>Set and <T>Delete work on the
// table T of data.xml; a few operations have behaviour of their own.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace CMDCATStandIn
{
    public sealed partial class StandIn
    {
        /// <summary>Operations that return a plain value, not a CMDWSXResponse: a failure is a SOAP fault.</summary>
        static readonly HashSet<string> PlainOperations = new HashSet<string> { "GetConfig", "GetMailMessage", "ExistsFolder", "FileUpload", "SendMailAttestatoSessione", "SessionUserAccessMail" };

        /// <summary>Operations whose name, less Get, Set or Delete, is not their table's.</summary>
        static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "CourseGet", "ANC" },
            { "ANCGetById", "ANC" },
            { "CourseSessionsGet", "ACS" },
            { "ETAProfessioneGet", "Professione" },
            { "ANRProfessioniGet", "Professione" },
            { "SegreteriaGet", "ASO" },
            { "ANRControllaInsRel", "ARS" },
            { "PresenzeInSalaGet", "Presenze" },
            { "IATablesGet", "IA_Anagrafica" },
            { "IATablesGetId", "IA_Anagrafica" },
        };

        /// <summary>The yes/no columns kept as numbers: as with the bool columns, 0 filters them and -1 leaves them out.</summary>
        static readonly HashSet<string> Flags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "AccettaOverbooking", "AccettaEsterni", "FaxVis", "IsOnAir", "AttestatoInviato", "ElementoDidattico", "blnEsterno",
            "blnSpecializzando", "MailRicevuta", "DownloadBollettino", "Worked", "IsPublic", "Sent",
        };

        /// <summary>
        /// An operation with behaviour of its own is a method named after it that takes the Args;
        /// the others are <T>Get, <T>Set and <T>Delete on table T.
        /// </summary>
        Reply Dispatch(string op, Args args)
        {
            try
            {
                var own = typeof(StandIn).GetMethod(op, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Args) }, null);
                if (own != null)
                {
                    try { return (Reply)own.Invoke(this, new object[] { args }); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
                string kind = op.EndsWith("Set") ? "Set" : op.EndsWith("Delete") ? "Delete" : "Get";
                string name;
                if (!Tables.TryGetValue(op, out name))
                    name = op.EndsWith(kind) ? op.Substring(0, op.Length - kind.Length) : op;
                if (!data.Tables.Contains(name))
                    throw new NotSupportedException("Operazione non disponibile: " + op);
                var table = data.Tables[name];
                if (kind == "Get")
                    return Reply.Rows(Plain(table, Matching(table, args)));
                if (kind == "Set")
                    return Reply.Rows(Plain(table, new[] { Set(table, args) }));
                return Delete(table, args);
            }
            catch (Exception ex)
            {
                if (PlainOperations.Contains(op))
                    throw;
                return Reply.Fail(ex.Message);
            }
        }

        /// <summary>
        /// A setting (not the service's own credentials); a value starting with ~/ names a folder
        /// under the spool root.
        /// </summary>
        Reply GetConfig(Args args)
        {
            string key = args.Text("keyname");
            string value;
            if (key == null || key.StartsWith("Service.") || !settings.TryGetValue(key, out value))
                throw new KeyNotFoundException("Chiave non presente: " + key);
            return Reply.Of(value.StartsWith("~/") ? SpoolRoot + value.Substring(2) : value);
        }

        Reply ExistsFolder(Args args)
        {
            return Reply.Of(Directory.Exists(InSpool(args.Text("path"))));
        }

        /// <summary>A path that the client names, with its backslashes, as a path under the spool root.</summary>
        string InSpool(string path)
        {
            string full = Path.GetFullPath(Path.Combine(SpoolRoot, (path ?? string.Empty).Replace('\\', '/')));
            if (!(full + "/").StartsWith(SpoolRoot))
                throw new UnauthorizedAccessException("Percorso fuori dalla cartella del servizio: " + path);
            return full;
        }

        Reply FileUpload(Args args)
        {
            string path = InSpool(args.Text("destPath"));
            var reply = Reply.Of(false);
            if (File.Exists(path) && args.Text("overwrite") != "true")
                reply.Outputs["errMsg"] = "File già presente";
            else
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, args.Bytes("filebyte"));
                reply.Value = true;
                reply.Outputs["errMsg"] = path;
            }
            return reply;
        }

        /// <summary>A mail template of the templates folder, as text.</summary>
        Reply GetMailMessage(Args args)
        {
            return Reply.Of(File.ReadAllText(Path.Combine(folder, "templates", Path.GetFileName(args.Text("mailTemplateName")))));
        }

        /// <summary>
        /// The rows that match every parameter that names a column and holds a value: text not
        /// empty, a number above 0, a date after DateTime.MinValue, true; for a yes/no flag, any
        /// value but -1.
        /// </summary>
        static IEnumerable<DataRow> Matching(DataTable table, Args args)
        {
            var filters = new List<KeyValuePair<DataColumn, object>>();
            foreach (var arg in args.All)
            {
                var column = table.Columns[arg.Key];
                if (column != null && HoldsValue(arg.Value, column))
                    filters.Add(new KeyValuePair<DataColumn, object>(column, Parse(arg.Value.InnerText, column.DataType)));
            }
            return table.Rows.Cast<DataRow>().Where(r => filters.All(f => Same(r[f.Key], f.Value))).ToList();
        }

        static bool HoldsValue(XmlElement e, DataColumn column)
        {
            string text = e.InnerText;
            decimal number;
            if (e.HasChildNodes && e.FirstChild is XmlElement || text.Length == 0)
                return false;
            if (column.DataType == typeof(bool) || Flags.Contains(column.ColumnName))
                return text != "-1";
            if (text == "false")
                return false;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number > 0;
            if (text.Length >= 19 && text[4] == '-' && text[10] == 'T')
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Unspecified) > DateTime.MinValue;
            return true;
        }

        static object Parse(string text, Type type)
        {
            if (type == typeof(string))
                return text;
            if (text.Length == 0)
                return DBNull.Value;
            if (type == typeof(bool))
            {
                decimal number;
                return text == "true" || decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number) && number != 0;
            }
            if (type == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Unspecified);
            if (type == typeof(byte[]))
                return Convert.FromBase64String(text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        static bool Same(object value, object wanted)
        {
            if (value is string)
                return string.Equals((string)value, (string)wanted, StringComparison.OrdinalIgnoreCase);
            return value.Equals(wanted);
        }

        /// <summary>
        /// Inserts (the next number when an integer key is 0) or updates the row named by the
        /// table's key, its first column.
        /// </summary>
        static DataRow Set(DataTable table, Args args)
        {
            var key = table.Columns[0];
            string keyText = args.Text(key.ColumnName) ?? string.Empty;
            DataRow row = null;
            if (key.DataType == typeof(int) && (keyText.Length == 0 || int.Parse(keyText) <= 0))
                keyText = NextId(table).ToString();
            else
                row = table.Rows.Cast<DataRow>().FirstOrDefault(r => Same(r[key], Parse(keyText, key.DataType)));
            if (row == null)
            {
                row = table.NewRow();
                row[key] = Parse(keyText, key.DataType);
            }
            foreach (var arg in args.All)
            {
                var column = table.Columns[arg.Key];
                if (column != null && column != key && column.Expression.Length == 0 && !(arg.Value.FirstChild is XmlElement))
                    row[column] = Parse(arg.Value.InnerText, column.DataType);
            }
            if (row.RowState == DataRowState.Detached)
                table.Rows.Add(row);
            return row;
        }

        /// <summary>The row of a table whose integer key, its first column, is id.</summary>
        DataRow RowOfKey(string tableName, int id)
        {
            var table = data.Tables[tableName];
            return table.Rows.Cast<DataRow>().FirstOrDefault(r => r[0] is int && (int)r[0] == id);
        }

        /// <summary>The next number of a table whose key, its first column, is an integer.</summary>
        static int NextId(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => (int)r[0]).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Removes the rows whose key is the first parameter.</summary>
        static Reply Delete(DataTable table, Args args)
        {
            var key = table.Columns[0];
            var wanted = Parse(args.All.First().Value.InnerText, key.DataType);
            var rows = table.Rows.Cast<DataRow>().Where(r => Same(r[key], wanted)).ToList();
            foreach (var row in rows)
                table.Rows.Remove(row);
            return rows.Count > 0 ? new Reply { AffectedRows = rows.Count } : Reply.Fail("Record non trovato");
        }

        /// <summary>A copy of the rows in a table of plain columns, as the service returns them.</summary>
        static DataTable Plain(DataTable source, IEnumerable<DataRow> rows)
        {
            var table = new DataTable(source.TableName);
            foreach (DataColumn c in source.Columns)
            {
                var column = table.Columns.Add(c.ColumnName, c.DataType);
                if (c.DataType == typeof(DateTime))
                    column.DateTimeMode = DataSetDateTime.Unspecified;
            }
            foreach (var row in rows)
                table.Rows.Add(row.ItemArray);
            return table;
        }
    }
}
