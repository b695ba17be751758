namespace RenbeDor.Model.Types
{
    /// <summary>
    /// Stato di una tessera (CMDDATUserCard.Stato); Any is the value that filters on no state.
    /// </summary>
    public enum CMDENUTipoStatoUserCard
    {
        Any = -1,
        StatoUserCardPersonale = 1
    }
}
