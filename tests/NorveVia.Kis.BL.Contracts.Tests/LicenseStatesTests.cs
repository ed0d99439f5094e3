/*
 * Tests LicenseStates: a null reserved state leaves States holding just the primary state, and
 * HasStateWithAction searches the reserved state's actions as well as the primary's.
 */
namespace NorveVia.Kis.BL.Contracts.Tests
{
    using System.Collections.Generic;

    using Account.Models;
    using Xunit;

    public class LicenseStatesTests
    {
        [Fact]
        public void NullReservedState_HoldsOnlyThePrimary()
        {
            var primary = new DetailedPrimaryLicenseState();

            // Null is accepted for the reserved state and is not added to States.
            var states = new LicenseStates(primary, null);

            Assert.Same(primary, Assert.Single(states.States));
            Assert.Null(states.ReservedLicenseState);
        }

        [Fact]
        public void HasStateWithAction_LooksIntoEveryState()
        {
            var reserved = new DetailedReservedLicenseState
            {
                Actions = new List<DetailedLicenseAction> { DetailedLicenseAction.ActivateReservedCode }
            };

            var states = new LicenseStates(new DetailedPrimaryLicenseState(), reserved);

            // The action can only be found through the reserved state, because the primary state
            // was given no actions.
            Assert.True(states.HasStateWithAction(DetailedLicenseActionType.ActivateReservedCode));
            Assert.False(states.HasStateWithAction(DetailedLicenseActionType.Buy));
        }
    }
}
