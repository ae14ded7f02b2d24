using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>
    /// The state of a tree a person sees, by the ids of its nodes' view models (node.Tag as IViewModel): the collapsed
    /// nodes (the others are expanded), the selected node and, with NeedTop, the node at the top of the view.
    /// </summary>
    public class TreeViewState
    {
        public TreeViewState(TreeView tv)
        {
            foreach (var node in Nodes(tv.Nodes))
            {
                if (node.Nodes.Count > 0 && !node.IsExpanded && Id(node) is string id)
                    CollapsedIds.Add(id);
            }
            SelectedId = tv.SelectedNode == null ? null : Id(tv.SelectedNode);
            TopId = tv.TopNode == null ? null : Id(tv.TopNode);
        }

        public List<string> CollapsedIds { get; } = new List<string>();

        public string SelectedId { get; set; }

        public string TopId { get; set; }

        /// <summary>Whether the node that was at the top is brought back to the top.</summary>
        public bool NeedTop { get; set; }

        public void Apply(TreeView tv)
        {
            foreach (var node in Nodes(tv.Nodes).ToArray())
            {
                var id = Id(node);
                if (id != null && CollapsedIds.Contains(id)) node.Collapse(true);
                else node.Expand();
                if (id != null && id == SelectedId) tv.SelectedNode = node;
                if (NeedTop && id != null && id == TopId) tv.TopNode = node;
            }
        }

        internal static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        private static string Id(TreeNode node) => (node.Tag as IViewModel)?.ViewModelId;
    }

    /// <summary>Rebuilding a tree inside this block keeps the state it had (a null state: all expanded).</summary>
    public sealed class TreeViewStateSaver : IDisposable
    {
        private readonly TreeView tv;
        private readonly TreeViewState state;

        public TreeViewStateSaver(TreeView tv, TreeViewState state)
        {
            this.tv = tv;
            this.state = state;
            tv.BeginUpdate();
        }

        public void Dispose()
        {
            try
            {
                if (state != null) state.Apply(tv);
                else tv.ExpandAll();
            }
            finally
            {
                tv.EndUpdate();
            }
        }
    }

    /// <summary>A tree node's view model that is only its id (group nodes of the data-base trees).</summary>
    public class ModelView : IViewModel
    {
        public string ViewModelId { get; set; }
    }
}
