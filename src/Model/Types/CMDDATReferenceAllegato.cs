namespace RenbeDor.Model.Types
{
    /// <summary>
    /// Tipo del record a cui un allegato fa riferimento.
    /// </summary>
    public enum CMDDATReferenceAllegato
    {
        Nullo = 0,
        Messaggio,
        Corso,
        FotoCorso,
        MaterialeDidattico,
        MaterialeDidatticoSessione,
        File,
        UserCard,
        FullUserCard,
        CurriculumCorso,
        CurriculumRelatore,
        MessaggioPrimaPagina
    }
}
