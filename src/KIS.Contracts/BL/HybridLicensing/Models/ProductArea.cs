using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// PXL-32
    /// Перечисление возможных страниц, на которых отображается LocString
    /// </summary>
    [Flags]
    public enum ProductArea
    {
        None = 0,
        Account = 1 << 0,        //страница "Аккаунт"
        LicenseDetails = 1 << 1, //страница "Детальная лицензия"
        /// <summary>
        /// All is 3, Account | LicenseDetails; a new page is not in All unless added here.
        /// </summary>
        All = Account | LicenseDetails
    }
}
