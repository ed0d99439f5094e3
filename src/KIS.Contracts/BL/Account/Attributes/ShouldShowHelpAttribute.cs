/*
 * Help-display marker attribute that hands a LicenseRestriction flag set, defaulting to None, to
 * its base class.
 */
using NorveVia.Kis.BL.Contracts.Account.Models;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    public sealed class ShouldShowHelpAttribute : BaseRestrictionAttribute
    {
        public ShouldShowHelpAttribute(LicenseRestriction restrictions = LicenseRestriction.None)
            : base(restrictions)
        { }
    }
}
