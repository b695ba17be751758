/*
 * Covers users against the shared service: saving and reloading by id, by fiscal code, and by
 * fiscal code plus password. It also checks the messages for credentials that match no user or
 * more than one, and the lookup of the linked IAM record. NewUser builds a complete user, so each
 * test varies only the fiscal code and the password. The IAM test relies on records the service
 * already holds.
 */
using System;
using System.Data;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDDATUserTests
    {
        public CMDDATUserTests(ServiceFixture service)
        {
        }

        /// <summary>
        /// Citta is given a numeric code; the expected IndirizzoFull below shows it rendered as a
        /// town name.
        /// </summary>
        static CMDDATUser NewUser(string fiscalCode, string password)
        {
            return new CMDDATUser { CodiceFiscale = fiscalCode, Password = password, TipoUtente = 1, Nome = "Luca", Cognome = "Bianchi", Sesso = "M", Indirizzo = "Via Roma 5",
                Citta = "065116", CAP = "84121", Provincia = "SA", Mail = "luca.bianchi@example.it", DataNascita = new DateTime(1980, 1, 1), Specializzando = 0, EmailEnabled = 1, UserGrant = 2, StatusId = 1 };
        }

        [Fact]
        public void UserIsSavedAndLoadedBackByIdFiscalCodeAndCredentials()
        {
            var user = NewUser("BNZDPI83A31T913Y", "Bianchi.2026");
            Assert.True(user.Save(), user.LastError);
            Assert.True(user.Id > 0);

            var byId = new CMDDATUser();
            Assert.True(byId.Load(user.Id));
            Assert.Equal("Bianchi", byId.Cognome);
            Assert.Equal(new DateTime(1980, 1, 1), byId.DataNascita);
            Assert.Equal(0, byId.Specializzando);
            Assert.Equal(1, byId.EmailEnabled);
            // IndirizzoFull joins the street, the province in parentheses with the postal code,
            // and the town, as the expected string shows.
            Assert.Equal("Via Roma 5, (SA) 84121, Salerno", byId.IndirizzoFull);

            var byFiscalCode = new CMDDATUser();
            Assert.True(byFiscalCode.Load("BNZDPI83A31T913Y"));
            Assert.Equal(user.Id, byFiscalCode.Id);
            string message = string.Empty;
            var byCredentials = new CMDDATUser();
            // The credential overload reports a failure reason through the ref message instead of
            // throwing.
            Assert.True(byCredentials.Load("BNZDPI83A31T913Y", "Bianchi.2026", ref message));
            Assert.Equal(user.Id, byCredentials.Id);
            Assert.Equal("Medici", CMDCommon.UserTypeGet(byId.TipoUtente.ToString(), string.Empty, string.Empty).Rows[0]["Caption"]);
        }

        [Fact]
        public void CredentialsNotRecognisedOrNotUniqueAreRefused()
        {
            string message = string.Empty;
            var user = new CMDDATUser();
            Assert.False(user.Load("RSSMRC78S03F839W", "Sbagliata", ref message));
            // The leading space is part of the expected text.
            Assert.Equal(" Credenziali non riconosciute", message);

            // Saving the same fiscal code and password twice succeeds, so the clash shows only at
            // login, as non-unique credentials.
            Assert.True(NewUser("VRDNNA70A41H703P", "Doppia.2026").Save());
            Assert.True(NewUser("VRDNNA70A41H703P", "Doppia.2026").Save());
            Assert.False(user.Load("VRDNNA70A41H703P", "Doppia.2026", ref message));
            Assert.Equal(" Credenziali non uniche", message);
        }

        [Fact]
        public void IamRecordIsFoundByFiscalCode()
        {
            var user = new CMDDATUser { CodiceFiscale = "SPSGLI85D52H703Z" };
            // Load_IAMInfo searches by CodiceFiscale alone and fills Id_IAM; a code with no record
            // makes it return false.
            Assert.True(user.Load_IAMInfo());
            Assert.Equal(2, user.Id_IAM);
            Assert.Equal("SPSGLI85D52H703Z", CMDCommon.IA_AnagraficaGet(user.Id_IAM).Rows[0]["CodiceFiscale"]);
            // The tables query returns a DataSet whose first table is expected to have two rows.
            Assert.Equal(2, CMDCommon.IA_TablesGet().Tables[0].Rows.Count);

            user.CodiceFiscale = "NNNNNN00A01H703X";
            Assert.False(user.Load_IAMInfo());
        }
    }
}
