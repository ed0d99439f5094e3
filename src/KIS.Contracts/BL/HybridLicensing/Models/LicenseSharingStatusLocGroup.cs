namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    /// <summary>
    /// Группа локализации статуса совместного использования лицензии
    /// </summary>
    public enum LicenseSharingStatusLocGroup
    {
        None,
        DevicesAvailable,
        DevicesLimitReached
    }
}
