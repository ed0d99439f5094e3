using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Атрибут указывающий, что для лицензии необходимо показывать информацию о подключенном автопродлении
    /// </summary>
    public class ShowAutorenewalStatusAttribute : Attribute
    {
    }
}
