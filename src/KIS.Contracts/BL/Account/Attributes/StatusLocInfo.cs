namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Указывает, отображать информацию об устройстве или нет
    /// </summary>
    public enum DisplayType
    {
        /// <summary>
        /// Не отображать название устройства
        /// </summary>
        NotDisplay,
        /// <summary>
        /// Отображать название устройства
        /// </summary>
        Display
    }

    /// <summary>
    /// Информация о локализации статуса лицензии
    /// </summary>
    public class StatusLocInfo
    {
        /// <summary>
        /// Both values are fixed at construction and have no setters.
        /// </summary>
        public StatusLocInfo(DisplayType displayType, LocDifferences locDifferences)
        {
            DisplayType = displayType;
            // LocDifferences is a flags value, so one instance can hold several differences, e.g.
            // SubAccount | ExpiresToday.
            LocDifferences = locDifferences;
        }

        /// <summary>
        /// Тип отображения информации об устройстве для статуса лицензии
        /// </summary>
        public DisplayType DisplayType { get; }
        /// <summary>
        /// Различия в локализации
        /// </summary>
        public LocDifferences LocDifferences { get; }
    }
}
