/*
 * License info for a code, holding only the masked form given to the constructor.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models.AdditionalInfo
{
    public class DetailedLicenseCodeInfo : DetailedLicenseInfoBase
    {
        public DetailedLicenseCodeInfo(string maskedCode)
        {
            MaskedCode = maskedCode;
        }

        public string MaskedCode { get; }
    }
}
