using NorveVia.UI.Core.Eka;

namespace NorveVia.Kis.BL.Contracts.HybridLicensing.Handlers
{
    public interface IHybridActivationWaitingForInProductPurchasingHandler : IHybridActivationHandler, IUnknownInterface
    {
        /// <returns>Перейти на предыдущую страницу</returns>
        bool Back();

        /// <param name="code">Код активации, полученный в результате покупки в InProductPurchasing</param>
        /// <param name="partNumber">Артикул, за который покупка произведена</param>
        /// <returns>True - перейти на контрольную точку HybridActivationEnterCode</returns>
        bool ActivatePurchasedCode(string code, string partNumber);
    }
}
