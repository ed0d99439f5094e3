namespace NorveVia.Kis.BL.Contracts.Tests
{
    using System.Collections.Generic;

    /// <summary>
    /// A caller's scenario step: its node is reflected, in the style current when it was made.
    /// </summary>
    public abstract class TestStep : IScenarioStep
    {
        /// <summary>
        /// Read when the step is constructed, not when the graph is printed. A step made inside
        /// WithNewStyle keeps that style afterwards.
        /// </summary>
        private readonly DotStyle _style = DotStyleProvider.CurrentStyle;

        public DotKind GetDotInfo(out string title, out DotStyle style, out IDotPrintable target, out IEnumerable<DotBranchInfo> branches)
        {
            style = _style;
            return this.ReflectDotInfo(out title, out target, out branches);
        }

        public void Execute() { }

        public void Initialize(IExecutionController executionController) { }

        public void OnTransitioned() { }

        /// <summary>
        /// The lifecycle members do nothing, so only the graph output of the step is exercised.
        /// </summary>
        public bool Restore() => true;

        public void Cleanup() { }

        public void OnCancelled() { }

        public void Dispose() { }
    }
}
