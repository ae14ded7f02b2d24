// Stand-in for SourceLibrary.dll (shipped with the SourceGrid2 grid library): the typed combo box that the grid's
// combo box editor shows over a cell: a text box, a drop-down button and a list of the standard values.
using System;
using System.Collections;
using System.Windows.Forms;

namespace SourceLibrary.Windows.Forms
{
    public class ComboBoxTyped : UserControl
    {
        readonly ListBox list = new ListBox { BorderStyle = BorderStyle.None, IntegralHeight = false };
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
        object value;

        public ComboBoxTyped()
        {
            Button = new Button { Dock = DockStyle.Right, Width = 18, Text = "▼", TabStop = false };
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(TextBox);
            Controls.Add(Button);
            Button.Click += (s, e) => ShowListBox();
            TextBox.TextChanged += (s, e) => value = TextBox.Text;
            dropDown.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
            list.Click += (s, e) =>
            {
                if (list.SelectedItem != null) Value = list.SelectedItem;
                dropDown.Close();
            };
            dropDown.Closed += (s, e) => DropDownClosed?.Invoke(this, EventArgs.Empty);
        }

        public TextBox TextBox { get; }
        public Button Button { get; }
        public ICollection StandardValues { get; set; }
        public bool IsDroppedDown => dropDown.Visible;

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

        /// <summary>Opens the list of standard values under the box.</summary>
        public void ShowListBox()
        {
            list.Items.Clear();
            if (StandardValues != null)
                foreach (var item in StandardValues) list.Items.Add(item);
            list.SelectedItem = value;
            int height = Math.Min(Math.Max(1, list.Items.Count), 10) * list.ItemHeight + 4;
            list.Size = new System.Drawing.Size(Width, height);
            dropDown.Items[0].Size = list.Size;
            dropDown.Size = list.Size;
            dropDown.Show(this, 0, Height);
        }
    }
}
