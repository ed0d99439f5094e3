namespace NorveVia.UI.Core.Log
{
    /// <summary>
    /// Имена компонентов, под которыми пишется трассировка
    /// </summary>
    public static class CoreTraceComponents
    {
        public const string DetailedLicenseStateProvider = nameof(DetailedLicenseStateProvider);
    }
}
