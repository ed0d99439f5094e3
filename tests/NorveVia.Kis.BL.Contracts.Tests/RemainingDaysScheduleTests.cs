/*
 * Tests DoesSatisfyRemainingDays on both schedule attributes. A list of days matches only the
 * listed values and never null, and a from/to range matches both of its ends.
 */
namespace NorveVia.Kis.BL.Contracts.Tests
{
    using Account.Attributes;
    using Account.Models;
    using NorveVia.Platform.NativeInterop.Eka.Bl;
    using Xunit;

    public class RemainingDaysScheduleTests
    {
        [Fact]
        public void ListedDays_MatchOnlyThoseDays()
        {
            // The days array comes first and the action type second; with days 1, 3 and 7 only
            // those exact counts match.
            var schedule = new ScheduledDetailedLicenseActionAttribute(new[] { 1, 3, 7 }, DetailedLicenseActionType.Renew);

            Assert.True(schedule.DoesSatisfyRemainingDays(3));
            Assert.False(schedule.DoesSatisfyRemainingDays(5));
            // A null remaining-day count never satisfies a listed schedule.
            Assert.False(schedule.DoesSatisfyRemainingDays(null));
        }

        [Fact]
        public void Range_MatchesDaysFromToInclusive()
        {
            // This is a range of 2 to 7: both 2 and 7 match, while 1 and 8 fall outside.
            var schedule = new ScheduledDetailedLicenseStatusAttribute(
                2, 7, LicenseStateSeverity.Warning, new[] { LicenseState.Valid });

            Assert.True(schedule.DoesSatisfyRemainingDays(2));
            Assert.True(schedule.DoesSatisfyRemainingDays(7));
            Assert.False(schedule.DoesSatisfyRemainingDays(8));
            Assert.False(schedule.DoesSatisfyRemainingDays(1));
        }
    }
}
