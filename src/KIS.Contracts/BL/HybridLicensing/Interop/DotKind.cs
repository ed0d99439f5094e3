namespace NorveVia.Kis.BL.Contracts
{
    /// <summary>
    /// Вид элемента графа
    /// </summary>
    public enum DotKind
    {
        /// <summary>
        /// Returned by GetDotInfo to tell whether the object prints as a node or a branch.
        /// </summary>
        Node,
        Branch,
    }
}
