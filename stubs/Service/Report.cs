// Stand-in for the report service (WebWebService.asmx): not a report renderer. GetBytesOfReport
// answers a small PDF that lists the rows it was given, and keeps a copy under the spool root.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace CMDCATStandIn
{
    public sealed partial class StandIn
    {
        Reply Report(Args args)
        {
            string name = args.Text("reportName");
            var ds = new DataSet();
            var element = args.Element("ds");
            var schema = element.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "schema");
            var diffgram = element.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "diffgram");
            ds.ReadXmlSchema(new XmlNodeReader(schema));
            ds.ReadXml(new XmlNodeReader(diffgram), XmlReadMode.DiffGram);

            var lines = new List<string> { name };
            foreach (DataTable table in ds.Tables)
                foreach (DataRow row in table.Rows)
                    lines.Add(string.Join(" | ", table.Columns.Cast<DataColumn>()
                        .Where(c => c.DataType != typeof(byte[])).Select(c => row[c].ToString())));
            byte[] pdf = Pdf(lines);

            string path = Path.Combine(SpoolRoot, "Reports", Path.GetFileNameWithoutExtension(name) + ".pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, pdf);
            var reply = Reply.Of(pdf);
            reply.Outputs["pdfPath"] = path;
            return reply;
        }

        /// <summary>A one-page PDF with one line of Helvetica text per entry.</summary>
        static byte[] Pdf(IEnumerable<string> lines)
        {
            var text = new StringBuilder("BT /F1 9 Tf 40 800 Td 12 TL\n");
            foreach (var line in lines)
                text.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
            text.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + Latin1.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(Latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Latin1.GetBytes(pdf.ToString());
        }

        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
    }
}
