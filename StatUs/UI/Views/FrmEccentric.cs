/*
 * Lets the user edit eccentricity and arm values of brackets across a set of report schemas in a
 * virtual-mode grid. Init deep-copies the model's reports into Schemas and calls Rebuild, which
 * folds the brackets into ModelView rows and sets which columns and buttons are visible.
 * CellValueNeeded reads each row's values and prints schema and bracket labels only on the first
 * row of a run. CellValuePushed copies every schema the edited row touches, writes the typed
 * number into each of its brackets, recalculates them and runs an EditEccentricInReportsCmd
 * through undoManager. Whenever the manager raises Changed, Rebuild runs again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Services;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.Reports;

namespace StatUs.UI.Views
{
    public partial class FrmEccentric : Form, IFrmEccentric
    {
        /// <summary>
        /// One entry per grid row, in row order. The list index is the grid row index used by all
        /// three grid handlers, so it must be rebuilt whenever Schemas or the grouping mode
        /// changes.
        /// </summary>
        private readonly List<ModelView> modelViews = new List<ModelView>();
        private readonly UndoRedoManager undoManager = new UndoRedoManager();
        /// <summary>
        /// Kept from Init and passed to SchemaCalculator.RecalculateBracket on every edit, so Init
        /// must run before any cell can be pushed.
        /// </summary>
        private MelteRio.BL.Model.Model model;

        /// <summary>
        /// When true, rows merge brackets from different schemas that share a description and
        /// values, and the schema column is hidden.
        /// </summary>
        private bool isBracketGroup;
        private bool isShowColPositions;

        public FrmEccentric()
        {
            try
            {
                InitializeComponent();
                // Subscribed once here; every Changed event rebuilds the rows, which also
                // refreshes the Undo and Redo button states.
                undoManager.Changed += (sender, args) => Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Working schemas the grid shows and edits. ModelView.Position.SchemaPosition is an index
        /// into this list.
        /// </summary>
        public List<Schema> Schemas { get; set; }

        public void Init(MelteRio.BL.Model.Model model)
        {
            try
            {
                this.model = model;
                // Deep copy, so edits in the grid work on a separate set of schemas rather than on
                // the objects in model.Reports.
                Schemas = BinarySerializer.DeepCopy(model.Reports);
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Rows are built in schema order, then bracket order. Each bracket joins the first
        /// existing row it matches; otherwise it starts a new row. Example, ungrouped: schema 0 has
        /// brackets 0, 1, 2 where 0 and 2 share FullName and all values, so the rows become
        /// {(0,[0,2])} and {(0,[1])}. Ungrouped rows never span schemas, because IsEquals requires
        /// a shared schema position.
        /// </summary>
        private void Rebuild()
        {
            try
            {
                modelViews.Clear();

                for (var schemaPos = 0; schemaPos < Schemas.Count; schemaPos++)
                {
                    var schema = Schemas[schemaPos];
                    for (int i = 0; i < schema.BracketCount; i++)
                    {
                        var newMV = new ModelView(schema, schemaPos, i);
                        // Linear scan over the rows built so far for every bracket, so the cost
                        // grows with the square of the bracket count.
                        var mv = modelViews.FirstOrDefault(m => isBracketGroup ? m.IsEqualsGroup(newMV) : m.IsEquals(newMV));
                        if (mv != null)
                        {
                            // A row keeps one Position per schema; a further bracket from the same
                            // schema is appended to that Position's index list.
                            var pos = mv.Positions.FirstOrDefault(p => p.SchemaPosition == schemaPos);
                            if (pos != null)
                            {
                                pos.BracketPositions.Add(i);
                            }
                            else
                            {
                                mv.Positions.Add(new ModelView.Position(schemaPos, i));
                            }
                        }
                        else
                        {
                            modelViews.Add(newMV);
                        }
                    }
                }

                colSchema.Visible = !isBracketGroup;
                btIsShowColPositions.Visible = isBracketGroup;
                // The positions column is always shown ungrouped; in grouped mode only when its
                // toggle is on.
                colPositions.Visible = !isBracketGroup || isShowColPositions;
                btIsBracketGroup.BackColor = isBracketGroup ? System.Drawing.Color.FromArgb(0, 153, 255) : BackColor;
                btIsShowColPositions.BackColor = isShowColPositions ? System.Drawing.Color.FromArgb(0, 153, 255) : BackColor;
                // Both overturn columns appear only if at least one bracket in any schema can
                // overturn.
                colBzOverturn.Visible = colAz.Visible = Schemas.Any(s => s.BracketsDB.Any(br => br.CanOverturn));

                colEx2.Visible = Schemas.Any(s => s.BracketsDatas.Any(d => d.WasherDB != null));
                colEx3.Visible = Schemas.Any(s => s.BracketsDatas.Any(d => d.DistWindToShelf > 0));

                //Прогонка для обновления строк
                if (dgv.RowCount != modelViews.Count)
                {
                    // Setting the count to zero first drops the existing rows before the new count
                    // is set. When the count is unchanged, Invalidate alone makes the grid request
                    // the values again.
                    dgv.RowCount = 0;
                    dgv.RowCount = modelViews.Count;
                }

                dgv.Invalidate();
                btUndo.Enabled = undoManager.CanUndo;
                btRedo.Enabled = undoManager.CanRedo;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Row indices past the row list are skipped, so painting during a row-count change
                // cannot index out of range.
                if (e.RowIndex > modelViews.Count - 1)
                    return;

                // Bottom borders are removed everywhere; each cell's top border alone decides
                // whether it looks joined to the row above.
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                var col = dgv.Columns[e.ColumnIndex];
                // Header cells of the value columns draw a picture in place of their text, centred
                // horizontally and 1 px from the top. Example: cell width 150 and bitmap width 100
                // give an X offset of 25. Handled stops the default header painting.
                if (e.RowIndex == -1)
                {
                    Bitmap bitmap = null;
                    if (col == colEx1) bitmap = Properties.Resources.L_ex1;
                    if (col == colEx2) bitmap = Properties.Resources.L_ex2;
                    if (col == colEx3) bitmap = Properties.Resources.L_ex3;
                    if (col == colBx) bitmap = Properties.Resources.L_bx;
                    if (col == colAx) bitmap = Properties.Resources.L_ax;
                    if (col == colBz) bitmap = Properties.Resources.L_bz;
                    if (col == colBzOverturn) bitmap = Properties.Resources.L_bzOverturn;
                    if (col == colAz) bitmap = Properties.Resources.L_azOverturn;

                    if (bitmap != null)
                    {
                        e.PaintBackground(e.ClipBounds, false);

                        var loc = e.CellBounds.Location;
                        var z = (e.CellBounds.Width - bitmap.Width) / 2;
                        loc.X += z;
                        loc.Y += 1;
                        e.Graphics.DrawImage(bitmap, loc);

                        e.Handled = true;
                    }
                }
                else if (e.RowIndex > 0 && e.Value == null)
                {
                    e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                }
                else
                {
                    e.AdvancedBorderStyle.Top = dgv.AdvancedCellBorderStyle.Top;
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Values come from the row's first bracket. Labels are compared with the previous row to
        /// print them once per run.
        /// </summary>
        private void dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > modelViews.Count - 1)
                    return;

                var rowIndex = e.RowIndex;
                var modelView = modelViews[rowIndex];
                var prevModelView = rowIndex > 0 ? modelViews[rowIndex - 1] : null;

                var col = dgv.Columns[e.ColumnIndex];

                // The first Position's schema stands for the row; reference equality with the
                // previous row's schema marks where a new schema starts.
                var prevSchema = prevModelView != null ? Schemas[prevModelView.Positions[0].SchemaPosition] : null;
                var schema = Schemas[modelView.Positions[0].SchemaPosition];
                var schemaHasChanged = !ReferenceEquals(prevSchema, schema);

                var brData = modelView.BracketData;
                var washer = brData.WasherDB;

                if (col == colSchema)
                {
                    e.Value = schemaHasChanged ? schema.ToString() : null;
                }

                if (col == colBracket)
                {
                    // Grouped rows are labelled by description, ungrouped rows by the bracket's
                    // FullName.
                    if (isBracketGroup)
                        e.Value = schemaHasChanged || prevModelView?.Description != modelView.Description ? modelView.Description : null;
                    else
                        e.Value = schemaHasChanged || prevModelView?.BracketDB.FullName != modelView.BracketDB.FullName ? modelView.BracketDB.FullName : null;
                }

                if (col == colPositions)
                {
                    // One line per Position. Grouped mode prefixes the schema name. Distinct
                    // collapses identical lines, and the lines are joined with newlines, which the
                    // wrapping cell style shows as separate lines.
                    var list = new List<string>();
                    foreach (ModelView.Position position in modelView.Positions)
                    {
                        var schema_i = Schemas[position.SchemaPosition];
                        var positions = position.BracketPositions.Select(p => schema_i.BeamDB.BracketPos(p)).ToArray();
                        if (isBracketGroup)
                        {
                            list.Add($"Схема: {schema_i} Позиции:{string.Join("; ", positions)}");
                        }
                        else
                        {
                            list.Add(string.Join("; ", positions));
                        }
                    }
                    list = list.Distinct().ToList();
                    e.Value = string.Join("\n", list.ToArray());
                }

                if (col == colEx1)
                {
                    //Если определяется по шайбе, то нельзя ввести вручную
                    if (schema.CommonData.SettingsCalculation.IgnoreBracketHeelByAnkerWithWasher && washer != null)
                        return;

                    e.Value = qd(brData.DistWindToHatAnker);
                }

                // ex2 stays empty for brackets without a washer.
                if (col == colEx2 && washer != null)
                {
                    e.Value = qd(brData.DistWindToWasher);
                }

                if (col == colEx3)
                    e.Value = qd(brData.DistWindToShelf);

                if (col == colAx) e.Value = qd(brData.ArmWind);
                if (col == colBx) e.Value = qd(brData.ArmWindAnker);
                if (col == colBz) e.Value = qd(brData.ArmWeightAnker);
                if (col == colBzOverturn) e.Value = qd(modelView.BracketDB.ArmTurnWeightAnker); //Из BracketDB
                if (col == colAz) e.Value = qd(brData.ArmWind_Z);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Example: a row with positions (0,[1,3]) and (2,[0]) gives schemaPositions [0,2]. Schemas
        /// 0 and 2 are copied, brackets 1 and 3 of the first copy and bracket 0 of the second are
        /// set, and one command carries both copies.
        /// </summary>
        private void dgv_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > modelViews.Count - 1)
                    return;

                var col = dgv.Columns[e.ColumnIndex];
                var modelView = modelViews[e.RowIndex];
                var schemaPositions = modelView.Positions.Select(p => p.SchemaPosition).Distinct().ToArray();

                var newSchemas = new List<Schema>();
                foreach (var schemaPosition in schemaPositions)
                {
                    var newSchema = BinarySerializer.DeepCopy(Schemas[schemaPosition]);
                    // Parsed with the current culture. A non-numeric entry throws FormatException
                    // before any command is built, so Schemas stays unchanged.
                    var value = double.Parse(e.Value.ToString());
                    var positions = modelView.Positions.Where(i => i.SchemaPosition == schemaPosition).SelectMany(i => i.BracketPositions).ToArray();

                    // Applies a setter to every bracket of this row in the copied schema; apn
                    // works on BracketData, apo on BracketDB.
                    void apn(Action<BracketData> func)
                    {
                        foreach (var position in positions)
                            func?.Invoke(newSchema.BracketsDatas[position]);
                    }
                    void apo(Action<BracketDB> func)
                    {
                        foreach (var position in positions)
                            func?.Invoke(newSchema.BracketsDB[position]);
                    }

                    if (col == colEx1) apn(brData => brData.DistWindToHatAnker = value);
                    if (col == colEx2) apn(brData => brData.DistWindToWasher = value);
                    if (col == colEx3) apn(brData => brData.DistWindToShelf = value);

                    if (col == colAx) apn(brData => brData.ArmWind = value);
                    if (col == colBx) apn(brData => brData.ArmWindAnker = value);
                    if (col == colBz) apn(brData => brData.ArmWeightAnker = value);
                    if (col == colBzOverturn) apo(brDB => brDB.ArmTurnWeightAnker = value);
                    if (col == colAz) apn(brData => brData.ArmWind_Z = value);

                    // Every edited bracket is flagged as user-set whichever column changed. Each
                    // recalculation of the schema also recomputes its totals.
                    foreach (var position in positions)
                    {
                        newSchema.BracketsDatas[position].IsDistWindByUser = true;
                        SchemaCalculator.RecalculateBracket(model, newSchema, position);
                    }

                    newSchemas.Add(newSchema);
                }

                // Edits go through undoManager, so a single typed value over many schemas is
                // undone or redone as one step.
                var cmd = new EditEccentricInReportsCmd(this, schemaPositions, newSchemas.ToArray());
                undoManager.Execute(cmd);
            }
            catch (FormatException)
            {
                MelteRio.UI.MessageService.Error("Введите число");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Flips grouping; Rebuild then re-merges rows and changes column visibility.
        /// </summary>
        private void btIsBracketGroup_Click(object sender, EventArgs e)
        {
            try
            {
                isBracketGroup = !isBracketGroup;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btIsShowColPositions_Click(object sender, EventArgs e)
        {
            try
            {
                isShowColPositions = !isShowColPositions;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btUndo_Click(object sender, EventArgs e)
        {
            try
            {
                undoManager.Undo();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btRedo_Click(object sender, EventArgs e)
        {
            try
            {
                undoManager.Redo();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void Error(Exception ex)
        {
            BugService.Report(this, ex);
        }

        /// <summary>
        /// Display text for a value: its ToString output when MathMethods.No(value) holds,
        /// otherwise a dash.
        /// </summary>
        internal static string qd(double value) => MathMethods.No(value) ? value.ToString() : "-";

        /// <summary>
        /// A grid row. BracketDB, BracketData and Description come from the bracket that created
        /// the row; brackets merged in later only add positions. All brackets in the row show, and
        /// on edit receive, the same values.
        /// </summary>
        private class ModelView
        {
            public ModelView(Schema schema, int schemaPos, int position)
            {
                BracketDB = schema.BracketsDB[position];
                BracketData = schema.BracketsDatas[position];

                Positions.Add(new Position(schemaPos, position));

                Description = GetDescription(schema, position);
            }

            public BracketDB BracketDB { get; }
            public BracketData BracketData { get; }

            public List<Position> Positions { get; } = new List<Position>();

            public string Description { get; }

            /// <summary>
            /// Bracket FullName (empty if null) plus "+" and the horizontal profile's name, or else
            /// the vertical profile's name when there is no horizontal profile. Example: FullName
            /// "A", no horizontal profile, vertical profile "B" gives "A+B".
            /// </summary>
            private static string GetDescription(Schema schema, int pos)
            {
                var br = schema.BracketsDB[pos];
                var str = br.FullName ?? "";
                var hp = schema.HProfilesDB[pos];
                if (hp != null)
                {
                    str += "+" + hp.Name;
                }
                else
                {
                    var vp = schema.VProfilesDB[pos];
                    if (vp != null)
                    {
                        str += "+" + vp.Name;
                    }
                }

                return str;
            }

            /// <summary>
            /// Match for ungrouped rows: a shared schema index, the same bracket FullName and equal
            /// stored values.
            /// </summary>
            public bool IsEquals(ModelView other)
            {
                if (!other.Positions.Any(p => Positions.Any(pp => p.SchemaPosition == pp.SchemaPosition)))
                    return false;
                if (other.BracketDB.FullName != BracketDB.FullName)
                    return false;

                if (!IsEquals(other.BracketData))
                    return false;

                return true;
            }

            /// <summary>
            /// Match for grouped rows: same description and equal stored values, with no condition
            /// on the schema.
            /// </summary>
            public bool IsEqualsGroup(ModelView other)
            {
                if (other.Description != Description)
                    return false;

                if (!IsEquals(other.BracketData))
                    return false;

                return true;
            }

            /// <summary>
            /// Returns false as soon as MathMethods.No holds for any of the seven compared
            /// BracketData values. ArmTurnWeightAnker, which lives on BracketDB, takes no part.
            /// </summary>
            private bool IsEquals(BracketData brData)
            {
                if (MathMethods.No(brData.DistWindToHatAnker, BracketData.DistWindToHatAnker))
                    return false;

                if (MathMethods.No(brData.DistWindToWasher, BracketData.DistWindToWasher))
                    return false;

                if (MathMethods.No(brData.DistWindToShelf, BracketData.DistWindToShelf))
                    return false;

                if (MathMethods.No(brData.ArmWind, BracketData.ArmWind))
                    return false;

                if (MathMethods.No(brData.ArmWindAnker, BracketData.ArmWindAnker))
                    return false;

                if (MathMethods.No(brData.ArmWeightAnker, BracketData.ArmWeightAnker))
                    return false;

                if (MathMethods.No(brData.ArmWind_Z, BracketData.ArmWind_Z))
                    return false;

                return true;
            }

            /// <summary>
            /// One schema index with the bracket indices of that schema that belong to the row.
            /// </summary>
            public class Position
            {
                public Position(int schemaPosition, int position)
                {
                    SchemaPosition = schemaPosition;
                    BracketPositions.Add(position);
                }

                public int SchemaPosition { get; }
                public List<int> BracketPositions { get; } = new List<int>();

                /// <summary>
                /// True when both refer to the same schema and share at least one bracket index.
                /// </summary>
                public bool IsEquals(Position other)
                {
                    if (other.SchemaPosition != SchemaPosition)
                        return false;
                    if (!other.BracketPositions.Any(pos => BracketPositions.Contains(pos)))
                        return false;
                    return true;
                }
            }
        }
    }
}
