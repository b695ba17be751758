namespace RenbeDor.Model.Types
{
    /// <summary>
    /// Stato di un corso (ANC.TipoStato).
    /// </summary>
    public enum CMDENUStatoEvento
    {
        Terminato = 3,
        SegreterieOperative = 4,
        InvioAttestatiInCorso = 5,
        AttestatiInviati = 6,
        InvioMessageGruppoInCorso = 7
    }
}
