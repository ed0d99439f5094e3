namespace NorveVia.Kis.BL.Contracts.HybridLicensing.Handlers
{
    /// <summary>
    /// Базовый интерфейс обработчиков шагов гибридной активации
    /// </summary>
    public interface IHybridActivationHandler
    {
    }
}
