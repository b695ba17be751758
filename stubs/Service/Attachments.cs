// Stand-in for the CMDCAT web service: attachments, stored as files under the spool root, in
// the folder the client names.
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace CMDCATStandIn
{
    public sealed partial class StandIn
    {
        /// <summary>Stores the attachment as fileDir\filename under the spool root; nothing to store fails.</summary>
        Reply AttachmentSet(Args args)
        {
            byte[] content = args.Bytes("Attachment");
            if (content.Length == 0)
                return Reply.Fail("Nessun allegato da salvare");
            string path = InSpool((args.Text("fileDir") ?? string.Empty) + "\\" + Path.GetFileName(args.Text("filename")));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, content);
            return new Reply { AffectedRows = 1 };
        }

        /// <summary>The attachments of a message: the names in its PictureName, separated by |.</summary>
        Reply AttachmentGet(Args args)
        {
            var message = RowOfKey("MessageSpooler", args.Int("id"));
            if (message == null)
                return Reply.Fail("Messaggio non trovato: " + args.Int("id"));
            var table = new DataTable("Attachment");
            table.Columns.Add("FileName");
            foreach (var name in message["PictureName"].ToString().Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                table.Rows.Add(name);
            return Reply.Rows(table);
        }
    }
}
