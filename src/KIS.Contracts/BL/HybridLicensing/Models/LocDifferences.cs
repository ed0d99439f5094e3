using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Различия в локализации
    /// </summary>
    [Flags]
    public enum LocDifferences : uint
    {
        /// <summary>
        /// Нет различий
        /// </summary>
        NoDifferences = 0,
        /// <summary>
        /// Лицензия заканчивается сегодня
        /// </summary>
        ExpiresToday = 1 << 0,
        /// <summary>
        /// Лицензия установлена на субаккаунте
        /// </summary>
        SubAccount = 1 << 1,
        /// <summary>
        /// Лицензия - подписка
        /// </summary>
        Subscription = 1 << 2,
        /// <summary>
        /// Есть резервный кода
        /// </summary>
        HasReservedCode = 1 << 3,
    }
}
