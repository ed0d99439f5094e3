namespace NorveVia.Kis.BL.Contracts
{
    /// <summary>
    /// Набор поддерживаемых типов сценариев
    /// </summary>
    public enum HybridLicensingScenarioType
    {
        /// <summary>
        /// Values are implicit from SignIn = 0 in declaration order, so new types belong at the end
        /// to keep existing numbers unchanged.
        /// </summary>
        SignIn,
        ActivationCode,
        ActivateEmbeddedTrial, // We don't need to show EULA
        ActivatePersonalTrial, // We need to show EULA
        ActivateFree,
        RemoveLicense,
        RemoveFreeLicense,
        ContinueMigration,
        ContinueMigrationWithSignIn,
        ContinueMigrationWithActivationCode,
        AddReserveCode,
        ActivateReservedLicense,
        ForceRenewLicense,
        ForceReplaceLicense,
        ChooseLicense,
        Reactivation,
        ActivatePreinstalledLicense,
        ActivateLicenseFromLicenseManager,
        ActivateTrialFromSellScreen,
        TransformFreeTier,
        LicenseTypeChangedToSubscription,
    }
}
