/*
 * Field attribute that tags an enum field with a license action type, an optional category and
 * restrictions, and one field may carry several of them. The three-argument constructor chains to
 * the two-argument one, so Type and Restrictions are set before Category.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    using System;

    using NorveVia.Platform.NativeInterop.Eka.Bl;
    using NorveVia.Kis.BL.Contracts.Account.Models;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class DetailedLicenseActionAttribute : BaseRestrictionAttribute
    {
        public DetailedLicenseActionAttribute(
            DetailedLicenseActionType type,
            LicenseRestriction restrictions = LicenseRestriction.None)
            : base(restrictions)
        {
            Type = type;
        }

        public DetailedLicenseActionAttribute(
            DetailedLicenseActionType type,
            DetailedLicenseActionCategory category,
            LicenseRestriction restrictions = LicenseRestriction.None)
            : this(type, restrictions)
        {
            Category = category;
        }

        public DetailedLicenseActionType Type { get; }

        /// <summary>
        /// Stays null when the constructor without a category is used, and
        /// DetailedLicenseAction.CreateAction then takes the category from its type map.
        /// </summary>
        public DetailedLicenseActionCategory? Category { get; }

        public LicenseState[] Requiremenets { get; }
    }
}
