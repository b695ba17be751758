/*
 * Builds the parameter strings that the mail spooler's HTML templates read, and queues mails
 * through SecureWS. Each GetParams or getParams method gathers placeholder values in a dictionary
 * and flattens it with TemplateParametersForSpoolerMails. GetParametrizedHtml takes that flat
 * format apart again to fill a template. The Send methods load course, participant and secretariat
 * entities, build those strings and pass them to MailBoxSet. Most of them report spooler errors as
 * a list of message and error-text pairs. Participant links come from
 * SendCoursePartecipationConfirmationMail_Links, which encrypts a payload with the cached SaltKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenbeDor.Model;
using RenbeDor.WELRIBEX;

namespace RenbeDor.Emails {
	public static class SpoolerUtils {

		/// <summary>
		/// Backing field for SaltKey. It is shared by every caller in the process and stays null
		/// until SaltKey is first read.
		/// </summary>
		private static string _SaltKey;
		/// <summary>
		/// Reads the AuthSalt setting from SecureWS on first access and returns the cached value
		/// after that. A null or empty setting is not kept, so each later read calls the service
		/// again until a non-empty value arrives. It is passed as the third argument of every
		/// Encrypt call in this class.
		/// </summary>
		public static string SaltKey {
			get {
				if(string.IsNullOrEmpty(_SaltKey)) {
					using(SecureWS ws = new SecureWS()) {
						_SaltKey = ws.GetConfig("AuthSalt");
					}
				}
				return _SaltKey;
			}
		}

		#region Standards
		/// <summary>
		/// Upper-cases each key, joins it to its value with %%% and joins the pairs with ###, in
		/// the dictionary's enumeration order. Example: {Ente: "X", Link: "y"} gives
		/// ENTE%%%X###LINK%%%y. Values are not escaped. A value holding ### or %%% is therefore cut
		/// at that point when GetParametrizedHtml splits the string.
		/// </summary>
		public static string TemplateParametersForSpoolerMails(IDictionary<string, string> parameters) {
			return string.Join("###", parameters.Select(p => p.Key.ToUpper() + "%%%" + p.Value).ToArray());
		}
		#endregion
		
		#region UserVerification
		/// <summary>
		/// Builds the verification mail parameters. The payload is a leading 0, the $$$ separator
		/// and the username. It is encrypted with SaltKey, URL-decoded, and inserted as {0} into
		/// the ExtOpUrlAndParams format string to form LINK. BODY is the salutation with the
		/// HTML-encoded surname and first name.
		/// </summary>
		public static string GetParams_UserMailVerificationMail(string username, string firstname, string lastname, bool male) {
			string Cript = 0 + "$$$" + username;
			string CryptedUser = OBDAVIO.Lib.Utils.UrlUtils.UrlDecode(OBDAVIO.Lib.Utils.EncryptionUtils.Encrypt(Cript, true, SaltKey));
			string parms;
			// One SecureWS instance supplies both the application name and the link format. It is
			// disposed once the dictionary has been flattened.
			using(SecureWS ws = new SecureWS())
				parms = TemplateParametersForSpoolerMails(new Dictionary<string, string> {
				{"ENTE", ws.GetConfig("ApplicationName")},
				{"BODY", "Gentile " + HtmlText(lastname) + " " + HtmlText(firstname)},
				{"LINK", string.Format(ws.GetConfig("ExtOpUrlAndParams"), CryptedUser)}
			});
			return parms;
		}
		/// <summary>
		/// Sends usermailverification.html to userProfile.Mail. CodiceFiscale serves as the
		/// username in the encrypted link. The method returns the Result field of the MailBoxSet
		/// response, and exceptions from the service reach the caller.
		/// </summary>
		public static bool Send_UserMailVerificationMail(CMDDATUser userProfile) {
			string parms = GetParams_UserMailVerificationMail(userProfile.CodiceFiscale, userProfile.Nome, userProfile.Cognome, userProfile.Sesso == "M");
			bool result = false;
			using(SecureWS ws = new SecureWS()) {
				result = ws.MailBoxSet(0, userProfile.Mail, "usermailverification.html", parms, 0, false).Result;
			}
			return result;
		}
		#endregion

		#region CourseSubscriptionConfirmation
		/// <summary>
		/// Produces six participant links from one payload. The payload is 1, the participant id
		/// and 1, each followed by $$$. Each link encrypts it with SaltKey, URL-decodes it, inserts
		/// it into the ExtOpUrlAndParams format and appends a dest value. Example: participant 42
		/// gives payload 1$$$42$$$1$$$. The outputs, in parameter order, end in dest 6, 1, 1, 3, 4
		/// and 5.
		/// </summary>
		public static void SendCoursePartecipationConfirmationMail_Links(int partecipantId, out string confirmLink, out string cancelLink, out string cancelWithoutNewUserLink, out string certificateLink, out string corsoLink, out string guidaLink) {
			string Cript = 1 + "$$$" + partecipantId + "$$$" + 1 + "$$$";
			string adr;
			// The format string is read once and reused for all six links.
			using(SecureWS ws = new SecureWS())
				adr = ws.GetConfig("ExtOpUrlAndParams");
			confirmLink = string.Format(adr, OBDAVIO.Lib.Utils.UrlUtils.UrlDecode(OBDAVIO.Lib.Utils.EncryptionUtils.Encrypt(Cript, true, SaltKey))) + "&dest=6";
			cancelLink = string.Format(adr, OBDAVIO.Lib.Utils.UrlUtils.UrlDecode(OBDAVIO.Lib.Utils.EncryptionUtils.Encrypt(Cript, true, SaltKey))) + "&dest=1";
			cancelWithoutNewUserLink = string.Format(adr, OBDAVIO.Lib.Utils.UrlUtils.UrlDecode(OBDAVIO.Lib.Utils.EncryptionUtils.Encrypt(Cript, true, SaltKey))) + "&dest=1";
			certificateLink = string.Format(adr, OBDAVIO.Lib.Utils.UrlUtils.UrlDecode(OBDAVIO.Lib.Utils.EncryptionUtils.Encrypt(Cript, true, SaltKey))) + "&dest=3";
			corsoLink = string.Format(adr, OBDAVIO.Lib.Utils.UrlUtils.UrlDecode(OBDAVIO.Lib.Utils.EncryptionUtils.Encrypt(Cript, true, SaltKey))) + "&dest=4";
			guidaLink = string.Format(adr, OBDAVIO.Lib.Utils.UrlUtils.UrlDecode(OBDAVIO.Lib.Utils.EncryptionUtils.Encrypt(Cript, true, SaltKey))) + "&dest=5";
		}

		/// <summary>
		/// Builds the confirmation mail parameters for anp. LINK is cancelLink when
		/// sendMailToNewNonOverbookingUser is true and cancelWithoutNewUserLink otherwise.
		/// COURSE_LINK is SiteUrl, then CourseRelativeUrl, then courseId.
		/// </summary>
		public static string GetParams_CoursePartecipationConfirmationMail(string courseTitle, int courseId, CMDANP anp, bool sendMailToNewNonOverbookingUser) {
			string confirmLink, cancelLink, cancelWithoutNewUserLink, certificateLink, corsoLink, guidaLink;
			SendCoursePartecipationConfirmationMail_Links(anp.Id, out confirmLink, out cancelLink, out cancelWithoutNewUserLink, out certificateLink, out corsoLink, out guidaLink);
			// A lower-cased Sesso of "m" gives Dott., and any other value gives Dott.ssa. A null
			// Sesso throws here before any service call.
			string welcome = "Gentile " + (anp.Sesso.ToLower() == "m" ? "Dott. " : "Dott.ssa ") + HtmlText(anp.Cognome);
			string parms;
			using(SecureWS ws = new SecureWS()) {
				Dictionary<string, string> d = new Dictionary<string, string> {
					{"ENTE", ws.GetConfig("ApplicationName")},
					{"LBLWelcome", welcome},
					{"LBLTitle", courseTitle},
					{"COURSE_LINK", ws.GetConfig("SiteUrl") + CourseRelativeUrl + courseId}
				};
				if(sendMailToNewNonOverbookingUser)
					d.Add("LINK", cancelLink);
				else
					d.Add("LINK", cancelWithoutNewUserLink);
				parms = TemplateParametersForSpoolerMails(d);
			}
			return parms;
		}
		/// <summary>
		/// Builds certificate mail parameters, with ANNODA and ANNOA taken from the certificate's
		/// FromYear and ToYear. Unlike the other salutations, this check trims Sesso first, so " M
		/// " also selects Dott. The return inside using disposes the service after the string is
		/// built.
		/// </summary>
		public static string GetParams_ECMCertificate(CMDDATUser Utente, CMDDATUserCertificates Certificate) {
			string welcome = "Gentile " + (Utente.Sesso.Trim().ToLower().Equals("m") ? "Dott. " : "Dott.ssa ") + HtmlText(Utente.Cognome);
			using(SecureWS ws = new SecureWS()) {
				return TemplateParametersForSpoolerMails(new Dictionary<string, string> {
					{"ENTE", ws.GetConfig("ApplicationName")},
					{"LBLWelcome", welcome},
					{"ANNODA", Certificate.FromYear.ToString()},
					{"ANNOA", Certificate.ToYear.ToString()}
				});
			}
		}

		/// <summary>
		/// Loads the course from anp.IdCorso to get its title, then builds ENTE, COURSE_LINK,
		/// LBLTitle and LBLWelcome.
		/// </summary>
		public static string GetParams_CourseCertificate(CMDANP anp) {
			string welcome = "Gentile " + (anp.Sesso.ToLower() == "m" ? "Dott. " : "Dott.ssa ") + HtmlText(anp.Cognome);
			CMDANC corso = new CMDANC();
			corso.Load(anp.IdCorso);
			using(SecureWS ws = new SecureWS()) {
				return TemplateParametersForSpoolerMails(new Dictionary<string, string> {
					{"ENTE", ws.GetConfig("ApplicationName")},
					{"COURSE_LINK", ws.GetConfig("SiteUrl") + CourseRelativeUrl + anp.IdCorso},
					{"LBLTitle", corso.Titolo},
					{"LBLWelcome", welcome}
				});
			}
		}

		/// <summary>
		/// Does the same work for a CMDARS and CMDANR pair. The course comes from ars.IdCorso, and
		/// the salutation from anr.getSesso() and anr.Cognome. It produces the same four keys as
		/// the CMDANP overload.
		/// </summary>
		public static string GetParams_CourseCertificate(CMDARS ars, CMDANR anr) {
			string welcome = "Gentile " + (anr.getSesso().ToLower() == "m" ? "Dott. " : "Dott.ssa ") + HtmlText(anr.Cognome);
			CMDANC corso = new CMDANC();
			corso.Load(ars.IdCorso);
			using(SecureWS ws = new SecureWS()) {
				return TemplateParametersForSpoolerMails(new Dictionary<string, string> {
					{"ENTE", ws.GetConfig("ApplicationName")},
					{"COURSE_LINK", ws.GetConfig("SiteUrl") + CourseRelativeUrl + ars.IdCorso},
					{"LBLTitle", corso.Titolo},
					{"LBLWelcome", welcome}
				});
			}
		}

		/// <summary>
		/// Tells the course secretariat about a cancellation. The course is loaded from
		/// anp.IdCorso, then the CMDASO from course.SegreteriaId, and its ASO_EMAIL receives
		/// courseparticipantcancellation.html. The two Load calls run before the try, so their
		/// exceptions still reach the caller. Anything thrown inside the try is dropped, and the
		/// method returns nothing.
		/// </summary>
		public static void Send_CourseParticipantCancellationMail(CMDANP anp) {
			CMDANC course = new CMDANC();
			course.Load(anp.IdCorso);
			CMDASO segreteria = new CMDASO();
			segreteria.Load(course.SegreteriaId);
			try {
				using(SecureWS ws = new SecureWS()) {
					Dictionary<string, string> parms = new Dictionary<string, string>();
					parms.Add("ENTE", ws.GetConfig("ApplicationName"));
					parms.Add("COURSE_LINK", ws.GetConfig("SiteUrl") + CourseRelativeUrl + anp.IdCorso);
					parms.Add("LBLTitle", course.Titolo);
					// Surname, name and CodiceFiscale in parentheses are HTML-encoded together as
					// one string.
					parms.Add("USER_SPECS", HtmlText(anp.Cognome + " " + anp.Nome + " (" + anp.CodiceFiscale + ")"));

					string parmsString = TemplateParametersForSpoolerMails(parms);

					CMDWSXResponse wsres = ws.MailBoxSet(0, segreteria.ASO_EMAIL, "courseparticipantcancellation.html", parmsString, 0, false);
				}
			} catch {
			}
		}

		/// <summary>
		/// Mails the participant that ANPByANCGet(anp.IdCorso, true) returns first, who need not be
		/// anp itself. Mail goes to receiverMail when that is non-empty, and otherwise to that
		/// participant's own Mail. A failed response or any exception becomes a single warning
		/// pair. Nothing is sent when the lookup finds nobody or finds lastNotifyed.
		/// </summary>
		public static IList<KeyValuePair<string, string>> Send_CourseOverbookingConfirmationMail(CMDANP anp, int lastNotifyed, string receiverMail = null) {
			CMDANC course = new CMDANC();
			course.Load(anp.IdCorso);
			List<KeyValuePair<string, string>> Warnings = new List<KeyValuePair<string, string>>();
			// Stays 0 when the lookup returns no row; the check below then returns the empty list.
			// The catch also reports this value.
			int IdPart = 0;
			try {
				using(SecureWS ws = new SecureWS()) {
					CMDWSXResponse wsres0 = ws.ANPByANCGet(anp.IdCorso, true);
					// Only ErrorCode 0 with at least one row counts as a hit, and only the first
					// row is read. Example: rows with Id 17 and 23 give IdPart 17. With
					// lastNotifyed 17, the empty list is returned and no mail is queued.
					if(wsres0 != null && wsres0.ErrorCode == 0 && wsres0.DataSet.Tables[0].Rows.Count > 0) {
						IdPart = Convert.ToInt32(wsres0.DataSet.Tables[0].Rows[0]["Id"]);
					}
					if(IdPart == 0 || IdPart == lastNotifyed)
						return Warnings;
					// The session table uses anp's course and chosen session. The links encrypt
					// IdPart, the participant who receives this mail.
					string SessioniCorso = GetHtml_SessionList(anp.IdCorso, anp.IdSessioneCorso);
					string confirmLink, cancelLink, cancelWithoutNewUserLink, certificateLink, corsoLink, guidaLink;
					SendCoursePartecipationConfirmationMail_Links(IdPart, out confirmLink, out cancelLink, out cancelWithoutNewUserLink, out certificateLink, out corsoLink, out guidaLink);

					string parms = TemplateParametersForSpoolerMails(new Dictionary<string, string> {
						{"ENTE", ws.GetConfig("ApplicationName")},
						{"COURSE_LINK", ws.GetConfig("SiteUrl") + CourseRelativeUrl + anp.IdCorso},
						{"LBLTitle", course.Titolo},
						{"SESSIONI", SessioniCorso},
						{"LINK", cancelLink},
						{"LINK2", certificateLink},
						{"LINK3", corsoLink},
						{"LINK4", guidaLink}
					});

					CMDANP Partecipante = new CMDANP();
					Partecipante.Load(IdPart);
					CMDWSXResponse wsres = ws.MailBoxSet(0, string.IsNullOrEmpty(receiverMail) ? Partecipante.Mail : receiverMail, "courseparticipantoverbookingconfirmation.html", parms, 0, false);
					if(wsres == null || wsres.ErrorCode > 0)
						Warnings.Add(new KeyValuePair<string, string>("Errore durante invio mail ad utente su EffettuaIscrizione: IdPartecipante = " + Partecipante.Id,
							ResponseError(wsres)));
				}
			} catch(Exception ex) {
				Warnings.Add(new KeyValuePair<string, string>("Errore durante invio mail ad utente su EffettuaIscrizione: IdPartecipante = " + IdPart, ex.Message));
			}
			return Warnings;
		}

		/// <summary>
		/// Sends the subscription mail to the participant, the secretariat, or both, each with the
		/// report bytes attached. A null anp is loaded from anpId, which must then be at least 1. A
		/// null course is loaded from anp.IdCorso. Each recipient needs two calls: MailBoxSet
		/// queues the message, then MailBoxSetAtt receives the Id from the first row of that
		/// response. A failure for one recipient adds a warning and does not stop the other.
		/// </summary>
		public static IList<KeyValuePair<string, string>> Send_CourseSubscriptionMail(int anpId, CMDANP anp, CMDANC course, string receiverMail_User, bool sendToUser, string receiverMail_Secretary, bool sendToSecretary, string sessionsHtml, string applicationName) {
			if(anp == null) {
				if(anpId < 1)
					throw new ArgumentException("Se CMDANP è nullo non può esserlo anche l'Id");
				anp = new CMDANP();
				anp.Load(anpId);
			}
			if(course == null) {
				course = new CMDANC();
				course.Load(anp.IdCorso);
			}
			// The dataset feeds AnagrafichePartecipanti.rpt. If rendering fails, the exception is
			// dropped and bytes stays null, and that null is still passed to MailBoxSetAtt.
			System.Data.DataSet ds = getDataSet(anp, course);
			string sPDFPath = "";
			byte[] bytes = null;
			using(RenbeDor.POWebWS.WebWebService ww = new RenbeDor.POWebWS.WebWebService()) {
				try {
					bytes = ww.GetBytesOfReport("AnagrafichePartecipanti.rpt", ds, new string[] { }, ref sPDFPath);
				} catch(Exception) {
				}
			}

			List<KeyValuePair<string, string>> Warnings = new List<KeyValuePair<string, string>>();

			// A null or empty sessionsHtml is built from the course and anp's chosen session.
			if(string.IsNullOrEmpty(sessionsHtml))
				sessionsHtml = GetHtml_SessionList(course.Id, anp.IdSessioneCorso);

			// IsEcm false selects the non-ECM template. IsEcm true with a non-empty
			// LinkEsternoCorso selects the interactive one, and otherwise iscrizioneCorso.html is
			// used. IsEcm.Value throws when IsEcm has no value, and a null LinkEsternoCorso throws
			// on Length.
			string tpl = "iscrizioneCorso.html";
			if(!course.IsEcm.Value)
				tpl = "iscrizioneCorsoNonEcm.html";
			else {
				if(course.LinkEsternoCorso.Length > 0)
					tpl = "iscrizioneCorsoInterattivo.html";
			}
			using(SecureWS ws = new SecureWS()) {
				if(sendToUser) {
					if(string.IsNullOrEmpty(receiverMail_User))
						receiverMail_User = anp.Mail;
					// Passing true gives the participant salutation. The same call with false,
					// further down, gives the secretariat one.
					string parms = getParams_CourseSubscriptionMail_Messages(anp, course, true, sessionsHtml, applicationName);
					CMDWSXResponse wsres = ws.MailBoxSet(0, receiverMail_User, tpl, parms, 0, false);
					if(wsres == null || wsres.ErrorCode > 0)
						Warnings.Add(new KeyValuePair<string, string>("Errore durante invio mail ad utente su EffettuaIscrizione: IdPartecipante = " + anpId,
							ResponseError(wsres)));
					else {
						// Reads Rows[0] of the first response without a row check. An empty table
						// there throws out of the method.
						wsres = ws.MailBoxSetAtt(Convert.ToInt32(wsres.DataSet.Tables[0].Rows[0]["Id"]), receiverMail_User, tpl, parms, 0, bytes, false);
						if(wsres == null || wsres.ErrorCode > 0)
							Warnings.Add(new KeyValuePair<string, string>("Errore durante invio allegato ad utente su EffettuaIscrizione: IdPartecipante = " + anpId,
								ResponseError(wsres)));
					}
				}
				if(sendToSecretary) {
					// Without an explicit address, the secretariat is loaded from
					// course.SegreteriaId and its ASO_EMAIL is used.
					if(string.IsNullOrEmpty(receiverMail_Secretary)) {
						CMDASO asoEntity = new CMDASO();
						asoEntity.Load(course.SegreteriaId);
						receiverMail_Secretary = asoEntity.ASO_EMAIL;
					}
					string parms = getParams_CourseSubscriptionMail_Messages(anp, course, false, sessionsHtml, applicationName);
					CMDWSXResponse wsres = ws.MailBoxSet(0, receiverMail_Secretary, tpl, parms, 0, false);
					if(wsres == null || wsres.ErrorCode > 0)
						Warnings.Add(new KeyValuePair<string, string>("Errore durante invio mail a segreteria su EffettuaIscrizione: IdPartecipante = " + anpId, ResponseError(wsres)));
					else {
						wsres = ws.MailBoxSetAtt(Convert.ToInt32(wsres.DataSet.Tables[0].Rows[0]["Id"]), receiverMail_Secretary, tpl, parms, 0, bytes, false);
						if(wsres == null || wsres.ErrorCode > 0)
							Warnings.Add(new KeyValuePair<string, string>("Errore durante invio allegato a segreteria su EffettuaIscrizione: IdPartecipante = " + anpId, ResponseError(wsres)));
					}
				}
			}
			return Warnings;
		}
		/// <summary>
		/// Sends a message with the caller's subject, body and description to the participant's own
		/// address, using messageStandardTemplateCorso.html. A null or failed response yields one
		/// warning.
		/// </summary>
		public static IList<KeyValuePair<string, string>> Send_AnnullamentoMail(int anpId, string MailSubject, string MailBody, string MailDescription) {
			CMDANP Partecipante = new CMDANP();
			Partecipante.Load(anpId);
			CMDANC course = new CMDANC();
			course.Load(Partecipante.IdCorso);

			List<KeyValuePair<string, string>> Warnings = new List<KeyValuePair<string, string>>();
			using(SecureWS ws = new SecureWS()) {
				string parms = getParams_AnnullamentoMail_Messages(Partecipante, course, MailSubject, MailBody, MailDescription);
				CMDWSXResponse wsres = ws.MailBoxSet(0, Partecipante.Mail, "messageStandardTemplateCorso.html", parms, 0, false);
				if(wsres == null || wsres.ErrorCode > 0)
					Warnings.Add(new KeyValuePair<string, string>("Errore durante invio mail di annullamento: IdPartecipante = " + anpId, ResponseError(wsres)));
			}
			return Warnings;
		}

		/// <summary>
		/// Builds preview parameters from a spooler message. SUBJECT, BODY and DESCRIPTION come
		/// from msg. ATTACHMENT1 through ATTACHMENT19 and UNSCRIBELINK are present with empty
		/// values.
		/// </summary>
		public static string getParams_NewsLetter_Preview(CMDDATMessageSpooler msg, string applicationName) {
			return TemplateParametersForSpoolerMails(new Dictionary<string, string> {
				{"SUBJECT", msg.Subject},
				{"BODY", msg.Body},
				{"DESCRIPTION", msg.Description},
				{"ATTACHMENT1", string.Empty},
				{"ATTACHMENT2", string.Empty},
				{"ATTACHMENT3", string.Empty},
				{"ATTACHMENT4", string.Empty},
				{"ATTACHMENT5", string.Empty},
				{"ATTACHMENT6", string.Empty},
				{"ATTACHMENT7", string.Empty},
				{"ATTACHMENT8", string.Empty},
				{"ATTACHMENT9", string.Empty},
				{"ATTACHMENT10", string.Empty},
				{"ATTACHMENT11", string.Empty},
				{"ATTACHMENT12", string.Empty},
				{"ATTACHMENT13", string.Empty},
				{"ATTACHMENT14", string.Empty},
				{"ATTACHMENT15", string.Empty},
				{"ATTACHMENT16", string.Empty},
				{"ATTACHMENT17", string.Empty},
				{"ATTACHMENT18", string.Empty},
				{"ATTACHMENT19", string.Empty},
				{"UNSCRIBELINK", string.Empty}
			});
		}
		/// <summary>
		/// Builds the full subscription parameter string, for the participant when userNorSecretary
		/// is true and for the secretariat otherwise. Along the way it writes a BarCode39 image and
		/// a QR image of the upper-cased CodiceFiscale. Both go as JPEG files under
		/// AttachmentSpoolRoot in Corsi, then the course id, then Partecipanti. Their URLs under
		/// SiteUrlSpoolRoot go into BARCODE and QRCODE.
		/// </summary>
		public static string getParams_CourseSubscriptionMail_Messages(CMDANP anp, CMDANC anc, bool userNorSecretary, string sessionsHtml, string applicationName) {
			CMDASO asoEntity = null;
			// Without a positive SegreteriaId, asoEntity stays null and the secretariat salutation
			// has no description after it.
			if(anc.SegreteriaId > 0) {
				asoEntity = new CMDASO();
				asoEntity.Load(anc.SegreteriaId);
			}

			string overbooking = "";
			string ecm = null;
			string infoPagamento = string.IsNullOrEmpty(anp.InfoPagamento) ? string.Empty : "Informazioni Addizionali: " + HtmlText(anp.InfoPagamento);

			string welcome;
			if(userNorSecretary)
				welcome = "Gentile " + (anp.Sesso.ToLower() == "m" ? "Dott. " : "Dott.ssa ") + HtmlText(anp.Cognome);
			else
				welcome = "Alla c.a. della Segreteria Organizzativa " + (asoEntity == null ? string.Empty : asoEntity.ASO_Descrizione);

			// Status 4 and status 5 each set an OVERBOOKING text. Status 5 also replaces the
			// credits sentence, and every other status states anc.Crediti in bold. Example: status
			// 5 gives the logistics note and the no-credits text. Status 4 gives the AGE.NA.S.
			// note plus the credits sentence.
			if(anp.TipoStatoIscrizione == 4)
				overbooking = "Essendo stato raggiunto il numero di partecipanti accreditabili presso l'AGE.NA.S. la sua iscrizione &egrave; stata presa in carico ma l'ottenimento dei crediti <i>ECM</i> &egrave; subordinato ad eventuali rinunce.";
			if(anp.TipoStatoIscrizione == 5) {
				overbooking = "L'accettazione della sua iscrizione resta subordinata a disponibilit&agrave; logistiche.";
				ecm = "non sono previsti crediti ECM per la sua iscrizione avendo effetuato la prenotazione per professioni non accreditate";
			} else
				ecm = "sono previsti <span style=\"font-weight: bold\">" + anc.Crediti + "</span> crediti ECM";

			string confirmLink, cancelLink, cancelWithoutNewUserLink, certificateLink, corsoLink, guidaLink;
			SendCoursePartecipationConfirmationMail_Links(anp.Id, out confirmLink, out cancelLink, out cancelWithoutNewUserLink, out certificateLink, out corsoLink, out guidaLink);

			RenbeDor.WELRIBEX.SecureWS ws = new SecureWS();
			string barCodeFontFile = ws.GetConfig("BarCodeFontFile");
			string barCodeFontFamily = ws.GetConfig("BarCodeFontFamily");
			// The file path uses backslashes and the matching URL uses forward slashes. Both end
			// in the participant id with .jpeg, and the QR file carries a qr_ prefix.
			string destPath = ws.GetConfig("AttachmentSpoolRoot") + "Corsi\\" + anc.Id.ToString() + "\\Partecipanti\\" + anp.Id.ToString() + ".jpeg";
			// verifica se la directory del corso esiste altimenti la crea
			if(!ws.ExistsFolder(System.IO.Path.GetDirectoryName(destPath)))
				System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(destPath));
			string barCodeUrl = "";
			string qrCodeUrl = "";
			string errMsg = "";
			ws.FileUpload(OBDAVIO.Lib.Data.Coding.BarCode39.Encode(anp.CodiceFiscale.ToUpper(), 72, false, string.Empty, barCodeFontFamily, barCodeFontFile), destPath, true, ref errMsg);
			barCodeUrl = ws.GetConfig("SiteUrlSpoolRoot") + "Corsi/" + anc.Id.ToString() + "/Partecipanti/" + anp.Id.ToString() + ".jpeg";

			string qrCodePath = ws.GetConfig("AttachmentSpoolRoot") + "Corsi\\" + anc.Id.ToString() + "\\Partecipanti\\qr_" + anp.Id.ToString() + ".jpeg";
			byte[] qrCodeArray = OBDAVIO.Lib.Data.Coding.QRCode.Encode(anp.CodiceFiscale.ToUpper(), 100);
			ws.FileUpload(qrCodeArray, qrCodePath, true, ref errMsg);
			qrCodeUrl = ws.GetConfig("SiteUrlSpoolRoot") + "Corsi/" + anc.Id.ToString() + "/Partecipanti/qr_" + anp.Id.ToString() + ".jpeg";

			// LINK3 adds the escaped CodiceFiscale as codice to the course link. CustomMailMessage
			// is wrapped in a paragraph only when it is set. Personal fields are HTML-encoded. The
			// title, address, session HTML and CustomMailMessage go in as they are.
			string parms = TemplateParametersForSpoolerMails(new Dictionary<string, string> { { "ENTE", ws.GetConfig("ApplicationName") },
				{"LBLTitle", anc.Titolo},
				{"LBLAddress", anc.Indirizzo},
				{"LBLCalendario", anc.DataInizio.ToLongDateString()},
				{"LBLCalendarioFine", anc.DataFine.ToLongDateString()},
				{"LBLDurata", anc.DurataInOre.ToString()},
				{"LBLCrediti", anc.Crediti.ToString()}, 
				{"LBLWelcome", welcome},
				{"LBLDataInserimento", anp.DataInserimento.ToString()},
				{"OVERBOOKING", overbooking},
				{"TXBCognome", HtmlText(anp.Cognome)},
				{"TXBNome", HtmlText(anp.Nome)},
				{"TXBCodFiscale", HtmlText(anp.CodiceFiscale)},
				{"TXBSesso", HtmlText(anp.Sesso)},
				{"TXBDataNascita", anp.DataNascita.ToShortDateString()},
				{"SELProvinciaNascita", HtmlText(anp.ProvNascita)},
				{"SELComuneNascita", HtmlText(anp.CittaNascita)},
				{"TXBIndirizzo", HtmlText(anp.Indirizzo)},
				{"SELProvincia", HtmlText(anp.Provincia)},
				{"SELComune", HtmlText(anp.Citta)},
				{"SELCap", HtmlText(anp.Cap)},
				{"TXBTelefono", HtmlText(anp.Telefono)},
				{"TXBFax", HtmlText(anp.Fax)},
				{"TXBCellulare", HtmlText(anp.Cellulare)},
				{"TXBMail", HtmlText(anp.Mail)},
				{"TXBAlboMedicoNum", string.IsNullOrEmpty(anp.IscrizioneOrdineMediciNum)?string.Empty:HtmlText(anp.IscrizioneOrdineMediciNum+" ("+anp.OrdineAppartenenza+")")},
				{"TXBAlboOdontoiatraNum", string.IsNullOrEmpty(anp.IscrizioneOrdineOdontoiatriNum)?string.Empty:HtmlText(anp.IscrizioneOrdineOdontoiatriNum+" ("+anp.OrdineAppartenenza+")")},
				{"CKBSpecializzando", anp.Specializzando > 0 ? "Si" : "No"},
				{"SELAlboProfessione", HtmlText(anp.TipoProfessioneDesc)},
				{"SELAlboDisciplina", HtmlText(anp.TipoDisciplinaDesc)},
				{"SLCPosizioneProfessionale", HtmlText(anp.TipoProsizioneProfessionaleDesc)},
				{"TXBEnteAppartenenza", HtmlText(anp.EnteLavoro)},
				{"TXBEnteCitta", HtmlText(anp.CittaLavoro)},
				{"TXBEnteReparto", HtmlText(anp.RepartoLavoro)},
				{"LISTSessions", sessionsHtml},
				{"TXBInfoPagamento", infoPagamento},
				{"LINK", cancelWithoutNewUserLink},
				{"LINK2", certificateLink},
				{"LINK3", corsoLink+"&codice="+Uri.EscapeDataString(anp.CodiceFiscale ?? string.Empty)},
				{"LINK4", guidaLink},
				{"LINKCONFIRM", confirmLink},
				{"BARCODE", barCodeUrl},
				{"QRCODE", qrCodeUrl},
				{"CustomMailMessage", string.IsNullOrEmpty(anc.CustomMailMessage) ? string.Empty : string.Format("<p>{0}</p>", anc.CustomMailMessage)}
			});
			ws.Dispose();
			return parms;
		}
		/// <summary>
		/// Builds cancellation parameters. ENTE is set to the course title rather than the
		/// ApplicationName setting, and LINK is anp's cancelWithoutNewUserLink.
		/// </summary>
		public static string getParams_AnnullamentoMail_Messages(CMDANP anp, CMDANC anc, string MailSubject, string MailBody, string MailDescription) {
			CMDASO asoEntity = null;
			if(anc.SegreteriaId > 0) {
				asoEntity = new CMDASO();
				asoEntity.Load(anc.SegreteriaId);
			}

			string confirmLink, cancelLink, cancelWithoutNewUserLink, certificateLink, corsoLink, guidaLink;
			SendCoursePartecipationConfirmationMail_Links(anp.Id, out confirmLink, out cancelLink, out cancelWithoutNewUserLink, out certificateLink, out corsoLink, out guidaLink);

			return TemplateParametersForSpoolerMails(new Dictionary<string, string> {
				{"ENTE", anc.Titolo},
				{"SUBJECT", MailSubject},
				{"DESCRIPTION", MailDescription},
				{"BODY", MailBody},
				{"LINK", cancelWithoutNewUserLink}
			});
		}

		/// <summary>
		/// Renders course sessions as rows of one HTML table. First come all sessions with
		/// Selezionabile false, in result order. Then, when selSessionId is positive, the
		/// selectable session with that Id is added. A failed call or zero AffectedRows yields just
		/// the empty table tags. Example: fixed sessions A and B plus selectable C and D, with
		/// selSessionId pointing at D, give rows A, B, D.
		/// </summary>
		public static string GetHtml_SessionList(int idCourse, int selSessionId) {
			string ret = "<table style='width:100%'>";
			CMDWSXResponse wsres;
			using(SecureWS ws = new SecureWS()) {
				wsres = ws.CourseSessionsGet(idCourse);
			}
			if(wsres != null && wsres.ErrorCode == 0 && wsres.AffectedRows > 0) {
				System.Data.DataTable dt = wsres.DataSet.Tables[0];
				if(dt != null) {
					foreach(System.Data.DataRow dr in dt.Rows) {
						// The casts require Selezionabile to be a bool and Id an int. A DBNull in
						// either column throws.
						if(!(bool)dr["Selezionabile"])
							ret += getHtml_SessionRow(dr);
					}
					if(selSessionId > 0) {
						foreach(System.Data.DataRow dr in dt.Rows) {
							if((bool)dr["Selezionabile"] && (int)dr["Id"] == selSessionId)
								ret += getHtml_SessionRow(dr);
						}
					}
				}
			}
			return ret + "</table>";
		}
		/// <summary>
		/// Writes four table rows per session: description; start and end as weekday, day, month
		/// name, year and 24-hour time; venue; and address. Day and month names follow the current
		/// culture, and row values are not HTML-encoded.
		/// </summary>
		private static string getHtml_SessionRow(System.Data.DataRow row) {
			string strtpl = "{0:dddd d MMMM, yyyy - HH:mm}";
			return "<tr><th>Descrizione: </th><td colspan='3'><i>" + row["Descrizione"] + "</i></td></tr><tr><th>da:</th><td>" + string.Format(strtpl, row["DataInizio"]) + "</td><th>a:</th><td>" + string.Format(strtpl, row["DataFine"]) + "</td></tr><tr><th>Sede:</th><td colspan='3'>" + row["Sede"] + "</td></tr><tr><th></th><td colspan='3'>" + row["Indirizzo"] + "</td></tr>";
		}

		/// <summary>
		/// Fetches the template through GetMailMessage and replaces each placeholder with its value
		/// from param. param uses the format that TemplateParametersForSpoolerMails produces. Any
		/// failure returns an empty string. That includes a piece without %%%, where s[1] is out of
		/// range, and a key that appears twice, which makes ToDictionary throw.
		/// </summary>
		public static string GetParametrizedHtml(string mailTemplateName, string param) {
			string Messaggio;
			int posTemp;
			int posTemp2;
			int posTemp3;
			string strTitle;
			System.Text.RegularExpressions.Regex rx = null;

			try {
				using(SecureWS objSecureWS = new SecureWS()) {
					Messaggio = objSecureWS.GetMailMessage(mailTemplateName);
				}


				// Splitting on ### drops empty pieces. Each piece then splits on %%% into a key
				// and a value, and a value containing a further %%% is cut there. Example:
				// ENTE%%%X###LINK%%%y gives {ENTE: X, LINK: y}.
				var parDictionary = param.Split(new string[] { "###" }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split(new string[] { "%%%" }, StringSplitOptions.None)).ToDictionary(s => s[0], s => s[1]);

				//aggiorno i valori passati come parametri
				if(parDictionary.Count > 0) {
					foreach(KeyValuePair<string, string> kvp in parDictionary) {
						// Keys are used as regex patterns, case-insensitive. The "?" makes the
						// key's last character optional, so "%ENTE%" and "%ENT%" both match the
						// key ENTE. Replacements run in dictionary order, so a value that contains
						// another placeholder can be substituted again by a later key. The value is
						// inserted as it is, so a "$" in it is not read as a substitution.
						rx = new System.Text.RegularExpressions.Regex("\\%" + kvp.Key + "?\\%", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

						Messaggio = rx.Replace(Messaggio, m => kvp.Value);
					}
				}

				//estraggo l'oggetto per il titolo della mail da "title"
				posTemp = Messaggio.IndexOf("<title");
				posTemp2 = -1;

				if(posTemp >= 0)
					posTemp2 = Messaggio.IndexOf(">", posTemp);

				posTemp3 = Messaggio.IndexOf("</title");
				strTitle = string.Empty;

				// The title text lies between the > that closes the opening title tag and the
				// start of the closing tag, trimmed. Bad positions throw into the catch.
				if(posTemp > -1 && posTemp3 > -1)
					strTitle = Messaggio.Substring(posTemp2 + 1, posTemp3 - posTemp2 - 1).Trim();

				return Messaggio;
			} catch {
				return string.Empty;
			}
		}

		/// <summary>
		/// Builds the single-table dataset for the report. It takes the participant rows from
		/// CMDCommon.ANPGet and adds columns for course title, start date, address, venue, and QR
		/// and barcode bytes. A failure on a row leaves the rest of that row as it was and moves on
		/// to the next.
		/// </summary>
		private static System.Data.DataSet getDataSet(CMDANP anp, CMDANC corso) {
			System.Data.DataSet ds = new System.Data.DataSet();
			// popolo il data set da passare a Crystal con i dati corretti
			System.Data.DataTable dt = CMDCommon.ANPGet(anp.Id, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, 0, 0, 0, -1, -1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, -1, string.Empty, DateTime.MinValue, DateTime.MinValue, -1);
			dt.Columns.Add("Titolo", Type.GetType("System.String"));
			dt.Columns.Add("DataCorso", Type.GetType("System.String"));
			dt.Columns.Add("QrCode", Type.GetType("System.Byte[]"));
			dt.Columns.Add("BarCode", Type.GetType("System.Byte[]"));
			dt.Columns.Add("Logo", Type.GetType("System.Byte[]"));
			dt.Columns.Add("IndirizzoCorso", Type.GetType("System.String"));
			dt.Columns.Add("SedeCorso", Type.GetType("System.String"));

			foreach(System.Data.DataRow dr in dt.Rows) {
				try {
					byte[] barcodeArray = OBDAVIO.Lib.Data.Coding.QRCode.Encode(dr["CodiceFiscale"].ToString().ToUpper(), 100);
					dr["QrCode"] = barcodeArray;
					string barCodeFontFile = CMDCommon.Getkey("BarCodeFontFile");
					string barCodeFontFamily = CMDCommon.Getkey("BarCodeFontFamily");
					barcodeArray = OBDAVIO.Lib.Data.Coding.BarCode39.Encode(dr["CodiceFiscale"].ToString().ToUpper(), 72, false, string.Empty, barCodeFontFamily, barCodeFontFile);
					dr["BarCode"] = barcodeArray;
					dr["DataCorso"] = corso.DataInizio.ToString();
					dr["Titolo"] = corso.Titolo;
					dr["IndirizzoCorso"] = corso.Indirizzo + " " + corso.Comune + " " + corso.Luogo;
					dr["SedeCorso"] = corso.Sede;

					// imposto in chiaro le opzioni per lo specializzando SI/NO
					if(dr["Specializzando"].ToString() == "False")
						dr["Specializzando"] = "NO";
					else
						dr["Specializzando"] = "SI";

				} catch {
				}
			}
			dt.TableName = "Partecipanti";
			// Adding a copy puts a separate table in ds and leaves dt itself outside it.
			ds.Tables.Add(dt.Copy());

			return ds;
		}
		/// <summary>
		/// Appended to SiteUrl and followed by the course id in every COURSE_LINK.
		/// </summary>
		private static readonly string CourseRelativeUrl = "/Views/Eventi/Corso.aspx?corso=";

		/// <summary>
		/// Encodes with WebUtility.HtmlEncode. Example: a &amp; b becomes a &amp;amp; b, and a null
		/// value gives null.
		/// </summary>
		private static string HtmlText(string value) {
			return System.Net.WebUtility.HtmlEncode(value);
		}

		/// <summary>The error code and description of a failed response, empty ones when there is none.</summary>
		private static string ResponseError(CMDWSXResponse wsres) {
			// Example: ErrorCode 3 with description X gives "ErrorCode: 3 ", a newline, then "
			// ErrorDescription: X".
			return string.Format("ErrorCode: {0} {1} ErrorDescription: {2}", wsres?.ErrorCode, Environment.NewLine, wsres?.ErrorDescription);
		}
		#endregion
	}
}
