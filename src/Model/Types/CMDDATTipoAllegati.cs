namespace RenbeDor.Model.Types
{
    /// <summary>
    /// Tipo di allegato: il campo del record proprietario che ne riporta il nome del file.
    /// </summary>
    public enum CMDDATTipoAllegati
    {
        FileVuoto = 0,
        FileMessaggio,
        FileCorsoBrochure,
        FileCorsoDichiarazioneAssenzaConflittoInteresse,
        FileCorsoDichiarazioneAssenzaFinanziamenti,
        FileCorsoProgramma,
        FileCorsoRegolamento,
        FileCorsoSchedaIscrizione,
        FileMaterialeDidattico,
        FileMaterialeDidatticoSessione,
        FileCMDFile,
        FileCurriculumRelatoreCorso,
        FileCurriculumRelatore,
        ImmaginePrimaPagina,
        FotoUserCard,
        FotoCorso
    }
}
