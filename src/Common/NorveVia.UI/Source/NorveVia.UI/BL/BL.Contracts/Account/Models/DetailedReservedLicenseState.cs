/*
 * Reserved license state that adds info holding the reserved code's masked form.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    using Account.Models.AdditionalInfo;

    public class DetailedReservedLicenseState : DetailedLicenseState
    {
        public DetailedLicenseCodeInfo DetailedLicenseInfo { get; set; }
    }
}
