/*
 * Uploads an attachment file through the SecureWS service and records its stored name on the
 * entity it belongs to, or blanks that name again to detach it. Save and Disassocia first use
 * ReferenceTypeCode and ReferenceCode to load the owning record, which is one of
 * CMDDATMessageSpooler, CMDANC, CMDACM, CMDACS, CMDFile, CMDDATUserCard, CMDARS, CMDANR or
 * CMDFirstMessage. They then use TypeCode to pick which field of that record is written and saved.
 * Failures are caught rather than thrown: each public operation returns false and leaves the
 * exception or service message in GetLastError. Save(string[]) is a separate path that rewrites a
 * message's whole picture list.
 */
using System;
using TCS.Data.Model;
using RenbeDor.Model.Types;

namespace RenbeDor.Model
{
    /// <summary>
    /// Classe per la gestione degli allegati
    /// </summary>
    public class CMDATTAttachment
    {
        /// <summary>
        /// Selects, in Save and Disassocia, which field of the loaded record receives or loses the
        /// file name.
        /// </summary>
        private CMDDATTipoAllegati m_TypeCode;
        private string m_FileName;
        private string m_AttachmentFileName;
        /// <summary>
        /// Selects which record type Save and Disassocia load and, in Save, the storage folder.
        /// </summary>
        private CMDDATReferenceAllegato m_ReferenceTypeCode;
        /// <summary>
        /// Numeric id of the owning record held as text; it is parsed with Convert.ToInt32 whenever
        /// a record is loaded, so non-numeric text makes the operation fail and return false.
        /// </summary>
        private string m_ReferenceCode;
        /// <summary>
        /// Read only by Save for File references: when set, it replaces the service-provided folder
        /// with a per-course PhotoGallery folder and must be a single path element.
        /// </summary>
        private string m_IdCorso;
        /// <summary>
        /// Passed to AttachmentSet as the file content; its type is not checked here.
        /// </summary>
        private object m_Attachment;
        private object m_SmartCardFullImage;
        /// <summary>
        /// Written by failing operations and set to an empty string in the constructors; a later
        /// success does not clear it.
        /// </summary>
        private string m_LastError;

        #region attributi

        /// <summary>
        /// Tipo dell'allegato
        /// </summary>
        public CMDDATTipoAllegati TypeCode
        {
            get { return m_TypeCode; }
            set { m_TypeCode = value; }
        }

        /// <summary>
        /// Nome del file dell'allegato
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <summary>
        /// Reference Type Code dell'allegato
        /// </summary>
        public CMDDATReferenceAllegato ReferenceTypeCode
        {
            get { return m_ReferenceTypeCode; }
            set { m_ReferenceTypeCode = value; }
        }

        /// <summary>
        /// CodiceCorso
        /// </summary>
        public string IdCorso
        {
            get { return m_IdCorso; }
            set { m_IdCorso = value; }
        }

        /// <summary>
        /// Reference Code dell'allegato
        /// </summary>
        public string ReferenceCode
        {
            get { return m_ReferenceCode; }
            set { m_ReferenceCode = value; }
        }

        /// <summary>
        /// FileName dell'allegato
        /// </summary>
        public string AttachmentFileName
        {
            get { return m_AttachmentFileName; }
            set { m_AttachmentFileName = value; }
        }

        /// <summary>
        /// Allegato
        /// </summary>
        public object Attachment
        {
            get { return m_Attachment; }
            set { m_Attachment = value; }
        }

        public object SmartCardFullImage
        {
            get { return m_SmartCardFullImage; }
            set { m_SmartCardFullImage = value; }
        }

        /// <summary>
        /// Read-only view of m_LastError, the message from the most recent failure.
        /// </summary>
        public string GetLastError
        {
            get { return m_LastError; }
        }
       
        #endregion

