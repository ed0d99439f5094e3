/*
 * Settable holder for the sharing notification's severity, its status localization group and
 * whether device usage should appear.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    using NorveVia.Platform.NativeInterop.Eka.Bl;

    public class LicenseSharingNotificationState
    {
        public LicenseStateSeverity Severity { get; set; }

        public LicenseSharingStatusLocGroup StatusLocGroup { get; set; }

        public bool ShouldShowDeviceUsage { get; set; }
    }
}
