using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Атрибут указывающий, что для лицензии необходимо показывать информацию о количестве оставшихся дней
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ShowRemainingDaysAttribute : Attribute
    {
        /// <summary>
        /// With no argument the area is ProductArea.All, which combines Account and LicenseDetails,
        /// so remaining days appear on both.
        /// </summary>
        public ShowRemainingDaysAttribute(ProductArea productArea = ProductArea.All)
        {
            ProductArea = productArea;
        }

        /// <summary>
        /// Область, в которой требуется показывать количество оставшихся дней
        /// </summary>
        public ProductArea ProductArea { get; set; }
    }
}
