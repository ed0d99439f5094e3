/*
 * Field attributes that each wrap one StatusLocInfo, pairing a DisplayType with LocDifferences
 * flags. The base attribute may repeat on a field, while the master and sub variants allow one
 * each. Every constructor ends in the two-argument base constructor, so StatusLocInfo is built
 * once and never changes. The sub variant always adds SubAccount to the flags.
 */
using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Атрибут локализации лицензии
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class StatusLocOptionsAttribute : Attribute
    {
        /// <summary>
        /// When only a display choice is given, LocDifferences defaults to NoDifferences.
        /// </summary>
        public StatusLocOptionsAttribute(DisplayType displayType)
            : this(LocDifferences.NoDifferences, displayType) { }

        /// <summary>
        /// When only differences are given, the device name is displayed by default.
        /// </summary>
        public StatusLocOptionsAttribute(LocDifferences locDifferences)
            : this(locDifferences, DisplayType.Display) { }

        public StatusLocOptionsAttribute(LocDifferences locDifferences, DisplayType displayType)
        {
            StatusLocInfo = new StatusLocInfo(displayType, locDifferences);
        }

        public StatusLocInfo StatusLocInfo { get; }

        /// <summary>
        /// Shared instance holding NoDifferences with Display; being static, one object serves all
        /// callers.
        /// </summary>
        public static StatusLocOptionsAttribute DefaultAttribute { get; } = new StatusLocOptionsAttribute(DisplayType.Display);
    }

    /// <summary>
    /// Явно определяет мастер статус
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class MasterStatusLocOptionsAttribute : StatusLocOptionsAttribute
    {
        public MasterStatusLocOptionsAttribute(LocDifferences locDifferences, DisplayType displayType)
            : base(locDifferences, displayType)
        { }
        public MasterStatusLocOptionsAttribute(DisplayType displayType)
            : base(displayType)
        { }
        public MasterStatusLocOptionsAttribute(LocDifferences locDifferences)
            : base(locDifferences)
        { }
    }

    /// <summary>
    /// Явно определяет субстатус
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class SubStatusLocOptionsAttribute : StatusLocOptionsAttribute
    {
        /// <summary>
        /// ORs SubAccount into the passed flags, e.g. Subscription (4) becomes Subscription |
        /// SubAccount (6); passing SubAccount again changes nothing.
        /// </summary>
        public SubStatusLocOptionsAttribute(LocDifferences locDifferences, DisplayType displayType)
            : base(locDifferences | LocDifferences.SubAccount, displayType)
        { }
        public SubStatusLocOptionsAttribute(DisplayType displayType)
            : base(LocDifferences.SubAccount, displayType)
        { }
        public SubStatusLocOptionsAttribute(LocDifferences locDifferences)
            : base(locDifferences | LocDifferences.SubAccount)
        { }
    }
}
