/*
 * Tests whether a remaining-days count matches a schedule, either by equalling one of its listed
 * values or by falling inside its inclusive From..To range; a null count never matches.
 */
using System.Linq;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    public static class DetailedLicenseScheduleExtensions
    {
        public static bool DoesSatisfyRemainingDays(this IDetailedLicenseSchedule schedule, uint? remainingDays)
        { 
            if (remainingDays == null)
            {
                return false;
            }

            if (schedule.RemainingDays?.Any(x => x == remainingDays) == true)
            {
                return true;
            }

            // The range counts only when both bounds are set; e.g. 5..10 matches 7 and 10 but not
            // 11.
            if (schedule.RemainingDaysFrom != null &&
                remainingDays >= schedule.RemainingDaysFrom &&
                schedule.RemainingDaysTo != null &&
                remainingDays <= schedule.RemainingDaysTo)
            {
                return true;
            }

            return false;
        }
    }
}
