using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Атрибут должен навешиваться на субстатусы, при использовании которых требуется также
    /// использовать дополнительные коммуникации. Они будут набираться с помощью выбранного LocalizationConfidure
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class StatusWithCommunicationsAttribute : Attribute
    {
    }
}
