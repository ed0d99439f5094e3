/*
 * Builds a two-step scenario graph and prints it, then builds a primary and a reserved license
 * state and prints them along with two checks. ExampleStep subclasses capture the current dot
 * style when constructed and do nothing at run time, so the order of construction in Main decides
 * which style each step reports. Main links the steps into a cycle before ScenarioInfo renders it.
 * It then prints each state, whether any state has an ActivateReservedCode action, and a renew
 * reminder check against the primary state's remaining days.
 */
namespace NorveVia.Kis.BL.Contracts.Examples
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Account.Attributes;
    using Account.Models;
    using Account.Models.AdditionalInfo;
    using NorveVia.Platform.NativeInterop.Eka.Bl;
    using NorveVia.Platform.NativeInterop.Eka.Licensing.Facade.Product;

    /// <summary>
    /// A caller's scenario step: reports its node by reflection, in the style current when it was made.
    /// </summary>
    public abstract class ExampleStep : IScenarioStep
    {
        /// <summary>
        /// The initializer runs at construction, so a later change of style does not reach an
        /// existing step.
        /// </summary>
        private readonly DotStyle _style = DotStyleProvider.CurrentStyle;

        /// <summary>
        /// Only the style comes from the field; the title, target, branches and returned kind all
        /// come from ReflectDotInfo on this instance.
        /// </summary>
        public DotKind GetDotInfo(out string title, out DotStyle style, out IDotPrintable target, out IEnumerable<DotBranchInfo> branches)
        {
            style = _style;
            return this.ReflectDotInfo(out title, out target, out branches);
        }

        /// <summary>
        /// These lifecycle members are empty and Restore always returns true, so a step holds only
        /// its links and its style.
        /// </summary>
        public void Execute() { }

        public void Initialize(IExecutionController executionController) { }

        public void OnTransitioned() { }

        public bool Restore() => true;

        public void Cleanup() { }

        public void OnCancelled() { }

        public void Dispose() { }
    }

    public sealed class EnterCodeStep : ExampleStep
    {
        [Description("code accepted")]
        public IScenarioStep Next { get; set; }
    }

    public sealed class ActivatedStep : ExampleStep
    {
        [DotSecondaryBranch]
        public IScenarioStep Back { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            EnterCodeStep enterCode;
            // Creating the step inside the using block makes its field read CurrentStyle before
            // the object from WithNewStyle is disposed.
            using (DotStyleProvider.WithNewStyle("lightblue"))
            {
                enterCode = new EnterCodeStep();
            }

            // ActivatedStep is created after the block, and Back points at enterCode, so the graph
            // passed on is a cycle.
            enterCode.Next = new ActivatedStep { Back = enterCode };

            var scenario = new ScenarioInfo(HybridLicensingScenarioType.ActivationCode, enterCode);
            Console.WriteLine(scenario.ToDot());

            var licenseCheckData = new LicenseCheckData
            {
                ExpirationDate = new DateTime(2027, 1, 1),
                KeyType = KeyType.Commercial,
                ProtectionLevel = ProtectionLevel.Full,
                UpdaterLevel = UpdaterLevel.Full,
                RemainingDays = 7,
                LicenseLifespanInDays = 365,
                IsAccountBased = true
            };

            // Actions has no new, so the initializer calls Add on the collection the object
            // already holds.
            var primary = new DetailedPrimaryLicenseState
            {
                Severity = LicenseStateSeverity.Warning,
                Status = DetailedLicenseStatus.ExpiresSoon,
                DisplayedStatus = DisplayedLicenseStatus.ExpiresSoon,
                DetailedLicenseInfo = new DetailedLicenseInfo(licenseCheckData),
                Actions =
                {
                    DetailedLicenseAction.CreateAction(DetailedLicenseActionType.Renew),
                    DetailedLicenseAction.CreateAction(DetailedLicenseActionType.ShowSupport)
                }
            };

            var reserved = new DetailedReservedLicenseState
            {
                Severity = LicenseStateSeverity.Normal,
                Status = DetailedLicenseStatus.Active,
                DetailedLicenseInfo = new DetailedLicenseCodeInfo("*****-*****-*****-1A2B3"),
                Actions = { DetailedLicenseAction.CreateAction(DetailedLicenseActionType.ActivateReservedCode) }
            };

            var licenseStates = new LicenseStates(primary, reserved);
            foreach (var state in licenseStates.States)
            {
                Console.WriteLine(state);
            }

            Console.WriteLine(
                "Has a state with ActivateReservedCode: " +
                licenseStates.HasStateWithAction(DetailedLicenseActionType.ActivateReservedCode));

            var renewReminder = new ScheduledDetailedLicenseActionAttribute(new[] { 1, 3, 7, 14 }, DetailedLicenseActionType.Renew);
            Console.WriteLine(
                $"Renew reminder due at {primary.DetailedLicenseInfo.RemainingDays} remaining days: " +
                renewReminder.DoesSatisfyRemainingDays(primary.DetailedLicenseInfo.RemainingDays));
        }
    }
}
