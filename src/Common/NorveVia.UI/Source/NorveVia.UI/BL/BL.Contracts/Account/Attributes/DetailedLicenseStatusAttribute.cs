/*
 * Field attribute, repeatable per field, that pairs a status severity with the license states it
 * is derived from, plus restrictions passed to the base; all values are fixed at construction.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    using System;

    using NorveVia.Platform.NativeInterop.Eka.Bl;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class DetailedLicenseStatusAttribute : BaseRestrictionAttribute
    {
        public DetailedLicenseStatusAttribute(
            LicenseStateSeverity severity,
            LicenseState[] sources,
            LicenseRestriction restrictions = LicenseRestriction.None)
            : base(restrictions)
        {
            Severity = severity;
            Sources = sources;
        }

        public LicenseStateSeverity Severity { get; }

        public LicenseState[] Sources { get; }
    }
}
