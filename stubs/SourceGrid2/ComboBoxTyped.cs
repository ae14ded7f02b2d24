// Stand-in for SourceLibrary.dll (shipped with the SourceGrid2 grid library): the typed combo box that the grid's
// combo box editor shows over a cell: a text box, a drop-down button and a list of the standard values.
using System;
using System.Collections;
using System.Windows.Forms;

namespace SourceLibrary.Windows.Forms
{
    public class ComboBoxTyped : UserControl
    {
        readonly ListBox list = new ListBox { IntegralHeight = false, Visible = false };
        object value;

        public ComboBoxTyped()
        {
            Button = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            Button.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, Button.ClientRectangle, ButtonState.Flat);
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(TextBox);
            Controls.Add(Button);
            Button.Click += (s, e) => ShowListBox();
            TextBox.TextChanged += (s, e) => value = TextBox.Text;
            list.Click += (s, e) =>
            {
                if (list.SelectedItem != null) Value = list.SelectedItem;
                CloseList();
            };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedItem != null) Value = list.SelectedItem;
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) CloseList();
            };
            list.Leave += (s, e) => CloseList();
            Disposed += (s, e) => list.Dispose();
        }

        public TextBox TextBox { get; }
        public Button Button { get; }
        public ICollection StandardValues { get; set; }
        public bool IsDroppedDown => list.Visible;

        /// <summary>The chosen value; a typed text when the text box was edited.</summary>
        public object Value
        {
            get => value;
            set
            {
                TextBox.Text = value?.ToString() ?? "";
                this.value = value;
            }
        }

        public event EventHandler DropDownClosed;

        /// <summary>Opens the list of standard values under the box, on the window that holds it.</summary>
        public void ShowListBox()
        {
            var host = (Control)FindForm() ?? Parent;
            if (host == null) return;
            list.Items.Clear();
            if (StandardValues != null)
                foreach (var item in StandardValues) list.Items.Add(item);
            list.SelectedItem = value;
            if (list.Parent != host) host.Controls.Add(list);
            var location = host.PointToClient(PointToScreen(new System.Drawing.Point(0, Height)));
            int height = Math.Min(Math.Max(1, list.Items.Count), 10) * list.ItemHeight + 4;
            list.Bounds = new System.Drawing.Rectangle(location.X, location.Y, Math.Max(Width, 60), height);
            list.Visible = true;
            list.BringToFront();
            list.Focus();
        }

        void CloseList()
        {
            if (!list.Visible) return;
            list.Visible = false;
            DropDownClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
