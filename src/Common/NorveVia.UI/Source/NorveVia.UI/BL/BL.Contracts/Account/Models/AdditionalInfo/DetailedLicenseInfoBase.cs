/*
 * Empty common base for extra license info, inheriting the dump-based ToString.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models.AdditionalInfo
{
    public class DetailedLicenseInfoBase : SerializableModel
    {
    }
}
