/*
 * Holds which agreement type and tier were accepted; the setters are private, so only the
 * constructor assigns them.
 */
using NorveVia.Platform.NativeInterop.Eka.Bl;

namespace NorveVia.Kis.BL.Contracts.HybridLicensing
{
    public sealed class KpcAgreementAcceptanceInfo
    {
        public KpcAgreementAcceptanceInfo(KpcAgreementType acceptedAgreementType, uint acceptedAgreementTier)
        {
            AgreementType = acceptedAgreementType;
            AgreementTier = acceptedAgreementTier;
        }

        public KpcAgreementType AgreementType { get; private set; }

        public uint AgreementTier { get; private set; }
    }
}
