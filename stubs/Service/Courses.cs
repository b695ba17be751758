// Stand-in for the CMDCAT web service: the professions and disciplines of a course. With an
// IdCorso above 0, ProfessioneGet and DisciplinaGet return only those that the course's ARP rows
// name; otherwise they work as <T>Get does. CourseGet also narrows the courses to the states it
// is given, and ETADisciplinaGet answers the disciplines as rows of a course's disciplines.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CMDCATStandIn
{
    public sealed partial class StandIn
    {
        Reply ProfessioneGet(Args args)
        {
            return OfCourse(data.Tables["Professione"], "IdProfessione", args);
        }

        Reply DisciplinaGet(Args args)
        {
            return OfCourse(data.Tables["Disciplina"], "IdDisciplina", args);
        }

        /// <summary>The disciplines that match, each naming itself as IdDisciplina and no course (IdCorso 0).</summary>
        Reply ETADisciplinaGet(Args args)
        {
            var source = data.Tables["Disciplina"];
            var table = Plain(source, Matching(source, args));
            table.Columns.Add("IdCorso", typeof(int), "0");
            table.Columns.Add("IdDisciplina", typeof(int), "Id");
            return Reply.Rows(table);
        }

        /// <summary>The courses that match the filters and whose TipoStato is in idStati, when that list is not empty.</summary>
        Reply CourseGet(Args args)
        {
            var table = data.Tables["ANC"];
            var states = args.Items("idStati").Select(int.Parse).ToList();
            return Reply.Rows(Plain(table, Matching(table, args).Where(r => states.Count == 0 || states.Contains((int)r["TipoStato"]))));
        }

        Reply OfCourse(DataTable table, string arpColumn, Args args)
        {
            IEnumerable<DataRow> rows = Matching(table, args);
            int course = args.Int("IdCorso");
            if (course > 0)
            {
                var named = new HashSet<object>(data.Tables["ARP"].Rows.Cast<DataRow>()
                    .Where(r => r["IdCorso"].Equals(course)).Select(r => r[arpColumn]));
                rows = rows.Where(r => named.Contains(r["Id"]));
            }
            return Reply.Rows(Plain(table, rows));
        }
    }
}
