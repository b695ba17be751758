namespace RenbeDor.Model.Types
{
    /// <summary>
    /// Stato di un corso (ANC.TipoStato).
    /// </summary>
    public enum CMDENUStatoEvento
    {
        Terminato = 4,
        SegreterieOperative = 5,
        InvioAttestatiInCorso = 6,
        AttestatiInviati = 7,
        InvioMessageGruppoInCorso = 8
    }
}
