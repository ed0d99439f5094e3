/*
 * Tests the Graphviz DOT text built from scenario steps. Steps are numbered node0, node1 and so on
 * in the order they are reached, and each is printed once even when steps form a cycle. A step's
 * IDotPrintable properties become edges: a Description attribute supplies the edge label, and
 * DotSecondaryBranch draws the edge dotted with an empty arrowhead. A style opened with
 * DotStyleProvider.WithNewStyle colors the node and its outgoing edges. Branch elements such as
 * Redirect are passed through to their target and never drawn.
 */
namespace NorveVia.Kis.BL.Contracts.Tests
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.RegularExpressions;

    using Xunit;

    public class ScenarioGraphTests
    {
        private sealed class EnterCode : TestStep
        {
            [Description("code entered")]
            public IDotPrintable Next { get; set; }
        }

        private sealed class Finish : TestStep
        {
            [DotSecondaryBranch]
            public IScenarioStep Restart { get; set; }
        }

        /// <summary>
        /// A pass-through element: the graph skips it and names the branch after it.
        /// </summary>
        private sealed class Redirect : IDotPrintable
        {
            /// <summary>
            /// This is where the graph continues after the element; GetDotInfo returns it as the
            /// target.
            /// </summary>
            public IDotPrintable Target { get; set; }

            public DotKind GetDotInfo(out string title, out DotStyle style, out IDotPrintable target, out IEnumerable<DotBranchInfo> branches)
            {
                title = "redirect";
                style = null;
                target = Target;
                branches = null;
                // Returning Branch makes the exporter follow the target without drawing a node, so
                // the title "redirect" never reaches the output.
                return DotKind.Branch;
            }
        }

        [Fact]
        public void ToDot_PrintsStepsStylesAndBranches()
        {
            EnterCode enterCode;
            // Only steps built inside this using block take the red style, because TestStep
            // captures the current style when it is constructed.
            using (DotStyleProvider.WithNewStyle("red"))
            {
                enterCode = new EnterCode();
            }

            // Restart points back to enterCode, which forms a cycle that the export has to handle.
            var finish = new Finish { Restart = enterCode };
            enterCode.Next = finish;

            var dot = new ScenarioInfo(HybridLicensingScenarioType.ActivationCode, enterCode).ToDot();

            Assert.StartsWith("digraph ActivationCode {", dot);
            // Each label appears only once, so the Restart edge back to EnterCode reuses node0.
            Assert.Single(Regex.Matches(dot, "label=\"EnterCode\""));
            Assert.Single(Regex.Matches(dot, "label=\"Finish\""));
            Assert.Contains("node0 [label=\"EnterCode\",style=\"filled\",color=\"red\"];", dot);
            Assert.Contains("node0 -> node1 [style=\"solid\",arrowhead=\"normal\",label=\"code entered\",color=\"red\"];", dot);
            Assert.Contains("node1 -> node0 [style=\"dotted\",arrowhead=\"empty\",label=\"Restart\",color=\"black\"];", dot);
            // Finish was built outside any style and is printed with the rect shape; the styled
            // EnterCode gets no such line.
            Assert.Contains("node1 [shape=\"rect\"];", dot);
            Assert.DoesNotContain("node0 [shape=\"rect\"];", dot);
        }

        [Fact]
        public void ToDot_FollowsBranchElementsToTheirNode()
        {
            var finish = new Finish();
            // Both Redirect elements are skipped, so EnterCode becomes node0 and its Next edge
            // points straight to Finish as node1.
            var root = new Redirect { Target = new EnterCode { Next = new Redirect { Target = finish } } };

            var dot = root.ToDot("Flow");

            Assert.Contains("node0 [label=\"EnterCode\"];", dot);
            Assert.Contains("node0 -> node1 [style=\"solid\",arrowhead=\"normal\",label=\"code entered\",color=\"black\"];", dot);
            Assert.DoesNotContain("redirect", dot);
        }

        [Fact]
        public void ScenarioInfo_WithoutInitialStep_Throws()
        {
            // The constructor rejects a null initial step and names initialStep in the exception.
            var error = Assert.Throws<ArgumentNullException>(
                () => new ScenarioInfo(HybridLicensingScenarioType.SignIn, null));

            Assert.Equal("initialStep", error.ParamName);
        }
    }
}
