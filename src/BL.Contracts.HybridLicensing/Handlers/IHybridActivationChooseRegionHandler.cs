using NorveVia.UI.Core.Eka;

namespace NorveVia.Kis.BL.Contracts.HybridLicensing.Handlers
{
    public interface IHybridActivationChooseRegionHandler : IHybridActivationHandler, IUnknownInterface
    {
        /// <returns>True - переработанный код активации подтверждён, продолжаем сценарий активации с переработанным кодом</returns>
        bool Confirm();

        /// <returns>True - требуется смена аккаунта, отображаем страницу авторизации</returns>
        bool SwitchUser();

        /// <returns>True - необходимо предоставить пользователю возможность пропустить ошибку</returns>
        bool CanSkipError();

        /// <returns>True - пропустить ошибку, продолжаем сценарий активации с переработанным кодом, временно обслуживаемым в основном регионе</returns>
        bool SkipError();
    }
}
