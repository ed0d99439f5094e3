using System.Collections.Generic;

namespace NorveVia.Kis.BL.Contracts
{
    /// <summary>
    /// Объект, который может быть выведен в виде узла графа
    /// </summary>
    public interface IDotPrintable
    {
        /// <summary>
        /// Returns the kind and supplies title, style, target and branches through out parameters.
        /// </summary>
        DotKind GetDotInfo(out string title, out DotStyle style, out IDotPrintable target, out IEnumerable<DotBranchInfo> branches);
    }
}
