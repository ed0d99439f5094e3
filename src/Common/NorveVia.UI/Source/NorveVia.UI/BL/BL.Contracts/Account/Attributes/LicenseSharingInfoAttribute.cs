/*
 * Field attribute that pairs a severity with a sharing-status localization group; unlike the other
 * attributes here its properties have setters, and AllowMultiple keeps its default of false.
 */
using NorveVia.Platform.NativeInterop.Eka.Bl;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    using System;
    using Models;

    [AttributeUsage(AttributeTargets.Field)]
    public class LicenseSharingInfoAttribute: Attribute
    {
        public LicenseSharingInfoAttribute(LicenseStateSeverity severity, LicenseSharingStatusLocGroup status)
        {
            Severity = severity;
            StatusLocGroup = status;
        }

        public LicenseStateSeverity Severity { get; set; }

        public LicenseSharingStatusLocGroup StatusLocGroup { get; set; }
    }
}
