// Stand-in for the SourceGrid2 grid library: data models, which convert a cell's values and edit them in an
// editor control laid over the cell.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using SourceGrid2.Cells;

namespace SourceGrid2.DataModels
{
    /// <summary>Value type and conversion of a cell; it has no editor of its own (see EditorTextBox, EditorComboBox).</summary>
    public class DataModelBase
    {
        Control editorControl;
        GridVirtual editGrid;
        ICellVirtual editCell;
        Position editPosition;

        public DataModelBase(Type p_ValueType)
        {
            ValueType = p_ValueType;
        }

        public Type ValueType { get; }
        public bool EnableEdit { get; set; } = true;
        public EditableMode EditableMode { get; set; } = EditableMode.Default;
        public bool IsEditing => editCell != null;
        public Control EditorControl => editorControl;

        public virtual bool IsStringConversionSupported() => true;

        public virtual string ValueToDisplayString(object value) => value == null ? null : Convert.ToString(value, CultureInfo.CurrentCulture);

        /// <summary>Text typed in an editor as a value of ValueType; throws when the text does not convert.</summary>
        public virtual object StringToValue(string text)
        {
            if (ValueType == null || ValueType == typeof(string) || ValueType == typeof(object)) return text;
            if (string.IsNullOrEmpty(text)) return null;
            return TypeDescriptor.GetConverter(ValueType).ConvertFromString(null, CultureInfo.CurrentCulture, text);
        }

        /// <summary>Converts the value to ValueType when it is a text and hands it to the cell.</summary>
        public virtual void SetCellValue(ICellVirtual p_Cell, Position p_Position, object p_Value)
        {
            if (p_Value is string text && IsStringConversionSupported())
                p_Value = StringToValue(text);
            p_Cell.SetValue(p_Position, p_Value);
            p_Cell.Grid?.Invalidate();
        }

        /// <summary>The editor control, or null when the model has none.</summary>
        public virtual Control CreateEditorControl() => null;

        /// <summary>Creates the editor control now and puts it, hidden, on the grid.</summary>
        public void AttachEditorControl(GridVirtual grid)
        {
            if (editorControl == null)
            {
                editorControl = CreateEditorControl();
                if (editorControl == null) return;
                editorControl.Visible = false;
                editorControl.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) { InternalApplyEdit(); e.Handled = true; }
                    else if (e.KeyCode == Keys.Escape) { CancelEdit(); e.Handled = true; }
                };
                foreach (Control child in editorControl.Controls)
                    child.KeyDown += (s, e) =>
                    {
                        if (e.KeyCode == Keys.Enter) { InternalApplyEdit(); e.Handled = true; }
                        else if (e.KeyCode == Keys.Escape) { CancelEdit(); e.Handled = true; }
                    };
                editorControl.Leave += (s, e) =>
                {
                    if (!(editorControl is SourceLibrary.Windows.Forms.ComboBoxTyped combo && combo.IsDroppedDown))
                        InternalApplyEdit();
                };
            }
            if (editorControl.Parent != grid) grid.Controls.Add(editorControl);
        }

        /// <summary>Lays the editor over the cell, filled with the start value (a typed key) or the cell's value.</summary>
        public virtual void StartEdit(GridVirtual grid, ICellVirtual cell, Position position, object newStartEditValue)
        {
            if (IsEditing) InternalApplyEdit();
            AttachEditorControl(grid);
            if (editorControl == null) return;
            editGrid = grid;
            editCell = cell;
            editPosition = position;
            editorControl.Bounds = grid.GetCellRectangle(position);
            object value = newStartEditValue ?? cell.GetValue(position);
            if (editorControl is SourceLibrary.Windows.Forms.ComboBoxTyped combo)
                combo.Value = value;
            else
                editorControl.Text = newStartEditValue as string ?? ValueToDisplayString(value) ?? "";
            editorControl.Visible = true;
            editorControl.BringToFront();
            editorControl.Focus();
            if (editorControl is TextBoxBase textBox)
                textBox.SelectionStart = textBox.TextLength;
        }

        /// <summary>Ends the edit and gives the edited value to the cell; a text that does not convert leaves the cell as it was.</summary>
        protected void InternalApplyEdit()
        {
            if (!IsEditing) return;
            var cell = editCell;
            var position = editPosition;
            object value = editorControl is SourceLibrary.Windows.Forms.ComboBoxTyped combo ? combo.Value : editorControl.Text;
            EndEdit();
            try
            {
                SetCellValue(cell, position, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex.InnerException is FormatException)
            {
            }
        }

        public void ApplyEdit() => InternalApplyEdit();

        public void CancelEdit() => EndEdit();

        void EndEdit()
        {
            var grid = editGrid;
            editCell = null;
            editGrid = null;
            editorControl.Visible = false;
            grid?.Focus();
            grid?.Invalidate();
        }
    }

    /// <summary>Edits the value as text in a text box.</summary>
    public class EditorTextBox : DataModelBase
    {
        public EditorTextBox(Type p_ValueType) : base(p_ValueType)
        {
        }

        public override Control CreateEditorControl() => new TextBox { BorderStyle = BorderStyle.None, AutoSize = false };
    }

    /// <summary>Edits the value by choosing one of the standard values (or typing, when they are not exclusive).</summary>
    public class EditorComboBox : DataModelBase
    {
        public EditorComboBox(Type p_CellType, ICollection p_StandardValues, bool p_StandardValuesExclusive) : base(p_CellType)
        {
            StandardValues = p_StandardValues;
            StandardValuesExclusive = p_StandardValuesExclusive;
            EditableMode = EditableMode.SingleClick | EditableMode.F2Key;
        }

        public ICollection StandardValues { get; }
        public bool StandardValuesExclusive { get; }

        public override Control CreateEditorControl()
        {
            var combo = new SourceLibrary.Windows.Forms.ComboBoxTyped();
            combo.DropDownClosed += (s, e) => InternalApplyEdit();
            return combo;
        }

        public override void StartEdit(GridVirtual grid, ICellVirtual cell, Position position, object newStartEditValue)
        {
            base.StartEdit(grid, cell, position, newStartEditValue);
            if (EditorControl is SourceLibrary.Windows.Forms.ComboBoxTyped combo)
            {
                combo.StandardValues = StandardValues;
                combo.TextBox.ReadOnly = StandardValuesExclusive;
            }
        }
    }
}
