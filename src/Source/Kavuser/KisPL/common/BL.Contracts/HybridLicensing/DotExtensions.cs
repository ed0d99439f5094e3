namespace NorveVia.Kis.BL.Contracts
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;

    using UI.Framework.Guards;

    public static class DotExtensions
    {
        /// <summary>
        /// Convenience overload that writes into a StringWriter and returns the accumulated text.
        /// </summary>
        public static string ToDot(this IDotPrintable root, string name)
        {
            var writer = new StringWriter();

            root.ToDot(name, writer);

            return writer.ToString();
        }

        /// <summary>
        /// Always reports the object as a Node titled with its runtime type name, with a null
        /// target. The branch sequence is lazy, so property getters run only when it is enumerated,
        /// and they run again on each enumeration.
        /// </summary>
        public static DotKind ReflectDotInfo(
            this IDotPrintable dotPrintable,
            out string title,
            out IDotPrintable target,
            out IEnumerable<DotBranchInfo> branches)
        {
            var type = dotPrintable.GetType();
            target = null;
            title = type.Name;

            // Only public instance properties whose declared type is assignable to IDotPrintable
            // become branches; other properties, including collections of printable objects, are
            // ignored.
            branches = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => typeof(IDotPrintable).IsAssignableFrom(p.PropertyType))
                .Select(
                    propertyInfo =>
                    {
                        var branchInfo = new DotBranchInfo
                        {
                            Title = propertyInfo.Name,
                            Target = (IDotPrintable)propertyInfo.GetValue(dotPrintable, null)
                        };

                        // DescriptionAttribute sets the edge label and DotSecondaryBranchAttribute
                        // marks the edge as secondary; inherited attributes are not read because
                        // inherit is false.
                        foreach (var attrObj in propertyInfo.GetCustomAttributes(false))
                        {
                            if (attrObj is DescriptionAttribute descriptionAttr)
                            {
                                branchInfo.Description = descriptionAttr.Description;
                            }
                            else if (attrObj is DotSecondaryBranchAttribute)
                            {
                                branchInfo.IsSecondary = true;
                            }
                        }

                        // Skips through objects that report Branch, so the edge points at the
                        // first real node; e.g. a property Next holding a branch titled Retry that
                        // targets node X yields an edge to X titled "Next (Retry)".
                        while (branchInfo.Target != null && branchInfo.Target.GetDotInfo(out var newTitle, out _, out var newTarget, out _) == DotKind.Branch)
                        {
                            branchInfo.Target = newTarget;
                            branchInfo.Title += $" ({newTitle})";
                        }

                        return branchInfo;
                    });

            return DotKind.Node;
        }

        public static void ToDot(this IDotPrintable root, string name, TextWriter output)
        {
            Guard.ArgumentIsNotNull(root, nameof(root));
            Guard.ArgumentIsNotNull(output, nameof(output));

            // The braces are doubled because WriteLine treats the text as a composite format
            // string. The name becomes both the graph identifier and its top label.
            output.WriteLine("digraph {0} {{", name);
            output.WriteLine("label = \"{0}\";", name);
            output.WriteLine("labelloc = t;");
            output.WriteLine("fontsize = 30;");

            // Maps each visited object to its generated node name. Entries are added before
            // branches are explored, so a shared node or a cycle is written only once.
            var visited = new Dictionary<IDotPrintable, string>();

            // A root that is only a branch is not drawn itself, and drawing starts at its target.
            if (root.GetDotInfo(out _, out _, out var target, out _) == DotKind.Branch)
            {
                ToDot(target, visited);
            }
            else
            {
                ToDot(root, visited);
            }

            output.WriteLine("}");

            void ToDot(IDotPrintable node, IDictionary<IDotPrintable, string> visited)
            {
                if (visited.TryGetValue(node, out _))
                {
                    return;
                }

                // Names follow visit order: the first node is node0, the next node1 and so on,
                // since the count grows by one per visit.
                var nodeName = $"node{visited.Count}";
                visited.Add(node, nodeName);

                // Objects that report Branch get a name but write no lines; only Node kinds
                // produce output.
                if (node.GetDotInfo(out var title, out var style, out _, out var branches)
                    == DotKind.Node)
                {
                    var moreOptions = style == null
                        ? string.Empty
                        : ",style=\"filled\"" + ",color=\"" + style.Color + "\"";

                    output.WriteLine("{0} [label=\"{1}\"{2}];", nodeName, title, moreOptions);

                    var hasOnlySecondaryBranches = true;
                    foreach (var branch in branches)
                    {
                        if (branch.Target == null)
                        {
                            continue;
                        }

                        // The target is visited first, so visited already holds its name when the
                        // edge line below is written.
                        ToDot(branch.Target, visited);

                        var branchDescription = string.IsNullOrEmpty(branch.Description) ?
                            branch.Title : branch.Description;
                        var styleValue = branch.IsSecondary ? "dotted" : "solid";
                        var arrowheadValue = branch.IsSecondary ? "empty" : "normal";
                        // Edges take the source node's style color, or black when it has no style.
                        string colorValue = style?.Color ?? "black";

                        output.WriteLine("{0} -> {1} [style=\"{2}\",arrowhead=\"{3}\",label=\"{4}\",color=\"{5}\"];",
                            nodeName,
                            visited[branch.Target],
                            styleValue,
                            arrowheadValue,
                            branchDescription,
                            colorValue);

                        if (!branch.IsSecondary)
                        {
                            hasOnlySecondaryBranches = false;
                        }
                    }

                    // A node with no primary outgoing edge is drawn as a rectangle; e.g. one whose
                    // only branches are secondary or null, or one with no branches at all.
                    if (hasOnlySecondaryBranches)
                    {
                        output.WriteLine("{0} [shape=\"rect\"];", nodeName);
                    }
                }
            }
        }
    }
}
