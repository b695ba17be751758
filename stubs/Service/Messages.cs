// Stand-in for the CMDCAT web service: the lookups of the distinct authors, categories and
// subjects of the messages and the files, and the front-page messages still active.
using System;
using System.Data;
using System.Linq;

namespace CMDCATStandIn
{
    public sealed partial class StandIn
    {
        Reply CMDDATMessageSpoolerAuthorGet(Args args)
        {
            return Distinct("MessageSpooler", "Author");
        }

        Reply CMDDATMessageSpoolerCategoriaGet(Args args)
        {
            return Distinct("MessageSpooler", "Categoria");
        }

        Reply CMDFileAuthorGet(Args args)
        {
            return Distinct("CMDFile", "Author");
        }

        Reply CMDFileSubjectGet(Args args)
        {
            return Distinct("CMDFile", "Subject");
        }

        /// <summary>With showActiveOnly 1, only the front-page messages whose message has not expired.</summary>
        Reply FirstMessageGet(Args args)
        {
            var table = data.Tables["FirstMessage"];
            var rows = Matching(table, args);
            if (args.Int("showActiveOnly") == 1)
                rows = rows.Where(r =>
                {
                    var message = RowOfKey("MessageSpooler", (int)r["MessageSpoolerId"]);
                    return message != null && !(message["ExpireDate"] is DateTime && (DateTime)message["ExpireDate"] < DateTime.Now);
                });
            return Reply.Rows(Plain(table, rows));
        }

        /// <summary>The distinct values, not empty, of a column of a table, in order.</summary>
        Reply Distinct(string table, string column)
        {
            var view = new DataView(data.Tables[table]) { RowFilter = column + " <> ''", Sort = column };
            return Reply.Rows(view.ToTable(table, true, column));
        }
    }
}
