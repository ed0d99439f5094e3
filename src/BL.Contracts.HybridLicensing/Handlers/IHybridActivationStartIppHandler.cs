namespace NorveVia.Kis.BL.Contracts.HybridLicensing.Handlers
{
    public interface IHybridActivationStartIppHandler
    {
        bool StartInProductPurchasing();
    }
}
