// Stand-in for the native platform's interop assembly (NorveVia.Platform.NativeInterop), which is not available here.
namespace NorveVia.Platform.NativeInterop.Eka.Licensing.Facade.Product
{
    using System;

    public class LicenseCheckData
    {
        public DateTime ExpirationDate { get; set; }

        public ProtectionLevel ProtectionLevel { get; set; }

        public UpdaterLevel UpdaterLevel { get; set; }

        public uint? RemainingDays { get; set; }

        public LicensingUnboundReason UnboundReason { get; set; }

        public uint? LicenseLifespanInDays { get; set; }

        public KeyType KeyType { get; set; }

        public InvalidReason InvalidReason { get; set; }

        public bool IsAccountBased { get; set; }

        public bool IsTrialOptOut { get; set; }

        public string SubscriptionProviderUrl { get; set; }
    }
}
