namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Детальный статус лицензии
    /// </summary>
    public enum DetailedLicenseStatus
    {
        None,
        Active,
        ExpiresSoon,
        Expired,
        Blocked
    }
}
