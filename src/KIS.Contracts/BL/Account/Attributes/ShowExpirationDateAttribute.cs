using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Атрибут указывающий, что для лицензии необходимо показывать информацию о дате окончании
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ShowExpirationDateAttribute : Attribute
    {
        /// <summary>
        /// Defaults to ProductArea.All, so the expiration date shows on both the Account and
        /// LicenseDetails pages.
        /// </summary>
        public ShowExpirationDateAttribute(ProductArea productArea = ProductArea.All)
        {
            ProductArea = productArea;
        }

        /// <summary>
        /// Область, в которой требуется показывать дату окончания
        /// </summary>
        public ProductArea ProductArea { get; set; }
    }
}
