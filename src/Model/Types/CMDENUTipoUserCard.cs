namespace RenbeDor.Model.Types
{
    /// <summary>
    /// Tipo di una tessera (CMDDATUserCard.TipoCarta); Any is the value that filters on no type.
    /// </summary>
    public enum CMDENUTipoUserCard
    {
        Any = -1,
        TipoUserCardNessuna = 0
    }
}
