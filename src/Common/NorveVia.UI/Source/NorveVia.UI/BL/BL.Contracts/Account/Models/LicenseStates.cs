/*
 * Groups an optional primary state and an optional reserved state, and exposes the non-null ones
 * as States for queries such as HasStateWithAction.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class LicenseStates
    {
        public LicenseStates(
            DetailedPrimaryLicenseState primaryLicenseState,
            DetailedReservedLicenseState reservedLicenseState)
        {
            // States lists the primary state first, then the reserved one, and skips nulls, so it
            // holds zero, one or two entries.
            var states = new List<DetailedLicenseState>(capacity: 2);

            if (primaryLicenseState != null)
            {
                states.Add(primaryLicenseState);
                PrimaryLicenseState = primaryLicenseState;
            }

            if (reservedLicenseState != null)
            {
                states.Add(reservedLicenseState);
                ReservedLicenseState = reservedLicenseState;
            }

            States = states;
        }

        public DetailedPrimaryLicenseState PrimaryLicenseState { get; }

        public DetailedReservedLicenseState ReservedLicenseState { get; }

        public IEnumerable<DetailedLicenseState> States { get; }

        /// <summary>
        /// True when any action in any held state has the given type; e.g. Buy present only on the
        /// reserved state still gives true, and with no states the result is false.
        /// </summary>
        public bool HasStateWithAction(DetailedLicenseActionType action) =>
            States.SelectMany(x => x.Actions)
                .Any(x => x.Type == action);
    }
}
