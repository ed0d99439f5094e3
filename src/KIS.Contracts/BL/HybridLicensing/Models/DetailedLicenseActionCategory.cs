namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    /// <summary>
    /// Категория возможного действия для лицензии
    /// </summary>
    public enum DetailedLicenseActionCategory
    {
        /// <summary>
        /// Values are implicit from 0 in order, so inserting entries renumbers later ones.
        /// </summary>
        None,
        Update,
        Purchase,
        Delete,
        Question,
        NoneDisabled,
        ResumeSubscription
    }
}
