using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Conditions;
using Common.Data.Input;
using MelteRio.Services;

namespace StatUs.UI.Views.MultiLayerImages
{
    /// <summary>
    /// The conditions under which a picture or a layer is drawn (a tree of And/Or groups of rules): a rule or a group
    /// can be removed and a group's operator switched. The edits go to a copy; OK hands it back as ConditionNode.
    /// </summary>
    public class FrmConditions : Form
    {
        private readonly TreeView tv = new TreeView { Dock = DockStyle.Fill, HideSelection = false };

        public FrmConditions()
        {
            Text = "Условия";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(600, 400);

            var btOperator = new Button { Text = "И / ИЛИ", AutoSize = true };
            var btRemove = new Button { Text = "Удалить", AutoSize = true };
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btOperator.Click += (s, e) =>
            {
                if (!(tv.SelectedNode?.Tag is ConditionNode node)) return;
                node.Operator = node.Operator == ConditionNodeOperator.And ? ConditionNodeOperator.Or : ConditionNodeOperator.And;
                Rebuild();
            };
            btRemove.Click += (s, e) =>
            {
                if (tv.SelectedNode?.Parent?.Tag is ConditionNode parent)
                {
                    if (tv.SelectedNode.Tag is ConditionNode node) parent.Nodes.Remove(node);
                    if (tv.SelectedNode.Tag is ConditionRule rule) parent.Rules.Remove(rule);
                    Rebuild();
                }
            };
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            pnButtons.Controls.AddRange(new Control[] { btCancel, btOk, btRemove, btOperator });
            Controls.Add(tv);
            Controls.Add(pnButtons);
            AcceptButton = btOk;
            CancelButton = btCancel;
        }

        public ConditionNode ConditionNode { get; private set; }

        public void Init(ConditionNode conditions)
        {
            ConditionNode = conditions == null ? new ConditionNode() : (ConditionNode)BinarySerializer.DeepCopy<object>(conditions);
            Rebuild();
        }

        private void Rebuild()
        {
            tv.Nodes.Clear();
            tv.Nodes.Add(NewNode(ConditionNode));
            tv.ExpandAll();
        }

        private static TreeNode NewNode(ConditionNode node)
        {
            var result = new TreeNode(node.Operator.DisplayName()) { Tag = node };
            result.Nodes.AddRange(node.Nodes.Select(NewNode).ToArray());
            result.Nodes.AddRange(node.Rules.Select(r => new TreeNode(r.ToString()) { Tag = r, ToolTipText = r.ToolTipText }).ToArray());
            return result;
        }
    }

    /// <summary>The conditions a new layer gets from its name.</summary>
    public static class ConditionParser
    {
        /// <summary>A copy of the conditions of a layer of that name in the other pictures; none: no conditions.</summary>
        public static ConditionNode Parse(MultiLayerImage[] imagesView, string layerName)
        {
            var same = imagesView?.SelectMany(i => i.Layers).FirstOrDefault(l => l.Name == layerName);
            return same?.Conditions == null ? new ConditionNode() : (ConditionNode)BinarySerializer.DeepCopy<object>(same.Conditions);
        }
    }
}
