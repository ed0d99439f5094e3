namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    /// <summary>
    /// Статус лицензии, отображаемый пользователю
    /// </summary>
    public enum DisplayedLicenseStatus
    {
        None,
        Active,
        ExpiresSoon,
        Expired
    }
}
