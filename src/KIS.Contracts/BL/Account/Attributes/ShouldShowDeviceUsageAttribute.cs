using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Атрибут указывающий, что для лицензии необходимо показывать информацию об использованных устройствах
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ShouldShowDeviceUsageAttribute : Attribute
    {
    }
}
