/*
 * A combo-box cell for a virtual grid whose edits are passed to subscribers as events and not
 * stored. The constructor wires a single-click EditorComboBox to the grid and makes it the cell's
 * DataModel. OnEditStarting clears the isAlreadyEdited flag. The first SetValue after that raises
 * ValueChanged, and any later SetValue in the same edit is ignored. The nested EditorComboBox
 * builds a flat typed combo box that opens its list when the text is clicked and applies the edit
 * when the list closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SourceGrid2;
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.DataModels;

namespace StatUs.UI.Controls.Grids.Base
{
    public abstract class BaseComboBoxCell<TItem, TGrid> : BaseCell<TItem, TGrid>
        where TItem : class
        where TGrid : BaseGrid<TItem>
    {
        /// <summary>
        /// Set by the first SetValue of an edit and cleared only in OnEditStarting, so ValueChanged
        /// fires at most once between two edit starts.
        /// </summary>
        bool isAlreadyEdited;
        protected BaseComboBoxCell(TGrid grid, Type p_CellType, ICollection p_StandardValues, bool p_StandardValuesExclusive)
            : base(grid)
        {
            // The combo look takes the grid's BorderColor, so that colour must be set before cells
            // are constructed.
            VisualModel = new MelteRio.Controls.Grid.ComboBoxVisualModel(grid.BorderColor);

            EditorComboBox editorComboBox = new EditorComboBox(p_CellType, p_StandardValues, p_StandardValuesExclusive)
            {
                EditableMode = EditableMode.SingleClick
            };

            editorComboBox.AttachEditorControl(grid);
            DataModel = editorComboBox;
        }

        #region IProducerConsumer Members

        public event ValueChangedEventHandler StartEditing;
        public event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// Nothing is written to the item here; subscribers of ValueChanged receive the position
        /// and new value and must apply it themselves.
        /// </summary>
        public override void SetValue(Position p_Position, object p_Value)
        {
            if (isAlreadyEdited)
                return;
            isAlreadyEdited = true;
            ValueChanged?.Invoke(this, new ValueChangedEventArgs(p_Position, this, p_Value));
        }

        #endregion

        #region CellVirtual Interface Implementation

        public override void StartEdit(Position p_Position, object p_NewStartEditValue)
        {
            try
            {
                // StartEditing subscribers see the start value before the base class opens the
                // editor.
                StartEditing?.Invoke(this, new ValueChangedEventArgs(p_Position, this, p_NewStartEditValue));
                base.StartEdit(p_Position, p_NewStartEditValue);
            }
            catch (Exception)
            {
            }
        }

        public override void OnEditStarting(PositionCancelEventArgs e)
        {
            // Resetting before the base call re-arms SetValue for the edit that is about to begin.
            isAlreadyEdited = false;
            base.OnEditStarting(e);
        }

        #endregion
    }

    public class EditorComboBox : SourceGrid2.DataModels.EditorComboBox
    {
        public EditorComboBox(Type p_CellType, ICollection p_StandardValues, bool p_StandardValuesExclusive) :
            base(p_CellType, p_StandardValues, p_StandardValuesExclusive)
        {
        }

        /// <summary>
        /// Returning false reports to the base editor that the cell value does not support string
        /// conversion.
        /// </summary>
        public override bool IsStringConversionSupported()
        {
            return false;
        }

        public override Control CreateEditorControl()
        {
            var l_ComboBox = new SourceLibrary.Windows.Forms.ComboBoxTyped()
            {
                BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control)
            };
            l_ComboBox.TextBox.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            l_ComboBox.TextBox.BorderStyle = BorderStyle.None;
            l_ComboBox.TextBox.Top = 2;
            l_ComboBox.TextBox.Left = 2;

            l_ComboBox.Button.FlatStyle = FlatStyle.Flat;
            l_ComboBox.Button.FlatAppearance.BorderSize = 0;

            // Closing the drop-down commits the chosen item at once through InternalApplyEdit,
            // which leads to the cell's SetValue.
            l_ComboBox.DropDownClosed += (s, e) => { InternalApplyEdit(); };
            // A click anywhere in the text area opens the list, so the user does not have to hit
            // the button.
            l_ComboBox.TextBox.Click += (s, e) => l_ComboBox.ShowListBox();

            return l_ComboBox;

        }
    }
}
