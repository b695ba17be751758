namespace RenbeDor.Common
{
    /// <summary>
    /// Stato di un utente (CMDDATUser.StatusId); its values are the service's user states.
    /// </summary>
    public enum ENUUserStatus
    {
    }
}
