/*
 * Action attribute with a remaining-days schedule, so it can be passed to
 * DoesSatisfyRemainingDays. Each constructor sets either an explicit list of days or a From/To
 * range, and the other stays null. The list form leaves Category null, so the category comes from
 * the action type map; the range form requires an explicit category.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    using System;

    using Models;
    using NorveVia.Platform.NativeInterop.Eka.Bl;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class ScheduledDetailedLicenseActionAttribute : DetailedLicenseActionAttribute, IDetailedLicenseSchedule
    {
        public ScheduledDetailedLicenseActionAttribute(
            int[] remainingDays,
            DetailedLicenseActionType type,
            LicenseRestriction restrictions = LicenseRestriction.None)
            : base(type, restrictions)
        {
            RemainingDays = remainingDays;
        }

        public ScheduledDetailedLicenseActionAttribute(
            int remainingDaysFrom,
            int remainingDaysTo,
            DetailedLicenseActionType type,
            DetailedLicenseActionCategory category,
            LicenseRestriction restrictions = LicenseRestriction.None)
            : base(type, category, restrictions)
        {
            RemainingDaysFrom = remainingDaysFrom;
            RemainingDaysTo = remainingDaysTo;
        }

        public int[] RemainingDays { get; }

        public int? RemainingDaysFrom { get; }

        public int? RemainingDaysTo { get; }
    }
}
