/*
 * Models the metadata record of a stored file, read and written through SecureWS: path, type,
 * name, description, reference date, public flag, related item, author and subject. Load(DataRow)
 * tolerates missing values: nullable numeric columns become 0, and a reference date that cannot be
 * read stays DateTime.MinValue. Load(int) forwards to the filter overload with only the id set.
 * Delete calls CMDFileDelete with the current Id.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System;
using System.Data;

namespace RenbeDor.Model
{
    public class CMDFile : POWCMDBaseId
    {
        public string FilePath { get; set; }
        public int FileType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime ReferenceDate { get; set; }
        /// <summary>
        /// This is an int rather than a bool; Load(int) passes -1 for it as a filter value.
        /// </summary>
        public int IsPublic { get; set; }
        public int ItemId { get; set; }
        public string Author { get; set; }
        public string Subject { get; set; }
        public CMDFile() : base()
        {
            ResetData();
        }
        public CMDFile(int id, string filepath, int filetype, string name, string description, DateTime referencedate, int ispublic, int itemid, string author, string subject)
            : base(id)
        {
            FilePath = filepath;
            FileType = filetype;
            Name = name;
            Description = description;
            ReferenceDate = referencedate;
            IsPublic = ispublic;
            ItemId = itemid;
            Author = author;
            Subject = subject;

        }

        protected override void ResetData()
        {
            base.ResetData();
            FilePath = string.Empty;
            FileType = 0;
            Name = string.Empty;
            Description = string.Empty;
            ReferenceDate = DateTime.MinValue;
            IsPublic = 0;
            ItemId = 0;
            Author = string.Empty;
            Subject = string.Empty;

        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            FilePath = dr["FilePath"].ToString();
            // Maps DBNull explicitly to 0. Any other value that cannot be converted still throws.
            FileType = dr["FileType"] == DBNull.Value ? 0 : Convert.ToInt32(dr["FileType"]);
            Name = dr["Name"].ToString();
            Description = dr["Description"].ToString();
            // The value is preset before the try, so a failed cast leaves MinValue rather than the
            // previous reference date.
            ReferenceDate = DateTime.MinValue;
            try
            {
                ReferenceDate = (DateTime)dr["ReferenceDate"];
            }
            catch
            {

            }
            IsPublic = dr["IsPublic"] == DBNull.Value ? 0 : Convert.ToInt32(dr["IsPublic"]);
            // Preset to 0 for the same reason. A DBNull gives an empty string, int.Parse throws on
            // it, and the catch keeps the 0.
            ItemId = 0;
            try

            {
                ItemId = int.Parse(dr["ItemId"].ToString());
            }
            catch
            {

            }
            Author = dr["Author"].ToString();
            Subject = dr["Subject"].ToString();
        }
        public bool Load(int id)
        {
            // The reference date range is MinValue to MinValue, ispublic is -1, itemid is 0 and
            // every string is empty.
            return Load(id, string.Empty, 0, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, -1, 0, string.Empty, string.Empty);
        }
        public bool Load(int id, string filepath, int filetype, string name, string description, DateTime referencedatefrom, DateTime referencedateto, int ispublic, int itemid, string author, string subject)
        {
            return load((ws) => ws.CMDFileGet(id, filepath, filetype, name, description, referencedatefrom, referencedateto, ispublic, itemid, author, subject));
        }
        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            return ws.CMDFileSet(this.Id, this.FilePath, this.FileType, this.Name, this.Description, this.ReferenceDate, this.IsPublic, this.ItemId, this.Author, this.Subject);
        }

        protected override CMDWSXResponse deleteEntity(SecureWS ws)
        {
            // Deletes by the current Id only. The other fields play no part in the call.
            return ws.CMDFileDelete(this.Id);
        }

    }
}
