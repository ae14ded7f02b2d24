/*
 * Lets the user edit the insets of a private deep copy of the owner's schema, listed in a
 * virtual-mode grid beside a schema view. Each edit follows the same path: deep-copy Schema,
 * change the copy, and hand it to undoManager as a SchemaEditorCmd. When the manager raises
 * SchemaEditorChanged, the form recalculates and calls Rebuild. Rebuild refreshes the controls
 * while the updating flag is raised, so the change handlers ignore values set from code. Save
 * pushes the edited schema into the owner's own undo manager, and closing with unsaved edits asks
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Controls;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.BL.Model;
using NoBugException = MelteRio.BL.NoBugException;
using System.Threading.Tasks;
using StatUs.UI.Properties;

namespace StatUs.UI.Views
{
	public partial class FrmInsetEditor : Form, ISchemaEditor, IResultUsing
	{
		#region Поля
		private readonly SchemaEditorForm owner;
		/// <summary>
		/// Its InsetsView fills cbInsets and colMark in the same order, so
		/// cbInsets_SelectedIndexChanged can index InsetsView directly by the combo box's
		/// SelectedIndex.
		/// </summary>
		private readonly MelteRio.BL.Model.Model model;
		/// <summary>
		/// Starts true so that change events raised while the designer sets up the controls are
		/// ignored. The first Rebuild in the constructor clears it in its finally block.
		/// </summary>
		private bool updating = true;
		/// <summary>
		/// Cleared after each successful recalculation and set by a successful Save. It drives
		/// btSave.Enabled and the save prompt on closing.
		/// </summary>
		private bool isSaved = true;
		private readonly UndoRedoManager undoManager = new UndoRedoManager(); 
		private readonly LoadPainter painter = new LoadPainter();
		/// <summary>
		/// Same colour as the grid's default cell background, used for the read-only-looking
		/// columns.
		/// </summary>
		private static readonly Color greyColor = Color.FromArgb(235, 235, 235);
		#endregion Поля
		#region Конструкторы
		public FrmInsetEditor(SchemaEditorForm owner, MelteRio.BL.Model.Model model)
		{
			InitializeComponent();
			pnInput.AutoHeightButtons();
			// Works on a copy so that nothing reaches the owner's schema until Save.
			Schema = BinarySerializer.DeepCopy(owner.Schema);
			this.owner = owner;
			this.model = model;
			// Every executed, undone or redone command reaches this handler, which recomputes
			// results before Rebuild redraws them.
			undoManager.SchemaEditorChanged += (s, e) =>
			                                   {
			                                   	Calculate();
			                                   	Rebuild();
			                                   };
			var insetsDB = model.InsetsView.Select(i => i.Name).ToArray();
			// The items must be loaded before Rebuild, which sets cbInsets.Text and fills colMark
			// cells by name.
			cbInsets.Items.AddRange(insetsDB);
			colMark.Items.AddRange(insetsDB);
			Rebuild();
			CtrlSchemaEditor.Reload(owner, false);
			CtrlSchemaEditor.NoFocusedControls = new Control[] { menu };
			// Activation of the schema view is started on a background task once the form is first
			// shown.
			Shown += (s, e) => new Task(CtrlSchemaEditor.Activate).Start();
		}

		/// <summary>
		/// Results are recomputed in place on Schema. Only a successful run marks the form unsaved;
		/// a failure is reported and leaves isSaved as it was.
		/// </summary>
		private void Calculate()
		{
			try {
				SchemaCalculator.Recalculate(model, Schema, -1, false);
				isSaved = false;
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		#endregion Конструкторы
		#region ISchemaEditor implementation
		public Schema Schema { get; set; }
		public int NeedOptimizePos { get; set; }
		public EditorDialogResult EditorDialogResult { get; set; }
		public Ice IsIce => owner.IsIce;
		public Seismic IsSeismic => owner.IsSeismic;
		public Fem IsFem => owner.IsFem;
		#endregion
		#region EventHandlers
		/// <summary>
		/// KeyPreview is on, so these shortcuts work whichever control has focus. Ctrl+Z undoes,
		/// Ctrl+Shift+Z redoes, and Ctrl+Enter closes with OK, which still passes through the save
		/// prompt in FormClosing.
		/// </summary>
		private void InsetEditorForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Close();
			if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
				undoManager.Undo(1);
			if (e.Control && e.Shift && e.KeyCode == Keys.Z)
				undoManager.Redo(1);
			if (e.Control && e.KeyCode == Keys.Enter) {
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		
		private void btUndo_Click(object sender, EventArgs e)
		{
			undoManager.Undo(1);
		}

		private void btRedo_Click(object sender, EventArgs e)
		{
			undoManager.Redo(1);
		}

		private void btMZeroShow_Click(object sender, EventArgs e)
		{
			try {
				CtrlSchemaEditor.IsShowMZero = !CtrlSchemaEditor.IsShowMZero;
				// The button is highlighted blue while zero-moment points are shown.
				btMZeroShow.BackColor = CtrlSchemaEditor.IsShowMZero ? Color.FromArgb(0, 153, 255) : CtrlSchemaEditor.BackColor;
			}
			catch (Exception ex) {
				MessageService.Error(ex);
			}
		}

		private void btCenter_Click(object sender, EventArgs e)
		{
			CtrlSchemaEditor.Reload(this, true);
		}

		private void btInsetIsAuto_Click(object sender, EventArgs e)
		{
			try {
				var subSystemDB = Schema.CommonData.SubSystemDB;
				// Choosing the mode that is already active returns early, so no empty undo step is
				// recorded.
				if (subSystemDB.IsInsetZAuto && subSystemDB.InsetZAutoMode == InsetZAutoMode.AutoDistance)
					return;
				var newSchema = BinarySerializer.DeepCopy(Schema);
				newSchema.CommonData.SubSystemDB.IsInsetZAuto = true;
				newSchema.CommonData.SubSystemDB.InsetZAutoMode = InsetZAutoMode.AutoDistance;
				undoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void btIsAutoMZero_Click(object sender, EventArgs e)
		{
			try {
				var subSystemDB = Schema.CommonData.SubSystemDB;
				if (subSystemDB.IsInsetZAuto && subSystemDB.InsetZAutoMode == InsetZAutoMode.AutoMZero)
					return;
				var newSchema = BinarySerializer.DeepCopy(Schema);
				newSchema.CommonData.SubSystemDB.IsInsetZAuto = true;
				newSchema.CommonData.SubSystemDB.InsetZAutoMode = InsetZAutoMode.AutoMZero;
				undoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void Rebuild()
		{
			try {
				updating = true;
				var v = Schema.CommonData.SubSystemDB;
				var isAuto = v.IsInsetZAuto;
				miAutoDistance.Checked = isAuto && v.InsetZAutoMode == InsetZAutoMode.AutoDistance;
				miAutoMZero.Checked = isAuto && v.InsetZAutoMode == InsetZAutoMode.AutoMZero;
				miAutoDistance.Text = $@"Расположить вставки""{v.InsetDB}"" на расстоянии {v.DistInsetToBracket}м выше кронштейнов на перекрытиях";
				// Shows "Различные" when inset names differ. With no insets, Any() is false
				// without evaluating its predicate, so InsetsDB[0] is never read and the text
				// becomes empty.
				cbInsets.Text = Schema.InsetsDB.Any(b => b.Name != Schema.InsetsDB[0].Name) ? "Различные"
					: Schema.InsetsDB.Any() ? Schema.InsetsDB[0].Name : "";
				nudDistInsetToBracket.Value = (decimal)v.DistInsetToBracket;
				// In virtual mode the row count is the only link to the data; Invalidate then
				// re-requests every cell value.
				if (dgvInsets.RowCount != Schema.InsetsDB.Length) {
					dgvInsets.RowCount = Schema.InsetsDB.Length;
				}
				dgvInsets.Invalidate();
				btDelete.Enabled = btClear.Enabled = Schema.InsetsDB.Any();
				CtrlSchemaEditor.Reload(Schema, null, false);
				btSave.Enabled = !isSaved;
				btUndo.Enabled = undoManager.CanUndo;
				btRedo.Enabled = undoManager.CanRedo;
				// Marks every cell of a manually placed inset with a tooltip; the number cell of
				// such an inset is also drawn bold in CellFormatting.
				for (int i = 0; i < dgvInsets.ColumnCount; i++) {
					for (int j = 0; j < dgvInsets.RowCount; j++) {
						if (!Schema.InsetsDB[j].IsAuto) {
							dgvInsets[i, j].ToolTipText = @"Вставка поставлена вручную";
						}
					}
				}
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				updating = false;
			}
		}

		private void cbInsets_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// Picking a catalogue inset replaces every inset in the schema with a copy of it,
				// keeping each old position Z.
				var insetDB = model.InsetsView[cbInsets.SelectedIndex];
				if (Schema.CommonData.SubSystemDB.InsetDB.Equals(insetDB))
					return;
				var newEnv = BinarySerializer.DeepCopy(Schema);
				newEnv.CommonData.SubSystemDB.InsetDB = insetDB;
				for (int i = 0; i < newEnv.InsetsDB.Length; i++) {
					newEnv.InsetsDB[i] = BinarySerializer.DeepCopy(insetDB);
					newEnv.InsetsDB[i].Z = Schema.InsetsDB[i].Z;
				}
				undoManager.Execute(new SchemaEditorCmd(this, newEnv, -1));
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudDistInsetToBracket_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				var newVal = (double)nudDistInsetToBracket.Value;
				// Leaves when the schema already holds this distance, so reloading the same value
				// adds no undo step. A new distance also selects the AutoDistance mode.
				if (Schema.CommonData.SubSystemDB.DistInsetToBracket.Is(newVal))
					return;
				var newEnv = BinarySerializer.DeepCopy(Schema);
				newEnv.CommonData.SubSystemDB.DistInsetToBracket = newVal;
				newEnv.CommonData.SubSystemDB.InsetZAutoMode = InsetZAutoMode.AutoDistance;
				undoManager.Execute(new SchemaEditorCmd(this, newEnv, -1));
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void dgvInsets_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			try {
				// Rows past the end of InsetsDB, for example while the grid's row count lags
				// behind, are left unformatted.
				if (e.RowIndex > Schema.InsetsDB.Length - 1)
					return;
				var pos = e.RowIndex;
				var c = ((DataGridView)sender).Columns[e.ColumnIndex];
				if (c == colNum) {
					e.CellStyle.BackColor = greyColor;
					if (!Schema.InsetsDB[pos].IsAuto) {
						e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
					}
				}
				if (c == colZ) {
					e.CellStyle.BackColor = Color.White;
				}
				if (c == colMark) {
					e.CellStyle.BackColor = greyColor;
				}
				if (c == colMoment) {
					// Colour follows the largest wind moment over all results, on a 0 to 0.5
					// scale. Stress uses a 0 to R scale, where R is the inset's own value.
					var val = Schema.Results.Max(r => r.InsetResults[pos].MomentWindMax);
					e.CellStyle.BackColor = painter.GetColorByLoad(val, 0, 0.5, LoadMode.Force, false);
				}
				if (c == colStress) {
					var val = Schema.Results.Max(r => r.InsetResults[pos].StressMax);
					e.CellStyle.BackColor = painter.GetColorByLoad(val, 0, Schema.InsetsDB[pos].R, LoadMode.Stress, true);
				}
				painter.PaintSelection(e);
			}
			catch (ArgumentOutOfRangeException) {
				// ignored
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void dgvInsets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try {
				if (e.RowIndex > Schema.InsetsDB.Length - 1)
					return;
				var pos = e.RowIndex;
				var c = ((DataGridView)sender).Columns[e.ColumnIndex];
				if (c == colNum)
					e.Value = pos + 1;
				if (c == colZ)
					e.Value = Schema.InsetsDB[pos]?.Z;
				if (c == colMark)
					e.Value = Schema.InsetsDB[pos]?.Name;
				if (c == colMoment)
					e.Value = Schema.Results.Max(r => r.InsetResults[pos].MomentWindMax);
				if (c == colStress) {
					var val = Schema.Results.Max(r => r.InsetResults[pos].StressMax);
					// The stress cell shows the worst stress over all results, compared against
					// the inset's R.
					e.Value = GetCheckingValue(val, Schema.InsetsDB[pos]?.R ?? 0);
				}
			}
			catch (ArgumentOutOfRangeException) {
				// ignored
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void dgvInsets_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			try {
				if (e.RowIndex > Schema.InsetsDB.Length - 1)
					return;
				var pos = e.RowIndex;
				var c = ((DataGridView)sender).Columns[e.ColumnIndex];
				var newEnv = BinarySerializer.DeepCopy(Schema);
				if (c == colZ) {
					// Z must lie strictly between 0 and the beam length. After the edit the insets
					// are re-sorted by Z, so the edited row may move.
					var val = StringMethods.ToDouble(e.Value.ToString());
					if (val <= 0) {
						MessageService.Error("Введите положительное число");
						return;
					}
					if (val >= Schema.BeamDB.Length) {
						MessageService.Error($"Продолжение невозможно.\nВведите значение меньше длины балки ({Schema.BeamDB.Length})");
						return;
					}
					newEnv.InsetsDB[pos].Z = val;
					newEnv.InsetsDB[pos].IsAuto = false;
					newEnv.InsetsDB = newEnv.InsetsDB.OrderBy(i => i.Z).ToArray();
				}
				else if (c == colMark) {
					// The mark is looked up by name in the catalogue, and the copy keeps the old
					// position but counts as placed by hand.
					var inset = model.InsetsView.First(i => i.Name == e.Value.ToString());
					newEnv.InsetsDB[pos] = BinarySerializer.DeepCopy(inset);
					newEnv.InsetsDB[pos].Z = Schema.InsetsDB[pos].Z;
					newEnv.InsetsDB[pos].IsAuto = false;
				}
				else
					return;
				// The copy is built before asking for confirmation; declining discards it. Every
				// accepted grid edit turns automatic placement off.
				if (!WarningService.IsInsetByHand(this))
					return;
				newEnv.CommonData.SubSystemDB.IsInsetZAuto = false;
				undoManager.Execute(new SchemaEditorCmd(this, newEnv, -1));
			}
			catch (NoBugException ex) {
				MessageService.Error(ex.Message);
			}
			catch (ArgumentOutOfRangeException) {
				// ignored
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		/// <summary>
		/// Example: value 120 and max 100 give "120 &gt; 100", and value 80 gives "80 ≤ 100". A max
		/// of 0 or null gives the bare value "120".
		/// </summary>
		private static string GetCheckingValue(double value, double? max)
		{
			return (max ?? 0) != 0
				? $"{value} {(value > max ? '>' : '≤')} {max}"
				: value.ToString();
		}

		private void btAdd_Click(object sender, EventArgs e)
		{
			try {
				if (!WarningService.IsInsetByHand(this))
					return;
				var inset = BinarySerializer.DeepCopy(Schema.CommonData.SubSystemDB.InsetDB);
				// A new inset starts at Z 0 at the top of the list. Save refuses any inset at 0,
				// so the user must then type a position.
				inset.Z = 0;
				inset.IsAuto = false;
				var newEnv = BinarySerializer.DeepCopy(Schema);
				newEnv.InsetsDB = (new[] { inset }).Concat(newEnv.InsetsDB).ToArray();
				newEnv.CommonData.SubSystemDB.IsInsetZAuto = false;
				undoManager.Execute(new SchemaEditorCmd(this, newEnv, -1));
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void btDelete_Click(object sender, EventArgs e)
		{
			try {
				if (!WarningService.IsInsetByHand(this))
					return;
				var newEnv = BinarySerializer.DeepCopy(Schema);
				var insets = newEnv.InsetsDB.ToList();
				// Removes the row of the current cell, regardless of which column is selected.
				insets.RemoveAt(dgvInsets.CurrentCell.RowIndex);
				newEnv.InsetsDB = insets.ToArray();
				newEnv.CommonData.SubSystemDB.IsInsetZAuto = false;
				undoManager.Execute(new SchemaEditorCmd(this, newEnv, -1));
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void btClear_Click(object sender, EventArgs e)
		{
			try {
				if (!WarningService.IsInsetByHand(this))
					return;
				var newEnv = BinarySerializer.DeepCopy(Schema);
				newEnv.InsetsDB = new InsetDB[] { };
				newEnv.CommonData.SubSystemDB.IsInsetZAuto = false;
				undoManager.Execute(new SchemaEditorCmd(this, newEnv, -1));
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void btSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void Save()
		{
			try {
				// The NoBugException raised here is caught by the general handler below and passed
				// to Error. isSaved then stays false, which FormClosing relies on.
				if (Schema.InsetsDB.Any(i => i.Z.Is(0)))
					throw new NoBugException("В схеме присутствуют вставки с незаполненным расположением.\nСохранение схемы невозможно.");
				// The form's own Schema object, not a copy, goes into the owner's undo history.
				owner.UndoManager.Execute(new SchemaEditorCmd(owner, Schema, -1));
				isSaved = true;
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		/// <summary>
		/// Asks only when edits are unsaved; otherwise the close goes ahead.
		/// </summary>
		private void InsetEditorForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try {
				if (!isSaved) {
					var dResult = MessageService.Question("Сохранить изменения?", MessageBoxButtons.YesNoCancel);
					// Cancel keeps the form open. Yes saves before closing, and a save that fails
					// keeps the form open too. No closes without saving.
					e.Cancel = dResult == DialogResult.Cancel;
					if (dResult == DialogResult.Yes) {
						Save();
						e.Cancel = !isSaved;
					}
				}
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void InsetEditorForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			try {
				// The control is marked closed before it is disposed, and it is disposed even if
				// marking it fails.
				if (CtrlSchemaEditor != null)
					CtrlSchemaEditor.IsClosed = true;
			}
			finally {
				CtrlSchemaEditor?.Dispose();
			}
		}

		/// <summary>
		/// Reports the exception together with a snapshot of the model and the current schema. The
		/// snapshot is built by a lambda handed to BugService.Report.
		/// </summary>
		private void Error(Exception ex) => BugService.Report(this, ex, () => new MelteRio.UI.StatUsFile("Ошибка в редакторе вставок",
			model.AllSubSystems,
			Schema.CommonData,
			model.ReportData,
			new List<Schema> { Schema },
			new List<TopSchema>(model.TopReports),
			new List<TopSchema>(model.UnderWindowReports),
			model.MiniResult1,
			model.MiniResult2,
			model.VisibleControlState,
			model.CalcFileStorage));

		#endregion EventHandlers

	}
}
