/*
 * Base license state holding severity, status and the offered actions; the action list starts
 * empty rather than null but can be replaced through its setter.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    using System.Collections.Generic;

    using Attributes;
    using NorveVia.Platform.NativeInterop.Eka.Bl;

    public class DetailedLicenseState : SerializableModel
    {
        public LicenseStateSeverity Severity { get; set; }

        public DetailedLicenseStatus Status { get; set; }

        public List<DetailedLicenseAction> Actions { get; set; } = new List<DetailedLicenseAction>();
    }
}