        #region costruttori
        /// <summary>
        /// Costruttore predefinito.
        /// </summary>
        public CMDATTAttachment()
        {
            ResetData();
            // Stays empty until Save or Disassocia fails.
            m_LastError = "";
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="typeCode">Tipo dell'allegato</param>
        /// <param name="fileName">Nome del file dell'allegato</param>
        /// <param name="referenceTypeCode">Reference Type Code dell'allegato</param>
        /// <param name="referenceCode">Reference Code dell'allegato</param>
        public CMDATTAttachment(CMDDATTipoAllegati typeCode, string fileName, string attachmentfileName, CMDDATReferenceAllegato referenceTypeCode, string referenceCode)
        {
            // Unlike the default constructor, this one does not call ResetData, so IdCorso and
            // SmartCardFullImage keep their default null.
            TypeCode = typeCode;
            FileName = fileName;
            AttachmentFileName = attachmentfileName;
            m_ReferenceTypeCode = referenceTypeCode;
            m_ReferenceCode = referenceCode;
            Attachment = null;
            m_LastError = "";

    }
        #endregion costruttori

        /// <summary>
        /// Annulla i dati dell'oggetto corrente.
        /// </summary>
        private void ResetData()
        {
            // FileVuoto and Nullo are the enum values used for the empty state; IdCorso and
            // m_LastError are not touched here.
            TypeCode = CMDDATTipoAllegati.FileVuoto;
            FileName = string.Empty;
            AttachmentFileName = string.Empty;
            ReferenceTypeCode = CMDDATReferenceAllegato.Nullo;
            ReferenceCode = string.Empty;
            Attachment = null;
        }

        /// <summary>
        /// Effettua la disassociazione tra un Allegato e un record che contiene un riferimento all'allegato stesso.
        /// </summary>
        /// <returns>True se non si sono verificati errori.</returns>
        public bool Disassocia()
        {
            // Loading and clearing share one try block, so a parse failure, a load error or a save
            // error all end in the catch and return false.
            try {
                // One instance of each candidate record is created up front because the later
                // switch on TypeCode may touch any of them.
                CMDANC anc = new CMDANC();
                CMDDATMessageSpooler dat = new CMDDATMessageSpooler();
                CMDACM acm = new CMDACM();
                CMDFile file = new CMDFile();
                CMDARS ars = new CMDARS();
                CMDACS acs = new CMDACS();
                CMDANR relatore = new CMDANR();
                CMDFirstMessage frstmsg = new CMDFirstMessage();
                CMDDATUserCard uc = new CMDDATUserCard();

                // Step one: ReferenceTypeCode decides which record is loaded; Corso and FotoCorso
                // both load the course record.
                if (m_ReferenceTypeCode == CMDDATReferenceAllegato.Messaggio)
                {
                    dat.Load(Convert.ToInt32(ReferenceCode));
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.Corso
                         || m_ReferenceTypeCode == CMDDATReferenceAllegato.FotoCorso )
                {
                    anc.Load(Convert.ToInt32(ReferenceCode));
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.MaterialeDidattico)
                {
                    acm.Load(Convert.ToInt32(ReferenceCode));
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.MaterialeDidatticoSessione)
                {
                    acs.Load(Convert.ToInt32(ReferenceCode));
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.CurriculumCorso)
                {
                    ars.Load(Convert.ToInt32(ReferenceCode));
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.CurriculumRelatore)
                {
                    relatore.Load(Convert.ToInt32(ReferenceCode));
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.File)
                {
                    file.Load(Convert.ToInt32(ReferenceCode));
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.UserCard)
                {
                    uc.Load(Convert.ToInt32(ReferenceCode));
                }
                if (m_ReferenceTypeCode == CMDDATReferenceAllegato.MessaggioPrimaPagina)
                {
                    frstmsg.Load(Convert.ToInt32(ReferenceCode));
                }

                // Step two: TypeCode picks the field to blank and the object to save, so it is
                // expected to belong to the record loaded above. A TypeCode with no case saves
                // nothing and still returns true.
                switch (m_TypeCode)
                {
                    case CMDDATTipoAllegati.ImmaginePrimaPagina:
                        frstmsg.MessageImage = "";
                        frstmsg.Save();
                        break;
                    case CMDDATTipoAllegati.FileMessaggio:
                        // Clears the whole |-separated picture list, not only this attachment's
                        // name.
                        dat.PictureName = "";
                        dat.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoBrochure:
                        anc.FileBrochure = "";
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoDichiarazioneAssenzaConflittoInteresse:
                        anc.FileDichiarazioneAssenzaConflittoInteresse = "";
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoDichiarazioneAssenzaFinanziamenti:
                        anc.DichiarazioneAssenzaFinanziamenti = "";
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoProgramma:
                        anc.FileProgramma = "";
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoRegolamento:
                        anc.FileRegolamento = "";
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoSchedaIscrizione:
                        anc.FileSchedaIscrizione = "";
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileMaterialeDidattico:
                        acm.FileName = "";
                        acm.Save();
                        break;
                    case CMDDATTipoAllegati.FileMaterialeDidatticoSessione:
                        acs.Attachments = "";
                        acs.Save();
                        break;
                    case CMDDATTipoAllegati.FileCMDFile:
                        file.FilePath = "";
                        file.Save();
                        break;
                    case CMDDATTipoAllegati.FileCurriculumRelatoreCorso:
                        ars.FileCurriculum = "";
                        ars.Save();
                        break;
                    case CMDDATTipoAllegati.FotoUserCard:
                        uc.Photo = "";
                        uc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCurriculumRelatore:
                        relatore.FileCurriculum = "";
                        relatore.Save();
                        break;
                    case CMDDATTipoAllegati.FotoCorso:
                        anc.Photo = "";
                        anc.Save();
                        break;
                }

                return true;
            } catch (Exception ex) {
                m_LastError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Effettua la associazione
        /// </summary>
        /// <returns>True se non si sono verificati errori.</returns>
        public bool Save()
        {
            // Appended unchanged to the message of any caught exception.
            string dettaglio = "NESSUNO";
            try
            {
                // The stored name is the current time as a Windows file time, then _SSS_, then the
                // bare file name, e.g. FileName C:\docs\a.pdf becomes <filetime>_SSS_a.pdf.
                // NomeFile throws for . or .., which ends in the catch.
                string filename = DateTime.Now.ToFileTime().ToString() + "_SSS_" + NomeFile(FileName);
                RenbeDor.WELRIBEX.SecureWS PO = new RenbeDor.WELRIBEX.SecureWS();
                // The timeout is in milliseconds: 1000 * 60 * 10 = 600000, i.e. ten minutes.
                PO.Timeout = (1000 * 60 * 10);
                RenbeDor.WELRIBEX.CMDWSXResponse save = null;
                // Folder passed to AttachmentSet; it stays empty when ReferenceTypeCode matches
                // none of the branches below.
                string fileDir = "";
                CMDANC anc = new CMDANC();
                CMDDATMessageSpooler dat = new CMDDATMessageSpooler();
                CMDACM acm = new CMDACM();
                CMDFile file = new CMDFile();
                CMDARS ars = new CMDARS();
                CMDANR anr = new CMDANR();
                CMDACS acs = new CMDACS();
                CMDDATUserCard uc = new CMDDATUserCard();
                CMDFirstMessage firstmsg = new CMDFirstMessage();

                if (m_ReferenceTypeCode == CMDDATReferenceAllegato.Messaggio)
                {
                    dat.Load(Convert.ToInt32(ReferenceCode));
                    // The folder is the Caption of the first row returned for the message's
                    // TypeCode; an empty result throws and Save returns false.
                    fileDir = PO.MessageTypeGet(dat.TypeCode, "", "").DataSet.Tables[0].Rows[0]["Caption"].ToString();
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.Corso)
                {
                    anc.Load(Convert.ToInt32(ReferenceCode));
                    fileDir = "Corsi\\" + ReferenceCode;
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.FotoCorso)
                {
                    anc.Load(Convert.ToInt32(ReferenceCode));
                    fileDir = "Corsi\\" + ReferenceCode;
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.MaterialeDidattico)
                {
                    acm.Load(Convert.ToInt32(ReferenceCode));
                    // Material goes under the course folder of the loaded material record, e.g.
                    // IdCorso 7 gives Corsi\7\Materiale.
                    fileDir = "Corsi\\" + acm.IdCorso + "\\Materiale";
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.MaterialeDidatticoSessione)
                {
                    acs.Load(Convert.ToInt32(ReferenceCode));
                    // Example: IdCorso 7 and session Id 3 give Corsi\7\Sessione_3\Materiale.
                    fileDir = "Corsi\\" + acs.IdCorso + "\\Sessione_" + acs.Id + "\\Materiale";
                    // This check and CreateDirectory work on the local file system, with the
                    // relative path resolved against the process's current directory, not through
                    // the service.
                    if (System.IO.Directory.Exists(fileDir)==false)
                    {

                        System.IO.Directory.CreateDirectory(fileDir);
                    }
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.File)
                {
                    file.Load(Convert.ToInt32(ReferenceCode));
                    // The default folder is the Caption of the first row returned for the file's
                    // type.
                    fileDir = PO.FileTypeGet(file.FileType.ToString(), "", "", 0, "").DataSet.Tables[0].Rows[0]["Caption"].ToString();
                    // A non-null IdCorso overrides that folder; SegmentoPercorso throws unless
                    // IdCorso is one path element, e.g. 12 passes but 12\..\x does not.
                    if (IdCorso != null) fileDir = "Corsi\\" + SegmentoPercorso(IdCorso) + "\\PhotoGallery";
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.UserCard)
                {
                    uc.Load(Convert.ToInt32(ReferenceCode));
                    fileDir = "Foto SmartCard";
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.FullUserCard)
                {
                    // Full smart-card images keep the bare file name without the time prefix, and
                    // no record is loaded for this type.
                    filename = NomeFile(FileName);
                    fileDir = "Foto SmartCard\\FullSmartcard";
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.CurriculumCorso)
                {
                    ars.Load(Convert.ToInt32(ReferenceCode));
                    fileDir = "Corsi\\" + ars.IdCorso + "\\CVRelatori";
                }
                else if (m_ReferenceTypeCode == CMDDATReferenceAllegato.CurriculumRelatore)
                {
                    anr.Load(Convert.ToInt32(ReferenceCode));
                    fileDir = "Relatori";
                }
                else if (m_ReferenceTypeCode== CMDDATReferenceAllegato.MessaggioPrimaPagina)
                {
                    firstmsg.Load(Convert.ToInt32(ReferenceCode));
                    fileDir = "PrimaPagina";
                }


                // The upload happens before any record is changed; if the service reports failure,
                // its ErrorDescription is kept and the record stays untouched.
                save = PO.AttachmentSet(filename, fileDir, Attachment);
                if (save.Result == false)
                {
                    m_LastError = save.ErrorDescription;
                    return false;
                }

                switch (m_TypeCode)
                {

                    case CMDDATTipoAllegati.FileMessaggio:
                        // Message pictures accumulate: an existing PictureName a.jpg plus the new
                        // name b.jpg becomes a.jpg|b.jpg.
                        if (dat.PictureName.Length > 0) dat.PictureName = dat.PictureName + "|" + filename;
                        else dat.PictureName = filename;
                        dat.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoBrochure:
                        anc.FileBrochure = filename;
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoDichiarazioneAssenzaConflittoInteresse:
                        anc.FileDichiarazioneAssenzaConflittoInteresse = filename;
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoDichiarazioneAssenzaFinanziamenti:
                        anc.DichiarazioneAssenzaFinanziamenti = filename;
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoProgramma:
                        anc.FileProgramma = filename;
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoRegolamento:
                        anc.FileRegolamento = filename;
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileCorsoSchedaIscrizione:
                        anc.FileSchedaIscrizione = filename;
                        anc.Save();
                        break;
                    case CMDDATTipoAllegati.FileMaterialeDidattico:
                        acm.FileName = filename;
                        acm.Save();
                        break;
                    case CMDDATTipoAllegati.FileMaterialeDidatticoSessione:
                        acs.Attachments = filename;
                        acs.Save();
                        break;
                    case CMDDATTipoAllegati.FileCMDFile:
                        file.FilePath = filename;
                        file.Save();
                        break;
                    case CMDDATTipoAllegati.FileCurriculumRelatoreCorso:
                        ars.FileCurriculum = filename;
                        ars.Save();
                        break;
                    case CMDDATTipoAllegati.FileCurriculumRelatore:
                        anr.FileCurriculum = filename;
                        anr.Save();
                        break;
                    case CMDDATTipoAllegati.ImmaginePrimaPagina:
                        firstmsg.MessageImage = filename;
                        firstmsg.Save();
                        break;
                    case CMDDATTipoAllegati.FotoUserCard:
                        uc.Photo = filename;
                        // FileName is overwritten with the stored name so the caller can read it
                        // after Save; only this case and FotoCorso do so.
                        FileName = filename;
                        uc.Save();
                        break;
                    case CMDDATTipoAllegati.FotoCorso:
                        anc.Photo = filename;
                        FileName = filename;
                        anc.Save();
                        break;
                }
                

                return true;
            }
            catch (Exception err) {
                m_LastError = err.Message + " " + dettaglio;
                return false;

            }
        }

        /// <summary>
        /// Restituisce il solo nome del file, senza percorso.
        /// </summary>
        private static string NomeFile(string nome)
        {
            // Path.GetFileName keeps only the part after the last directory separator, e.g.
            // ..\x\y.txt gives y.txt; a name ending in a separator yields an empty string, which
            // is returned.
            string segmento = System.IO.Path.GetFileName(nome);
            // . and .. would name a directory rather than a file, so they are rejected.
            if (segmento == "." || segmento == "..") throw new ArgumentException("Nome file non valido.");
            return segmento;
        }

        /// <summary>
        /// Verifica che il valore sia un singolo elemento di percorso.
        /// </summary>
        private static string SegmentoPercorso(string valore)
        {
            // The value passes only when stripping directories leaves it unchanged, so any
            // separator makes it fail; . and .. fail earlier inside NomeFile.
            if (NomeFile(valore) != valore) throw new ArgumentException("Valore non valido per il percorso.");
            return valore;
        }

        /// <summary>
        /// Effettua la associazione
        /// </summary>
        /// <returns>True se non si sono verificati errori.</returns>
        public bool Save(string[] FileNames)
        { 
            try
            {
                // Always treats ReferenceCode as a message id, regardless of ReferenceTypeCode and
                // TypeCode.
                CMDDATMessageSpooler m = new CMDDATMessageSpooler();
                m.Load(Convert.ToInt32(ReferenceCode));
                m.PictureName ="";
                // Each name is followed by |, e.g. [a.jpg, b.jpg] gives a.jpg|b.jpg| before
                // trimming. A null array throws inside the try and returns false.
                foreach (String file in FileNames) m.PictureName = m.PictureName + file + "|";
                // Drops the trailing separator; an empty array leaves PictureName empty, which
                // replaces any previous list.
                if ( m.PictureName.EndsWith("|")) m.PictureName = m.PictureName.Substring(0,m.PictureName.Length - 1);
                m.Save();
                return true;
            }
            catch (Exception ex) {
                m_LastError = ex.Message;
                return false;
            }
        }

    }
}
