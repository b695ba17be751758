/*
 * Wraps the SecureWS web service in static helpers so callers never handle service errors
 * directly. Most helpers create a client, pass their arguments to one service operation, and
 * return the first DataTable of the CMDWSXResponse when its Result flag is true, or null when it
 * is false or anything throws. The configuration readers turn failures into fixed fallback values.
 * The APT helpers chain lookups, deletes and inserts on session entry records, and
 * UserComunicationGet sends its filters as a JSON key/value list through RestCall. No state is
 * kept between calls: each helper builds its own client, and CutStringToCharsNum works on strings
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace RenbeDor.Model
{
    public static class CMDCommon
    {
        /// <summary>
        /// Reads the "TestEnvironmet" configuration key and converts it with Convert.ToBoolean.
        /// "True" or "False" in any letter case parse, a null value gives false, and any other text
        /// throws FormatException, which the catch turns into false just like a service error.
        /// </summary>
        public static bool isTestEnvironment()
        {
            try
            {
                // The using block disposes the client even though the return leaves from inside
                // it.
                using (WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                {
                    return Convert.ToBoolean(ws.GetConfig("TestEnvironmet"));
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the raw "Environmet" configuration value. Only an exception yields the fixed
        /// "Ambiente non Specificato" text, so a null or empty value from the service is passed
        /// through unchanged.
        /// </summary>
        public static string EnvironmentDescription()
        {
            try
            {
                using (WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                {
                    return ws.GetConfig("Environmet");
                }
            }
            catch
            {
                return "Ambiente non Specificato";
            }
        }
        /// <summary>
        /// Generic configuration read by key name. On any exception it returns the literal "Chiave
        /// non presente", which a caller cannot tell apart from a key whose stored value is that
        /// same text.
        /// </summary>
        public static string Getkey(string keyname)
        {
            try
            {
                using (WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                {
                    return ws.GetConfig(keyname);
                }
            }
            catch
            {
                return "Chiave non presente";
            }
        }
        #region ANC
        /// <summary>
        /// Looks up by id only. Each remaining service argument is filled with an empty string, 0,
        /// DateTime.MinValue or -1, in the same order the full-filter overload below uses.
        /// </summary>
        public static DataTable ANCGet(int id)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.ANCGet(id, string.Empty, string.Empty, 0m, 0, 0, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, -1, -1, string.Empty, -1, string.Empty, string.Empty, -1, -1, -1, string.Empty);
                // A false Result and any exception both end as null, while a successful query with
                // no rows returns an empty table. Callers can therefore test for null to detect
                // failure and Rows.Count to detect no matches; the same holds for every helper
                // built on this pattern.
                if (!resp.Result)
                    return null;
                // Only the first table of the returned DataSet is handed back. If the DataSet has
                // no tables, the indexer throws and the catch below returns null.
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Full-filter overload. The three nullable flags are mapped to the service's integer
        /// convention: null becomes -1, true becomes 1 and false becomes 0. For example, isecm =
        /// false with iscertificatedownloadable = null sends 0 and -1. Every other argument is
        /// forwarded unchanged.
        /// </summary>
        public static DataTable ANCGet(int id, string titolo, string sede, decimal crediti, int tipostato, int tipoevento, DateTime datainiziofrom, DateTime datainzioto, DateTime datafinefrom, DateTime datafineto, string dichiarazioneassenzafinanziamenti, string filedichiarazioneassenzaconflittointeresse, string fileregolamento, string fileprogramma, string filebrochure, string fileschedaiscrizione, int accettaoverbooking, int accettaesterni, string codiceMinisteriale, int tipoProvider, string indirizzoextra, string custommailmessage, bool? isecm, bool? iscertificatedownloadable, bool? isattestatodownloadable, string questionariopin)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                // The response is assigned inside the using statement and read after it, so only
                // the local resp outlives the disposed client.
                using (WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                        resp = ws.ANCGet(id, titolo, sede, crediti, tipostato, tipoevento, datainiziofrom, datainzioto, datafinefrom, datafineto, dichiarazioneassenzafinanziamenti, filedichiarazioneassenzaconflittointeresse, fileregolamento, fileprogramma, filebrochure, fileschedaiscrizione, accettaoverbooking, accettaesterni, codiceMinisteriale, tipoProvider, indirizzoextra, custommailmessage, isecm == null ? -1 : isecm == true ? 1 : 0, iscertificatedownloadable == null ? -1 : iscertificatedownloadable == true ? 1 : 0, isattestatodownloadable == null ? -1 : isattestatodownloadable == true ? 1 : 0, questionariopin);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Despite sharing the ANCGet name, this overload calls the service's CourseGet with a
        /// course id, an ECM flag, an array of state ids and a year. When the caller omits
        /// permissionFilter, ENUCoursePermissionFilter.Default is sent.
        /// </summary>
        public static DataTable ANCGet(int idCorso, int isEcm, int[] idStati, int anno, WELRIBEX.ENUCoursePermissionFilter permissionFilter = WELRIBEX.ENUCoursePermissionFilter.Default)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.CourseGet(idCorso, isEcm, idStati, anno, permissionFilter);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ANC
        #region ANP
        /// <summary>
        /// Forwards each participant filter unchanged, in the same order, to the service's ANPGet.
        /// No argument is converted or defaulted here, so callers must supply the service's own "no
        /// filter" values themselves.
        /// </summary>
        public static DataTable ANPGet(int id, int idcorso, int idsessionecorso, string nome, string cognome, string codicefiscale, string sesso, string telefono, string cellulare, string fax, string mail, string indirizzo, string cap, string citta, string provincia, DateTime datanascitada, DateTime datanascitaa, string cittanascita, string provnascita, int tipoprofessione, int tipodisciplina, int tipoprosizioneprofessionale, int esterno, int specializzando, string entelavoro, string repartolavoro, string cittalavoro, string ordineappartenenza, string iscrizioneordinemedicinum, string iscrizioneordineodontoiatrinum, int tipostatoiscrizione, string infopagamento, DateTime dataiscrizioneda, DateTime dataiscrizionea, int mailricevuta)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ANPGet(id, idcorso, idsessionecorso, nome, cognome, codicefiscale, sesso, telefono, cellulare, fax, mail, indirizzo, cap, citta, provincia, datanascitada, datanascitaa, cittanascita, provnascita, tipoprofessione, tipodisciplina, tipoprosizioneprofessionale, esterno, specializzando, entelavoro, repartolavoro, cittalavoro, ordineappartenenza, iscrizioneordinemedicinum, iscrizioneordineodontoiatrinum, tipostatoiscrizione, infopagamento, dataiscrizioneda, dataiscrizionea, mailricevuta);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ANP
        #region Posta
        /// <summary>
        /// Reads mailbox entries filtered by id, recipient address, template file name, parameter
        /// text and sent state.
        /// </summary>
        public static DataTable MailBoxGet(int id, string emailAddress, string templatefilename, string parameters, int sent, bool decoded)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.MailBoxGet(id, emailAddress, templatefilename, parameters, sent, true);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion Posta
        #region ACS
        /// <summary>
        /// Returns the certificates already sent for a course and participant. isRelatore is passed
        /// to the service as a bool rather than as an integer flag.
        /// </summary>
        public static DataTable CorsoSentCertificatesGet(int idCorso, int idPartecipante, bool isRelatore)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ANCSentCeritficatesGet(idCorso, idPartecipante, isRelatore);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// All three filters are strings, including the id, and go to the service as given.
        /// </summary>
        public static DataTable ObiettivoFormativoGet(string id, string codice, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ObiettivoFormativoGet(id, codice, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Single-argument variant of ACSGet for one course. It sends id 0, the current time for
        /// both start-date bounds, a fixed early date for both end-date bounds, and -1 or empty
        /// strings for the remaining filters. The full-filter overload further down lets callers
        /// choose all of these.
        /// </summary>
        public static DataTable ACSGet(int idCorso)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ACSGet(0, idCorso, "", DateTime.Now, DateTime.Now, Convert.ToDateTime("1753-01-01T12:00:00"), Convert.ToDateTime("1753-01-01T12:00:00"), -1, -1, string.Empty, string.Empty, -1, -1, -1, -1);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ACS
        #region APT
        /// <summary>
        /// Records a user leaving a session. In mode "U" the temporary user-page entry is removed
        /// first. Then, if no active "I" entry exists for the session, the "AA" entry, if any, is
        /// deleted. Exceptions from the service are not caught here except around the "U" delete.
        /// </summary>
        public static void accessoQuit(int idSessione, int idAnp, string mode)
        {
            using (WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
            {
                // Mode "U" is the only mode with an extra step. Every mode, including "U",
                // continues to the "I"/"AA" check below.
                if (mode == "U")
                {
                    //se sto uscendo dalla pagina di utente devo eliminare il flag temporaneo
                    WELRIBEX.CMDWSXResponse respAPTGetAccessoUtente = ws.APTGet(0, idAnp, "U", 0);
                    // The lookup above asks for the user's "U" entry with session 0 and flag 0.
                    // When none exists, Rows[0] throws and the empty catch turns that into a
                    // no-op, as it does for a failed delete.
                    try
                    {
                        ws.APTDelete(Convert.ToInt32(respAPTGetAccessoUtente.DataSet.Tables[0].Rows[0]["Id"]));
                    }
                    catch { }
                }
                /*provo a vedere se c e' gia' un flag attivo di Accesso alla sessione*/
                WELRIBEX.CMDWSXResponse respAPTGetAccesso = ws.APTGet(idSessione, idAnp, "I", -1);
                // The "I" lookup passes -1 as the validity flag, the same value used for the "AA"
                // lookup. This part is outside any try block, so a service error here propagates
                // to the caller.
                if (respAPTGetAccesso.DataSet.Tables[0].Rows.Count == 0)
                {
                    /*se non l'ho trovato, cancello il flag di  annullato */
                    WELRIBEX.CMDWSXResponse respAPTGetUscita = ws.APTGet(idSessione, idAnp, "AA", -1);
                    // Only the first "AA" row is deleted; any further rows for the same session
                    // and participant remain.
                    if (respAPTGetUscita.DataSet.Tables[0].Rows.Count > 0)
                        ws.APTDelete(Convert.ToInt32(respAPTGetUscita.DataSet.Tables[0].Rows[0]["Id"]));
                }
            }
        }
        /// <summary>
        /// Sends the session access mail only when no "I" entry exists for the session and
        /// participant, then records the access. Service errors propagate to the caller because
        /// there is no try block.
        /// </summary>
        public static void accessoConferma(int idCorso, int idSessione, int idAnp, string modo)
        {
            using (WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
            {
                /*provo a vedere se c e' gia' un flag attivo di Accesso alla sessione*/
                WELRIBEX.CMDWSXResponse respAPTGetAccesso = ws.APTGet(idSessione, idAnp, "I", -1);
                // The check runs before APTSet, so a call that finds no entry sends the mail and
                // then, for modo "I" or "A", writes the entry that makes later calls skip the
                // mail. For any other modo no entry is written, so the next call takes the mail
                // branch again.
                if (respAPTGetAccesso.DataSet.Tables[0].Rows.Count == 0)
                {
                    /*se non l'ho trovato, invio la mail di accesso*/
                    bool respMail = ws.SessionUserAccessMail(idCorso, idAnp, idSessione);
                    if (!respMail)
                    { }
                }
                /*dopo aver mandato la mail, inserisco il Flag di accesso in APT*/
                if (modo == "I" || modo == "A")
                    ws.APTSet(idSessione, idAnp, "I");
            }
        }
        #endregion APT

        /// <summary>
        /// Identifies the user by fiscal code rather than by participant id. The session number and
        /// the Mode string are forwarded unchanged to the service.
        /// </summary>
        public static DataTable SessionUserAccess(int idCorso, string codiceFiscale, int sessione, string Mode)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.SessionUserAccess(idCorso, codiceFiscale, sessione, Mode);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #region ARS
        /// <summary>
        /// Course speaker lookup. It filters by record id, course, speaker id, curriculum file name
        /// and speaker type, all passed straight through.
        /// </summary>
        public static DataTable ARSGet(int id, int idcorso, int idrelatore, string filecurriculum, int tiporelatore)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ARSGet(id, idcorso, idrelatore, filecurriculum, tiporelatore);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ARS
        #region ARP
        /// <summary>
        /// Takes only a record id and a course id. Whatever filtering those values imply is left
        /// entirely to the service.
        /// </summary>
        public static DataTable ARPGet(int id, int idCorso)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ARPGet(id, idCorso);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ARP
        #region DOC
        /// <summary>
        /// Lookup with string id, code and description filters, following the same null-on-failure
        /// pattern as the other table readers.
        /// </summary>
        public static DataTable DocenzeGet(string id, string code, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.DocenzeGet(id, code, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion DOC 
        #region SEG
        /// <summary>
        /// Returns the service's own bool. Because an exception also yields false, false means
        /// either that the service reported failure or that the call itself failed.
        /// </summary>
        public static bool SendMailAttestatoSessione(int CourseId, int SessionId, int anpid)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                return ws.SendMailAttestatoSessione(CourseId, SessionId, anpid);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Secretariat lookup by string id, description and address.
        /// </summary>
        public static DataTable SegreteriaGet(string id, string descrizione, string indirizzo)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.SegreteriaGet(id, descrizione, indirizzo);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion SEG
        #region STC
        /// <summary>
        /// Course state lookup. The second filter is the state's meaning text, passed alongside id
        /// and description.
        /// </summary>
        public static DataTable StatoCorsoGet(string id, string significato, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.StatoCorsoGet(id, significato, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion STC
        #region TVA
        /// <summary>
        /// Learning verification type lookup by string id, code and description.
        /// </summary>
        public static DataTable VerApprendimentoGet(string id, string code, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.VerApprendimentoGet(id, code, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion TVA
        #region TVP
        /// <summary>
        /// Attendance verification type lookup with the same three string filters as
        /// VerApprendimentoGet.
        /// </summary>
        public static DataTable VerPresenzaGet(string id, string code, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.VerPresenzaGet(id, code, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion TVP
        #region TVE
        /// <summary>
        /// Event type lookup by string id, code and description.
        /// </summary>
        public static DataTable TipoEventoGet(string id, string code, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.TipoEventoGet(id, code, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion TVE
        #region TVEN
        /// <summary>
        /// Origin type lookup by string id, code and description.
        /// </summary>
        public static DataTable TipoProvenienzaGet(string id, string code, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.TipoProvenienzaGet(id, code, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion TVEN
        #region TVF
        /// <summary>
        /// Unlike the other code/description lookups, this one takes an integer id.
        /// </summary>
        public static DataTable TipoFormazioneGet(int id, string code, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.TipoFormazioneGet(id, code, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion TVF
        #region UTL
        /// <summary>
        /// Only FileMessaggio attachments are fetched from the service. For every other attachment
        /// type, id is treated as the file name itself and no service call is made.
        /// </summary>
        public static DataTable AttachmentGet(string id, Types.CMDDATTipoAllegati tipo)
        {
            try
            {
                if (tipo == Types.CMDDATTipoAllegati.FileMessaggio)
                {
                    var ws = new RenbeDor.WELRIBEX.SecureWS();
                    // The id string is converted to an int here. Non-numeric text makes
                    // Convert.ToInt32 throw, and the catch returns null.
                    WELRIBEX.CMDWSXResponse resp = ws.AttachmentGet(Convert.ToInt32(id));
                    if (!resp.Result)
                        return null;
                    return resp.DataSet.Tables[0];
                }
                else
                {
                    // Builds a one-row table locally with a single "FileName" column holding id.
                    // For example, tipo other than FileMessaggio with id "report.pdf" yields one
                    // row whose FileName is "report.pdf".
                    DataTable returnValue = new DataTable();
                    returnValue.Columns.Add("FileName");
                    DataRow newDataRow = returnValue.NewRow();
                    newDataRow["FileName"] = id;
                    returnValue.Rows.Add(newDataRow);
                    return returnValue;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion UTL
        #region APC

        /// <summary>
        /// Calls the service's APCGet, the same operation APCGet further down uses, with identical
        /// arguments.
        /// </summary>
        public static DataTable ProviderGet(int id, string codiceMinisteriale, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.APCGet(id, codiceMinisteriale, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion APC
        #region ACP
        /// <summary>
        /// Reads first messages, filtered by message id, spooler id, visualization type and an
        /// active-only flag passed as an int.
        /// </summary>
        public static DataTable FirstMessageGet(int id, int messageSpoolerId, int visualizzationType, int showActiveOnly)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.FirstMessageGet(id, messageSpoolerId, visualizzationType, showActiveOnly);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion ACP
        #region GOE
        #region COMUNI
        /// <summary>
        /// Shorthand overload. It sends an empty id and false for getProvinciaTo, so only code,
        /// caption and description are supplied.
        /// </summary>
        public static DataTable ComuneGet(string code, string caption, string description)
        {
            return ComuneGet("", code, caption, description, false);
        }
        /// <summary>
        /// getProvinciaTo is forwarded as a bool and decides nothing on this side; the returned
        /// table is whatever the service builds.
        /// </summary>
        public static DataTable ComuneGet(string id, string code, string caption, string description, bool getProvinciaTo)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ComuneGet(id, code, caption, description, getProvinciaTo);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Province lookup by integer id, region text and description.
        /// </summary>
        public static DataTable ProvinciaGet(int id, string regione, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ProvinciaGet(id, regione, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Region lookup by string id, code and description.
        /// </summary>
        public static DataTable RegioneGet(string id, string codice, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.RegioneGet(id, codice, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion COMUNI
        #endregion
        #region ATI
        /// <summary>
        /// Enrollment state lookup by string id and description.
        /// </summary>
        public static DataTable ATIStatoIscrizioneGet(string ATI_ID, string ATI_DESCRIZIONE)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ATIStatoIscrizioneGet(ATI_ID, ATI_DESCRIZIONE);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ATI
        #region ETA
        /// <summary>
        /// Professional position lookup by integer id and description.
        /// </summary>
        public static DataTable PosizioneProfessionaleGet(int id, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.PosizioneProfessionaleGet(id, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Discipline lookup without course or code. It delegates to DisciplinaGet with an empty
        /// codice and idcorso -1, so it inherits that method's null-on-failure behaviour.
        /// </summary>
        public static DataTable ETADisciplinaGet(int id, string descrizione, int idprofessione)
        {
            return DisciplinaGet(id, "", descrizione, -1, idprofessione);
        }
        /// <summary>
        /// Discipline lookup that can also narrow by course and by profession id.
        /// </summary>
        public static DataTable DisciplinaGet(int id, string codice, string descrizione, int idcorso, int idprofessione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.DisciplinaGet(id, codice, descrizione, idcorso, idprofessione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Delegates to ProfessioneGet with idcorso -1, so no course is supplied.
        /// </summary>
        public static DataTable ETAProfessioneGet(int id, string descrizione)
        {
            return ProfessioneGet(id, descrizione, -1);
        }
        /// <summary>
        /// Profession lookup by id, description and course.
        /// </summary>
        public static DataTable ProfessioneGet(int id, string descrizione, int idcorso)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ProfessioneGet(id, descrizione, idcorso);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region ANR
        /// <summary>
        /// Takes no filters; the service decides which professions are returned.
        /// </summary>
        public static DataTable ANRProfessioniGet()
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ANRProfessioniGet();
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards a course and speaker pair to the service's ANRControllaInsRel. The check's
        /// outcome is whatever table the service returns.
        /// </summary>
        public static DataTable ANRControllaInsRel(int idcorso, int idrelatore)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ANRControllaInsRel(idcorso, idrelatore);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Speaker registry lookup. The birth date is a single value, not a range, unlike the date
        /// filters of most other helpers.
        /// </summary>
        public static DataTable ANRGet(int id, string nome, string cognome, string codicefiscale, string qualifica, string filecurriculum, string email, int iscontattabile, DateTime datanascita, string luogonascita)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ANRGet(id, nome, cognome, codicefiscale, qualifica, filecurriculum, email, iscontattabile, datanascita, luogonascita);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ANR
        #region ACM
        /// <summary>
        /// Forwards all sixteen message filters and appends -1 as a final service argument that
        /// callers cannot set.
        /// </summary>
        public static DataTable MessageSpoolerGet(int id, string description, int userCode, string userTypeCode, int AncId, string typeCode, string subject, string body, string pictureName, DateTime insertDateFrom, DateTime insertDateTo, DateTime expireDateFrom, DateTime expireDateTo, int showExpired, string author, string categoria)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.MessageSpoolerGet(id, description, userCode, userTypeCode, AncId, typeCode, subject, body, pictureName, insertDateFrom, insertDateTo, expireDateFrom, expireDateTo, showExpired, author, categoria, -1);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Message type lookup by code, caption and description.
        /// </summary>
        public static DataTable MessageTypeGet(string code, string caption, string description)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.MessageTypeGet(code, caption, description);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ACM
        #region TFC
        /// <summary>
        /// File type lookup. isauthor is an int flag, and tabellaassociata names an associated
        /// table as plain text.
        /// </summary>
        public static DataTable FileTypeGet(string id, string caption, string description, int isauthor, string tabellaassociata)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.FileTypeGet(id, caption, description, isauthor, tabellaassociata);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region UCD
        /// <summary>
        /// User card lookup. Each date filter comes as a From/To pair, so the signature holds five
        /// ranges: issue, activation, cessation, birth and the two register-enrolment dates.
        /// HasPhoto and HasChip are int flags.
        /// </summary>
        public static DataTable CMDDATUserCardGet(int Id, int UserId, int Stato, int TipoCarta, String CATCode, DateTime DataEmissioneFrom, DateTime DataEmissioneTo, DateTime DataAttivazioneFrom, DateTime DataAttivazioneTo, DateTime DataCessazioneFrom, DateTime DataCessazioneTo, String Nome, String Cognome, DateTime DataNascitaFrom, DateTime DataNascitaTo, String LuogoNascita, String ProvinciaNascita, String CodiceFiscale, DateTime DataIscrizioneAlboMedicoFrom, DateTime DataIscrizioneAlboMedicoTo, String NumeroIscrizioneMedico, DateTime DataIscrizioneAlboOdontoiatraFrom, DateTime DataIscrizioneAlboOdontoiatraTo, String NumeroIscrizioneOdontoiatra, String BARCode, String Photo, int HasPhoto, int HasChip)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.CMDDATUserCardGet(Id, UserId, Stato, TipoCarta, CATCode, DataEmissioneFrom, DataEmissioneTo, DataAttivazioneFrom, DataAttivazioneTo, DataCessazioneFrom, DataCessazioneTo, Nome, Cognome, DataNascitaFrom, DataNascitaTo, LuogoNascita, ProvinciaNascita, CodiceFiscale, DataIscrizioneAlboMedicoFrom, DataIscrizioneAlboMedicoTo, NumeroIscrizioneMedico, DataIscrizioneAlboOdontoiatraFrom, DataIscrizioneAlboOdontoiatraTo, NumeroIscrizioneOdontoiatra, BARCode, Photo, HasPhoto, HasChip);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region UPR
        /// <summary>
        /// Forwards every PEC request filter, including the mailbox password text, unchanged to the
        /// service.
        /// </summary>
        public static DataTable CMDDATUserPECRequestGet(int Id, int UserId, String Nome, String Cognome, String CodiceFiscale, String RagioneSociale, String PartitaIVA, String Indirizzo, String Comune, String Provincia, String CAP, String Email, String Telefono, String CasellaEmailPEC, String DominioCasellaPEC, String PasswordCasellaPEC, int RequestStatusId)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.CMDDATUserPECRequestGet(Id, UserId, Nome, Cognome, CodiceFiscale, RagioneSociale, PartitaIVA, Indirizzo, Comune, Provincia, CAP, Email, Telefono, CasellaEmailPEC, DominioCasellaPEC, PasswordCasellaPEC, RequestStatusId);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region UCT
        /// <summary>
        /// IsFullCertificate is converted to the service's integer flag: true sends 1 and false
        /// sends 0. FromYear and ToYear bound the certificate years.
        /// </summary>
        public static DataTable CMDDATUserCertificateGet(int Id, int UserId, int FromYear, int ToYear, String FileName, Boolean IsFullCertificate, int Sent)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.CMDDATUserCertificateGet(Id, UserId, FromYear, ToYear, FileName, IsFullCertificate ? 1 : 0, Sent);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region TUT
        /// <summary>
        /// User type lookup by code, caption and description.
        /// </summary>
        public static DataTable UserTypeGet(string code, string caption, string description)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.UserTypeGet(code, caption, description);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region USD
        /// <summary>
        /// Device lookup by device code, user code and status. It returns the first table when
        /// Result is true and null otherwise, including on any exception.
        /// </summary>
        public static DataTable UserDeviceGet(string deviceCode,string userCode,int statusId)
        {
            try
            {
                var ws = new WELRIBEX.SecureWS();
                var response = ws.UserDeviceGet(deviceCode, userCode, statusId);
                if (response.Result) return response.DataSet.Tables[0];
                return null;
            }
            catch { 
                return null;
            }
        }
        /// <summary>
        /// Device registration lookup by id, user, fiscal code, device identifier and type or info
        /// text, plus an insert-date range.
        /// </summary>
        public static DataTable UserOneSignalDeviceGet(int id, int userId, string CodiceFiscale, string OneSignalDevice, string devicetype, string deviceinfo, DateTime insertdatefrom, DateTime insertdateto)
        {
            try
            {
                var ws = new WELRIBEX.SecureWS();
                var response = ws.UserOneSignalDeviceGet(id, userId, CodiceFiscale, OneSignalDevice, devicetype, deviceinfo, insertdatefrom, insertdateto);
                if (response.Result) return response.DataSet.Tables[0];
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Calls the service's OTPPasswordGet for the device and returns only its Result flag,
        /// discarding any data in the response. Any exception yields false.
        /// </summary>
        public static bool UserDeviceOTPReset(string deviceCode)
        {
            try
            {
                var ws = new WELRIBEX.SecureWS();
                var response = ws.OTPPasswordGet(deviceCode);
                return response.Result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike the table readers, this returns the raw response and never returns null, so
        /// callers can inspect ErrorCode and ErrorDescription in both the success and failure
        /// cases.
        /// </summary>
        public static WELRIBEX.CMDWSXResponse UserRequestSet(int userCode, string vatCode, string emailAddress)
        {
            WELRIBEX.CMDWSXResponse response 
                = null;
            try
            {
                var ws = new WELRIBEX.SecureWS();
                response = ws.UserRequestSet(userCode, vatCode, emailAddress);
                return response;
            }
            catch (Exception ex)
            {
                // On an exception a new response is built locally with ErrorCode 9001 and the
                // exception message. A caller can tell it apart from service-side errors only by
                // that code.
                response = new WELRIBEX.CMDWSXResponse();
                response.ErrorCode = 9001;
                response.ErrorDescription = ex.Message;
                return response;
            }
        }
        #endregion
        #region UTE
        /// <summary>
        /// Full user lookup with thirty-five filters forwarded in order. The birth date is the only
        /// range, given as DataNascitaDa and DataNascitaA.
        /// </summary>
        public static DataTable UserGet(int Id, String CodiceFiscale, String IscrizioneOrdineMediciNum, String IscrizioneOrdineOdontoiatriNum, int TipoUtente, String Password, String Nome, String Cognome, String Sesso, String Indirizzo, String Citta, String CAP, String Provincia, String Telefono, String AlternativeTelephoneNumber, String Fax, String Cellulare, String Mail, DateTime DataNascitaDa, DateTime DataNascitaA, String CittaNascita, String ProvinciaNascita, String PECEmailAddress, int TipoProfessione, int TipoDisciplina, int TipoPosizioneProfessionale, int Specializzando, String EnteLavoro, String RepartoLavoro, String CittaLavoro, String OrdineAppartenenza, int EmailEnabled, int UserGrant, int StatusId, int DownloadBollettino)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.UserGet(Id, CodiceFiscale, IscrizioneOrdineMediciNum, IscrizioneOrdineOdontoiatriNum, TipoUtente, Password, Nome, Cognome, Sesso, Indirizzo, Citta, CAP, Provincia, Telefono, AlternativeTelephoneNumber, Fax, Cellulare, Mail, DataNascitaDa, DataNascitaA, CittaNascita, ProvinciaNascita, PECEmailAddress, TipoProfessione, TipoDisciplina, TipoPosizioneProfessionale, Specializzando, EnteLavoro, RepartoLavoro, CittaLavoro, OrdineAppartenenza, EmailEnabled, UserGrant, StatusId, DownloadBollettino);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Guest user lookup with a reduced filter set compared with UserGet.
        /// </summary>
        public static DataTable GuestUserGet(int Id, String CodiceFiscale, int TipoUtente, String Password, String Nome, String Cognome, String Sesso, String Mail, String Telefono)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.GuestUserGet(Id, CodiceFiscale, TipoUtente, Password, Nome, Cognome, Sesso, Mail, Telefono);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region PRE
        /// <summary>
        /// Attendance lookup for one course and participant.
        /// </summary>
        public static DataTable PresenzeGet(int IdCorso, int IdPartecipante)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.PresenzeGet(IdCorso, IdPartecipante);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// In-room attendance lookup. mode is an int forwarded to the service next to the course,
        /// session and participant ids.
        /// </summary>
        public static DataTable PresenzeInSalaGet(int IdCorso, int IdSessione, int IdPartecipante, int mode)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.PresenzeInSalaGet(IdCorso, IdSessione, IdPartecipante, mode);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion PRE
        #region OPT
        /// <summary>
        /// Recupero registrazioni della tabella TOPT
        /// </summary>
        /// <param name="username">username (tutti se passato stringa vuota, wildcard permesso "%")</param>
        /// <param name="password">password (tutti se passato stringa vuota, wildcard permesso "%")</param>
        /// <param name="description">descrizione (tutti se passato stringa vuota, wildcard permesso "%")</param>
        /// <param name="usergrant">livello di privilegio (-1 per visualizzare tutte le righe)</param>
        public static DataTable OperatorGet(string username, string password, string description, int usergrant)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.OperatorGet(username, password, description, usergrant);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion OPT
        #region CMF
        /// <summary>
        /// File lookup with a reference-date range and an int public flag. itemid, author and
        /// subject are further filters.
        /// </summary>
        public static DataTable CMDFileGet(int id, string filepath, int filetype, string name, string description, DateTime referencedatefrom, DateTime referencedateto, int ispublic, int itemid, string author, string subject)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.CMDFileGet(id, filepath, filetype, name, description, referencedatefrom, referencedateto, ispublic, itemid, author, subject);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Parameterless lists follow: file authors here, then message spooler authors, message
        /// spooler categories and file subjects.
        /// </summary>
        public static DataTable CMDFileAuthorGet()
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.CMDFileAuthorGet();
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public static DataTable CMDDATMessageSpoolerAuthorGet()
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.CMDDATMessageSpoolerAuthorGet();
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public static DataTable CMDDATMessageSpoolerCategoriaGet()
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.CMDDATMessageSpoolerCategoriaGet();
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public static DataTable CMDFileSubjectGet()
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.CMDFileSubjectGet();
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion CMF
        #region INQ
        /// <summary>
        /// Calls the service operation QueryGet, whose name differs from this helper's.
        /// </summary>
        public static DataTable INQQUeryGet(int id, string caption, string description)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.QueryGet(id, caption, description);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion INQ
        #region NLU
        /// <summary>
        /// Newsletter user lookup. newsletter is an int flag.
        /// </summary>
        public static DataTable NLUGet(int id_utente, string nome, string cognome, string indirizzo, string telefono, string email, int newsletter)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.NLUGet(id_utente, nome, cognome, indirizzo, telefono, email, newsletter);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion NLU
        #region DDR
        /// <summary>
        /// Availability lookup. SostituizioneMask and DistrettoMask are integer masks passed
        /// through untouched, and the availability window is given as a from and to date.
        /// </summary>
        public static DataTable UserDisponibilitaGet(int id, int UserId, String UserStatus, String Telefono, String Mail, int EsperienzePrecedenti, String SoftwareInfo, int SostituizioneMask, int DistrettoMask, DateTime DisponibileDal, DateTime DisponibileAl, int Flessibilita)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.UserDisponibilitaGet(id, UserId, UserStatus, Telefono, Mail, EsperienzePrecedenti, SoftwareInfo, SostituizioneMask, DistrettoMask, DisponibileDal, DisponibileAl, Flessibilita);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion DDR
        #region ACP

        /// <summary>
        /// Lookup by record id, course, type text and description.
        /// </summary>
        public static DataTable ACPGet(int id, int idcorso, string tipo, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ACPGet(id, idcorso, tipo, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion ACP
        #region APD
        /// <summary>
        /// Same service call as ProviderGet, exposed under the service's own name.
        /// </summary>
        public static DataTable APCGet(int id, string codiceMinisteriale, string descrizione)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.APCGet(id, codiceMinisteriale, descrizione);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion APD
        #region APT
        /// <summary>
        /// Table-returning wrapper for APTGet. Unlike the direct calls in accessoQuit and
        /// accessoConferma, it turns failures into null instead of throwing.
        /// </summary>
        public static DataTable APTGet(int idsessionecorso, int idpartecipante, string in_out, int flagvalidita)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.APTGet(idsessionecorso, idpartecipante, in_out, flagvalidita);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion APT
        #region ACM

        /// <summary>
        /// Course material lookup by description, file name, link, author and an issue-date range.
        /// </summary>
        public static DataTable ACMGet(int id, int idcorso, string descrizione, string filename, string link, string autore, DateTime dataemissionefrom, DateTime dataemissioneto)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ACMGet(id, idcorso, descrizione, filename, link, autore, dataemissionefrom, dataemissioneto);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ACM
        #region ASO

        /// <summary>
        /// Lookup with contact fields. faxvis is an int flag; all other filters are strings except
        /// id.
        /// </summary>
        public static DataTable ASOGet(int id, string descrizione, string url, string indirizzo, string telefono, string fax, int faxvis, string email, string nomecontatto, string cognomecontatto, string telcontatto, string emailcontatto)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ASOGet(id, descrizione, url, indirizzo, telefono, fax, faxvis, email, nomecontatto, cognomecontatto, telcontatto, emailcontatto);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion ASO
        #region ACL

        /// <summary>
        /// Course location lookup by type, address and municipality text.
        /// </summary>
        public static DataTable ACLGet(int id, int idcorso, string tipologia, string indirizzo, string comune)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                WELRIBEX.CMDWSXResponse resp = ws.ACLGet(id, idcorso, tipologia, indirizzo, comune); ;
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion ACL
        #region ACS

        /// <summary>
        /// Full-filter ACS lookup. It uses the using pattern like the first ANC overloads, and
        /// every argument, including the two date ranges, is forwarded unchanged.
        /// </summary>
        public static DataTable ACSGet(int id, int idcorso, string descrizione, DateTime datainiziofrom, DateTime datainzioto, DateTime datafinefrom, DateTime datafineto, int numeropartecipanti, int selezionabile, string sede, string indirizzo, int numerooverbooking, int isonair, int attestatoinviato, int elementodidattico)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (RenbeDor.WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.ACSGet(id, idcorso, descrizione, datainiziofrom, datainzioto, datafinefrom, datafineto, numeropartecipanti, selezionabile, sede, indirizzo, numerooverbooking, isonair, attestatoinviato, elementodidattico);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion ACS
        #region AQD
        /// <summary>
        /// Question lookup by course, question type, text, session, number of valid answers and
        /// score.
        /// </summary>
        public static DataTable AQDGet(int id, int idcorso, int tipodomanda, string Testo, int idsessionecorso, int numrispostevalide, int punteggio)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (RenbeDor.WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.AQDGet(id, idcorso, tipodomanda, Testo, idsessionecorso, numrispostevalide, punteggio);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion AQD
        #region AQR
        /// <summary>
        /// Answer lookup by question id, text, correct-answer flag and caption.
        /// </summary>
        public static DataTable AQRGet(int id, int iddomanda, string Testo, int rispostaesatta, string caption)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (RenbeDor.WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.AQRGet(id, iddomanda, Testo, rispostaesatta, caption);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion AQR
        #region IndagineAFC

        /// <summary>
        /// Calls the service's IA_Anagrafica with the id and returns its first table.
        /// </summary>
        public static DataTable IA_AnagraficaGet(int id)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (RenbeDor.WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.IA_Anagrafica(id);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the whole DataSet rather than its first table, so callers get every table the
        /// service includes. The service is called with true and the id, which defaults to 0.
        /// </summary>
        public static DataSet IA_TablesGet(int id = 0)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (RenbeDor.WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.IATablesGet(true, id);
                if (!resp.Result)
                    return null;
                return resp.DataSet;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Also returns the whole DataSet. When no fiscal code is given, null is sent to the
        /// service.
        /// </summary>
        public static DataSet IAID_IdGet(string fiscalCode = null)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (RenbeDor.WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.IATablesGetId(fiscalCode);
                if (!resp.Result)
                    return null;
                return resp.DataSet;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Uses the caller's client and leaves its lifetime to the caller. There is no try block,
        /// so service errors propagate. The subfolder is appended with a leading backslash, so a
        /// root of C:\spool gives C:\spool\Foto SmartCard\.
        /// </summary>
        public static string GetPath_SmartCard(WELRIBEX.SecureWS ws)
        {
            return ws.GetConfig("AttachmentSpoolRoot") + "\\Foto SmartCard\\";
        }

        /// <summary>
        /// The single table name is wrapped in a one-element array, the shape UTLGetEnum accepts.
        /// Only the first returned table is passed back.
        /// </summary>
        public static DataTable GetEnum(string TableName)
        {
            try
            {
                WELRIBEX.CMDWSXResponse resp;
                using (RenbeDor.WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                    resp = ws.UTLGetEnum(new string[] { TableName });
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Shortens text containing HTML tags to length visible characters, not counting tags. It
        /// then closes any tags left open in the kept part, with "..." placed before the last
        /// closing tag. The input comes back unchanged when length is zero or less, when the string
        /// is null or empty, or when its text without tags already fits.
        /// </summary>
        public static string CutStringToCharsNum(string stringValue, int length)
        {
            if (length > 0 && !string.IsNullOrEmpty(stringValue))
            {
                int endIndex = 0;
                // regexTag matches any tag and regexSign any single angle bracket. regexStartTag
                // matches tags whose second character is not '/', regexEndTag matches closing
                // tags, and regexValeur takes "<" plus the tag name up to the first space.
                System.Text.RegularExpressions.Regex regexTag = new System.Text.RegularExpressions.Regex("<[^>]*>");
                System.Text.RegularExpressions.Regex regexSign = new System.Text.RegularExpressions.Regex("<|>");
                System.Text.RegularExpressions.Regex regexStartTag = new System.Text.RegularExpressions.Regex("<[^/][^>]*>");
                System.Text.RegularExpressions.Regex regexEndTag = new System.Text.RegularExpressions.Regex("</[^>]*>");
                System.Text.RegularExpressions.Regex regexValeur = new System.Text.RegularExpressions.Regex("<[^ ]*");
                //se lunghezza stringa senza tag è oltre la lunghezza
                if (regexTag.Replace(stringValue, "").Length > length)
                {
                    string tmpString;
                    int accumLength = 0;
                    // Splitting on tags yields the text runs between them, with empty strings
                    // where tags touch. For example, "<b>Hello world</b>" gives "", "Hello world"
                    // and "".
                    string[] arrString = regexTag.Split(stringValue);

                    // Text run lengths are summed until the run that reaches length. accumLength
                    // counts only visible characters.
                    foreach (String part in arrString)
                    {
                        if (accumLength < length)
                        {
                            if (accumLength + part.Length >= length)
                            {
                                // The cut point is the run's position in the raw string plus the
                                // characters still needed from it. For "<b>Hello world</b>" with
                                // length 5, the run starts at 3 and 5 characters are needed,
                                // giving endIndex 8.
                                endIndex = stringValue.IndexOf(part, accumLength) + part.Substring(0, length - accumLength).Length;
                                break;

                            }
                            else
                                accumLength += part.Length;
                        }
                    }

                    // If the next angle bracket after the cut point is '>', the cut point lies
                    // inside a tag, so it moves just past that tag. In the example the next
                    // bracket at 8 is '<', so endIndex stays 8.
                    System.Text.RegularExpressions.Match nextTag = regexSign.Match(stringValue, endIndex);
                    if (nextTag.Value == ">")
                        endIndex = nextTag.Index + 1;

                    // With the example values, the kept text is "<b>Hello".
                    tmpString = stringValue.Substring(0, endIndex);
                    System.Text.RegularExpressions.MatchCollection matchBeginTags = regexStartTag.Matches(tmpString);
                    System.Text.RegularExpressions.MatchCollection matchEndTags = regexEndTag.Matches(tmpString);

                    //creo pezzo stringa da concatenare a tmpString
                    List<string> valBeginTags = new List<string>();
                    // Builds a closing tag for each opening tag in the kept text. Attributes are
                    // dropped because only the part before the first space is used.
                    foreach (var matchBeginTag in matchBeginTags)
                    {
                        // For "<a href='x'>", regexValeur yields "<a", which becomes "</a" and
                        // then "</a>". For "<b>", the match already ends with ">" and becomes
                        // "</b>".
                        string valTag = regexValeur.Match(matchBeginTag.ToString()).Value;
                        valTag = "</" + valTag.Substring(1, valTag.Length - 1);
                        if (!valTag.EndsWith(">"))
                            valTag = valTag + ">";
                        valBeginTags.Add(valTag);
                    }
                    // Each closing tag already present in the kept text cancels one matching
                    // entry. List.Remove drops only the first match, so two open "<b>" tags and
                    // one "</b>" leave one "</b>" to append.
                    foreach (System.Text.RegularExpressions.Match matchEndTag in matchEndTags)
                        valBeginTags.Remove(matchEndTag.Value);

                    // Closing tags are appended in reverse opening order so inner tags close
                    // first, and "..." goes in just before the outermost one. "<b><i>Hello
                    // world</i></b>" with length 5 becomes "<b><i>Hello</i>...</b>". When no tag
                    // is left open, the loop does not run and no "..." is added.
                    for (int i = valBeginTags.Count - 1; i >= 0; i--)
                    {
                        if (i == 0) tmpString += "...";
                        tmpString = tmpString + valBeginTags[i];                    
                    }

                    return tmpString;
                }
                else
                    return stringValue;
            }
            else
                return stringValue;
        }

        public static DataTable GetMenuItems()
        {
            return null;
        }

        /// <summary>
        /// Sends the request through RestCall as a JSON array of key/value pairs instead of a typed
        /// service method. The pairs "action" = "POST" and "controller" =
        /// "CMDDATUserComunicationGet" always come first.
        /// </summary>
        public static DataTable UserComunicationGet(int id, string username, string emailaddress, string body, string indirizzo, string telefono, DateTime insertdate)
        {
            try
            {
                WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS();
                List<CMDCommon.Parametro> parametri = new List<CMDCommon.Parametro>();
                parametri.Add(new CMDCommon.Parametro() { paramkey = "action", paramvalue = "POST" });
                parametri.Add(new CMDCommon.Parametro() { paramkey = "controller", paramvalue = "CMDDATUserComunicationGet" });
                // Optional filters are added only when set: id above 0, non-empty strings and a
                // date after DateTime.MinValue. A null string argument makes .Length throw, and
                // the catch turns that into a null result.
                if (id > 0) parametri.Add(new CMDCommon.Parametro() { paramkey = "Id", paramvalue = id.ToString() });
                if (username.Length > 0) parametri.Add(new CMDCommon.Parametro() { paramkey = "username", paramvalue = username });
                if (emailaddress.Length > 0) parametri.Add(new CMDCommon.Parametro() { paramkey = "emailaddress", paramvalue = emailaddress });
                if (body.Length > 0) parametri.Add(new CMDCommon.Parametro() { paramkey = "body", paramvalue = body });
                if (indirizzo.Length > 0) parametri.Add(new CMDCommon.Parametro() { paramkey = "indirizzo", paramvalue = indirizzo });
                if (telefono.Length > 0) parametri.Add(new CMDCommon.Parametro() { paramkey = "telefono", paramvalue = telefono });
                // The "s" format writes the date in sortable ISO form without fractional seconds
                // and without offset.
                if (insertdate > DateTime.MinValue) parametri.Add(new CMDCommon.Parametro() { paramkey = "insertdate", paramvalue = insertdate.ToString("s") });
                // Json.NET writes each Parametro as an object with "paramkey" and "paramvalue"
                // members, in the order they were added.
                string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(parametri);

                WELRIBEX.CMDWSXResponse resp = ws.RestCall(jsonString);
                if (!resp.Result)
                    return null;
                return resp.DataSet.Tables[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Plain key/value pair used only to build the JSON sent by UserComunicationGet. The
        /// property names become the JSON member names.
        /// </summary>
        public class Parametro
        {
            public string paramkey { get; set; }
            public string paramvalue { get; set; }
        }
    }
}
