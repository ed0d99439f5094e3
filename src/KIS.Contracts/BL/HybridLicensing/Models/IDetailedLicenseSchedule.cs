namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// RemainingDays must be ascending, for example {1, 3, 7}. Either bound may be null, since both
    /// are nullable.
    /// </summary>
    public interface IDetailedLicenseSchedule
    {
        /// <summary>
        /// Период в днях, показываемый при детальном отображении. Должен быть отсортирован по возрастанию.
        /// </summary>
        int[] RemainingDays { get; }

        /// <summary>
        /// Значение, до которого день применим.
        /// </summary>
        /// <remarks>
        /// Пример: days_remaining &lt;= 7
        /// </remarks>
        int? RemainingDaysFrom { get; }

        /// <summary>
        /// Значение, начиная с которого день будет применен.
        /// </summary>
        /// <remarks>
        /// Пример: 2 &lt;= days_remaining
        /// </remarks>
        int? RemainingDaysTo { get; }
    }
}
