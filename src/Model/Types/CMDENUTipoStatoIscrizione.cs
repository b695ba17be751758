namespace RenbeDor.Model.Types
{
    /// <summary>
    /// Stato dell'iscrizione di un partecipante (ANP.TipoStatoIscrizione). 4 is the over-quota
    /// sign-up and 5 the booking for non-accredited professions.
    /// </summary>
    public enum CMDENUTipoStatoIscrizione
    {
        Presente = 2,
        Certificabile = 3,
        certificabile = Certificabile,
        dual = 6,
        SoloEnecm = 7,
        freqENECM_certificabile = 8,
        freqENECM_mancaEsameECM = 9
    }
}
