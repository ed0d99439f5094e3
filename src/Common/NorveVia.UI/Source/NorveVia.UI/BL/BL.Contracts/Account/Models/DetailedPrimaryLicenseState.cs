/*
 * Primary license state that adds display data to the base: displayed status, product areas for
 * expiration and remaining days, a license info snapshot, the sharing notification state and
 * several display flags. Every member is settable, and nothing checks them against each other.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    using Attributes;

    using AdditionalInfo;

    public class DetailedPrimaryLicenseState : DetailedLicenseState
    {
        public DisplayedLicenseStatus DisplayedStatus { get; set; }

        public bool IsImportantNotification { get; set; }

        public bool ShowAutorenewalStatus { get; set; }

        public ProductArea ExpirationDateArea { get; set; }

        public ProductArea RemainingDaysArea { get; set; }

        public DetailedLicenseInfo DetailedLicenseInfo { get; set; }

        public bool IsAbLicense { get; set; }

        public bool IsTrialOptOut { get; set; }

        public bool HasCommunication { get; set; }

        public bool ShouldShowHelp { get; set; }

        public LicenseSharingNotificationState LicenseSharingNotificationState { get; set; }
    }
}
