/*
 * Saves a user card whose only registration fields are the dental ones, reloads it by id and
 * checks the stored fields and the default state. It also checks the derived profession flags and
 * the lookup by card code. With only those fields set, IsOdontoiatra is true and both medical
 * flags are false.
 */
using System;
using RenbeDor.Model;
using RenbeDor.Model.Types;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDDATUserCardTests
    {
        public CMDDATUserCardTests(ServiceFixture service)
        {
        }

        [Fact]
        public void CardIsSavedLoadedBackAndTellsTheProfession()
        {
            var card = new CMDDATUserCard { UserId = 2, CATCode = "CAT-PROVA-1", DataEmissione = new DateTime(2026, 1, 5), Nome = "Giulia", Cognome = "Esposito",
                DataNascita = new DateTime(1985, 4, 12), LuogoNascita = "Salerno", ProvinciaNascita = "SA", CodiceFiscale = "SPSGLI85D52H703Z",
                DataIscrizioneAlboOdontoiatra = new DateTime(2012, 6, 1), NumeroIscrizioneOdontoiatra = "456", BARCode = "SPSGLI85D52H703Z", HasChip = true };
            Assert.True(card.Save(), card.LastError);
            Assert.True(card.Id > 0);

            var back = new CMDDATUserCard();
            Assert.True(back.Load(card.Id));
            Assert.Equal("CAT-PROVA-1", back.CATCode);
            // No state was set before saving, so the personal state is the one the card gets by
            // default.
            Assert.Equal(CMDENUTipoStatoUserCard.StatoUserCardPersonale, back.Stato_Enum);
            Assert.Equal(new DateTime(2012, 6, 1), back.DataIscrizioneAlboOdontoiatra);
            // An activation date never set comes back as DateTime.MinValue, not as null.
            Assert.Equal(DateTime.MinValue, back.DataAttivazione);
            Assert.True(back.HasChip);
            // Delete is expected to fail on this saved card, and the loaded fields are still read
            // afterwards.
            Assert.False(back.Delete());
            Assert.True(back.IsOdontoiatra);
            Assert.False(back.IsMedico);
            Assert.False(back.IsMedicoOdontoiatra);
            // Every filter except the card code is left open with zero, Any, DateTime.MinValue,
            // empty strings or -1, so the first row must be the card just saved.
            Assert.Equal(card.Id, CMDCommon.CMDDATUserCardGet(0, 0, (int)CMDENUTipoStatoUserCard.Any, (int)CMDENUTipoUserCard.Any, "CAT-PROVA-1", DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue,
                string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty,
                DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, string.Empty, -1, -1).Rows[0]["Id"]);
        }
    }
}
