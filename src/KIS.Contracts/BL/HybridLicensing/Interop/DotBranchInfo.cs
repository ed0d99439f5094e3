namespace NorveVia.Kis.BL.Contracts
{
    /// <summary>
    /// Информация о ветви графа
    /// </summary>
    public struct DotBranchInfo
    {
        public string Title;
        public string Description;
        /// <summary>
        /// Target is another printable object, so branches link graph elements together.
        /// </summary>
        public IDotPrintable Target;
        public bool IsSecondary;
    }
}
