// Stand-in for the CMDCAT web service: the lookups of the distinct authors, categories and
// subjects of the messages and the files.
using System.Data;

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

        /// <summary>The distinct values, not empty, of a column of a table, in order.</summary>
        Reply Distinct(string table, string column)
        {
            var view = new DataView(data.Tables[table]) { RowFilter = column + " <> ''", Sort = column };
            return Reply.Rows(view.ToTable(table, true, column));
        }
    }
}
