/*
 * Checks the text that ToString gives for a DetailedPrimaryLicenseState: the type name followed by
 * braces, each property as "Name = value", and the fields of the wrapped LicenseCheckData inlined.
 * Unset nullable fields are written as null, and the actions appear as a bracketed,
 * comma-separated list of their own dumps.
 */
namespace NorveVia.Kis.BL.Contracts.Tests
{
    using System;
    using System.Collections.Generic;

    using Account.Models;
    using Account.Models.AdditionalInfo;
    using NorveVia.Platform.NativeInterop.Eka.Licensing.Facade.Product;
    using Xunit;

    public class ModelDumpTests
    {
        [Fact]
        public void PrimaryState_DumpsItsValuesInfoAndActions()
        {
            var state = new DetailedPrimaryLicenseState
            {
                DisplayedStatus = DisplayedLicenseStatus.ExpiresSoon,
                DetailedLicenseInfo = new DetailedLicenseInfo(new LicenseCheckData
                {
                    KeyType = KeyType.Subscription,
                    RemainingDays = 12,
                    SubscriptionProviderUrl = "https://provider.example"
                }),
                Actions = new List<DetailedLicenseAction> { DetailedLicenseAction.Renew, DetailedLicenseAction.ShowSupport }
            };

            var dump = state.ToString();

            Assert.StartsWith("DetailedPrimaryLicenseState {", dump);
            Assert.Contains("DisplayedStatus = ExpiresSoon", dump);
            Assert.Contains("KeyType = Subscription", dump);
            Assert.Contains("RemainingDays = 12", dump);
            Assert.Contains("SubscriptionProviderUrl = https://provider.example", dump);
            // LicenseLifespanInDays was never set, so the nullable uint prints as the word null
            // rather than as an empty value.
            Assert.Contains("LicenseLifespanInDays = null", dump);
            // Renew dumps with category Purchase and IsPrimaryAction True. The ShowSupport entry
            // is matched only by its start.
            Assert.Contains("Actions = [DetailedLicenseAction { Type = Renew, Category = Purchase, IsPrimaryAction = True }, " +
                "DetailedLicenseAction { Type = ShowSupport", dump);
        }
    }
}
