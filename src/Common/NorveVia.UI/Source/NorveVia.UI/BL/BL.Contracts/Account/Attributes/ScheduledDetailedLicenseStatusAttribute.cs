/*
 * Status attribute with a remaining-days schedule that DoesSatisfyRemainingDays can test. A
 * constructor sets either the list of day values or the From/To range and leaves the other null.
 * Both forms pass severity, source states and restrictions to the base.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    using System;

    using Models;
    using NorveVia.Platform.NativeInterop.Eka.Bl;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class ScheduledDetailedLicenseStatusAttribute : DetailedLicenseStatusAttribute, IDetailedLicenseSchedule
    {
        public ScheduledDetailedLicenseStatusAttribute(
            int[] remainingDays,
            LicenseStateSeverity severity,
            LicenseState[] sources,
            LicenseRestriction restrictions = LicenseRestriction.None)
            : base(severity, sources, restrictions)
        {
            RemainingDays = remainingDays;
        }

        public ScheduledDetailedLicenseStatusAttribute(
            int remainingDaysFrom,
            int remainingDaysTo,
            LicenseStateSeverity severity,
            LicenseState[] sources,
            LicenseRestriction restrictions = LicenseRestriction.None)
            : base(severity, sources, restrictions)
        {
            RemainingDaysFrom = remainingDaysFrom;
            RemainingDaysTo = remainingDaysTo;
        }

        /// <summary>
        /// With the list constructor both range bounds stay null, so only an exact day match can
        /// satisfy the schedule.
        /// </summary>
        public int[] RemainingDays { get; }

        public int? RemainingDaysFrom { get; }

        public int? RemainingDaysTo { get; }
    }
}
