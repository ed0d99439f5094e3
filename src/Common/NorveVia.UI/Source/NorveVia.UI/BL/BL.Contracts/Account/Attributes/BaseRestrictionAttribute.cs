/*
 * Abstract attribute base that stores the license restrictions given at construction, with
 * LicenseRestriction.None when none are passed.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    using System;

    public abstract class BaseRestrictionAttribute : Attribute
    {
        protected BaseRestrictionAttribute(LicenseRestriction restrictions = LicenseRestriction.None)
        {
            Restrictions = restrictions;
        }

        public LicenseRestriction Restrictions { get; }
    }
}
