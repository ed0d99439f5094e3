/*
 * Snapshot of a LicenseCheckData: the constructor reads each listed field once, so later
 * reassignments on the source object do not show up here.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models.AdditionalInfo
{
    using System;

    using NorveVia.Platform.NativeInterop.Eka.Bl;
    using NorveVia.Platform.NativeInterop.Eka.Licensing.Facade.Product;

    public class DetailedLicenseInfo : DetailedLicenseInfoBase
    {
        /// <summary>
        /// licenseCheckData is dereferenced without a check, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        public DetailedLicenseInfo(LicenseCheckData licenseCheckData)
        {
            ExpirationDate = licenseCheckData.ExpirationDate;
            ProtectionLevel = licenseCheckData.ProtectionLevel;
            UpdaterLevel = licenseCheckData.UpdaterLevel;
            RemainingDays = licenseCheckData.RemainingDays;
            UnboundReason = licenseCheckData.UnboundReason;
            LicenseLifespanInDays = licenseCheckData.LicenseLifespanInDays;
            KeyType = licenseCheckData.KeyType;
            InvalidReason = licenseCheckData.InvalidReason;
            IsAccountBased = licenseCheckData.IsAccountBased;
            IsTrialOptOut = licenseCheckData.IsTrialOptOut;
            SubscriptionProviderUrl = licenseCheckData.SubscriptionProviderUrl;
        }

        public LicensingUnboundReason UnboundReason { get; }

        public ProtectionLevel ProtectionLevel { get; }

        public UpdaterLevel UpdaterLevel { get; }

        public DateTime ExpirationDate { get; }

        public KeyType KeyType { get; }

        /// <summary>
        /// Nullable count; DoesSatisfyRemainingDays returns false for null, so no remaining-days
        /// schedule matches a license whose count is unknown.
        /// </summary>
        public uint? RemainingDays { get; }

        public uint? LicenseLifespanInDays { get; }

        public InvalidReason InvalidReason { get; }

        public bool IsAccountBased { get; }

        public bool IsTrialOptOut { get; }

        public string SubscriptionProviderUrl { get; }
    }
}
