using NorveVia.Kis.BL.Contracts.Account.Models;
using static NorveVia.UI.Core.Events;

namespace NorveVia.Kis.BL.Contracts.Account
{
    /// <summary>
    /// Объект, предоставляющий информацию о состояниях лицензии пользователя в детализированном виде
    /// </summary>
    public interface IDetailedLicenseStateProvider
    {
        /// <summary>
        /// Handlers receive a LicenseStates value as event data, the same type the LicenseStates
        /// property exposes.
        /// </summary>
        event DataEventHandler<LicenseStates> Changed;

        /// <summary>
        /// Информация о состояниях лицензии пользователя
        /// </summary>
        LicenseStates LicenseStates { get; }
    }
}
