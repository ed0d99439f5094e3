/*
 * Field attribute that maps a field to one DisplayedLicenseStatus; AllowMultiple is false, so each
 * field carries at most one such value.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    using System;

    using NorveVia.Kis.BL.Contracts.Account.Models;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class DisplayedLicenseStatusAttribute : Attribute
    {
        public DisplayedLicenseStatusAttribute(DisplayedLicenseStatus displayedLicenseTypeStatus)
        {
            DisplayedLicenseStatus = displayedLicenseTypeStatus;
        }

        public DisplayedLicenseStatus DisplayedLicenseStatus { get; }
    }
}
