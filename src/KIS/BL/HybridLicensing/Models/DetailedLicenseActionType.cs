/*
 * Lists the actions offered for a license. Members carry no explicit numbers, so each equals its
 * position, counting from Buy at 0; inserting or reordering members shifts every later value.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    /// <summary>
    /// Тип возможного действия для лицензии
    /// </summary>
    public enum DetailedLicenseActionType
    {
        /// <summary>
        /// Buy is 0, which is also the enum's default value.
        /// </summary>
        Buy,
        Renew,
        RenewFreeLicense,
        ShowProviderSite,
        ActivateReservedCode,
        TryToActivateReservedCodeAgain,
        ActivateFreeCode,
        AddReservedCode,
        UpdateBases,
        UpdateBlackList,
        ShowSupport,
        DeleteReservedCode,
        ShowMyDaldario,
        ChangeTier,
        Reactivate,
        ReplaceActivationCode,
        EditPaymentDetails,
        ChooseLicense,
        ResumeSubscription,
        DeleteActiveLicense,
        UpdateLicense,
        GotoDetails,
        ReplaceLicense
    }
}
