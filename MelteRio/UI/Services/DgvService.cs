/*
 * Fills and colours the Windows Forms grids of a profile-and-bracket calculation screen from the
 * shared calculation model. The *_CellValueNeeded and *_CellFormatting handlers each answer one
 * grid request: they read one row from a model collection and write one cell's value or style.
 * Selection grids put a check flag in column 0 and call PaintSelectedRow to colour the whole row.
 * Result and report grids show load percentages and "value ≤ limit" strings built by
 * GetCheckingValue, with colours from a single LoadPainter. RepaintReports and RepaintTopReports
 * repeat the report colouring directly on existing rows, so their cell order must stay aligned
 * with the column switches of the matching value handlers. Most grid handlers wrap their work in a
 * try block and route failures to ReportException, while dgv_DataError silences the grid's own
 * data errors.
 */
using MelteRio.BL;
using MelteRio.BL.License;
using MelteRio.BL.Model;
using MelteRio.BL.Reporters;
using MelteRio.BL.Services;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Input;
using MelteRio.UI.Properties;
using MelteRio.Services;
using StatUs.UI.Services;
using StatUs.UI.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MelteRio.UI.Services
{
    /// <summary>
    /// Holds the model, the optional top model and the optional work form given at construction,
    /// and answers every cell request against their current contents. It reads the model's
    /// collections anew on each request rather than keeping its own copies, so a grid reflects
    /// whatever the model holds at the moment it repaints.
    /// </summary>
    public class DgvService {
        /// <summary>
        ///  Отсутствующее значение
        /// </summary>
        public const string NoEntity = "Нет";
        /// <summary>
        /// Является ли расчёт отладочным (с прорисовкой ошибок)
        /// </summary>
        private readonly bool isDebug;
        /// <summary>
        ///  Что-то имеет плохой вид
        /// </summary>
        private readonly Image warningPicture = Resources.Warning;
        /// <summary>
        ///  Галочка
        /// </summary>
        private readonly Image okPicture = Resources.Ok;
        /// <summary>
        ///  Крестик
        /// </summary>
        private readonly Image cancelPicture = Resources.Cancel;
        /// <summary>
        /// Сообщения
        /// </summary>
        private readonly IMessageService messageService = new MessageService();
        /// <summary>
        /// One LoadPainter serves every grid here. It turns a value and a minimum–maximum range
        /// into a back colour, colours whole schemes through GetColorByCorrect, derives selection
        /// colours and repaints selected rows, so a change inside it alters the colouring of all
        /// report and result grids at once.
        /// </summary>
        private readonly LoadPainter painter = new LoadPainter();
        /// <summary>
        /// The main calculation model; every non-top grid reads its rows from it on each request,
        /// and the bound checks in the handlers leave grid rows empty wherever the model's
        /// collection is shorter than the grid.
        /// </summary>
        private readonly Model model;
        /// <summary>
        /// Top-profile model read by dgvTopIntermediate, dgvTopMaterials, dgvTopProfiles and
        /// dgvRivetTop; those four handlers depend on it being supplied to the constructor.
        /// </summary>
        private readonly ModelTop modelTop;
        /// <summary>
        /// Optional owning form: Contains reads its CalcMode to switch to first-item matching, and
        /// ReportException passes its GetFile() result to the error dialog.
        /// </summary>
        private readonly IWorkForm form;
        /// <summary>
        ///  Первая ошибка?
        /// </summary>
        bool isFirstError = true;

        /// <summary>
        /// Only model is required; modelTop and form keep their defaults when omitted, which limits
        /// the handlers that can run as described at those fields.
        /// </summary>
        public DgvService(Model model, ModelTop modelTop = default, IWorkForm form = null) {
            this.model = model;
            this.modelTop = modelTop;
            this.form = form;
        }

        #region Расчёт

        /// <summary>
        /// Virtual-mode source for the vertical profile grid: column 0 is a check showing whether
        /// the row's profile is among the profiles chosen for calculation, column 1 its name and
        /// column 2 its R value; any other column index leaves the cell unset.
        /// </summary>
        public void dgvVProfiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                // When the grid's row count is larger than VProfilesView, the extra rows are left
                // empty instead of indexing past the end of the array.
                if (e.RowIndex > model.VProfilesView.Length - 1) {
                    return;
                }

                var profile = model.VProfilesView[e.RowIndex];

                // A profile is marked non-standard either by its own flag or because it does not
                // allow horizontal profiles while the common data uses some horizontal-profile
                // mode. Example: NoStandart false, AllowHProfile false and HasHProfile not None
                // give true; the same profile with HasHProfile None gives false.
                var noStandart = profile.NoStandart || (!profile.AllowHProfile && model.CommonData.HasHProfile != HProfilesMode.None);
                switch (e.ColumnIndex) {
                    case 0:
                        // Membership goes through Contains, so in Mini calculation mode only the
                        // first chosen profile counts as checked; the Id sequence is rebuilt from
                        // VProfilesCalc on every cell request.
                        e.Value = Contains(model.VProfilesCalc.Select(p => p.Id), profile.Id);
                        // Row colouring happens here as a side effect of supplying column 0, after
                        // e.Value is set, because PaintSelectedRow needs the check result; the
                        // cast holds since Contains returns bool.
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, noStandart);
                        break;
                    case 1:
                        e.Value = profile.Name;
                        break;
                    case 2:
                        e.Value = profile.R;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Intermediate-profile list shared by all profiles: the check column marks the single row
        /// whose index equals CommonData.IntermediateProfileId, so that id is a position in
        /// IntermediateProfileDB and reordering the list moves the selection.
        /// </summary>
        public void dgvIntermediateAll_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > model.IntermediateProfileDB.Count - 1) {
                    return;
                }

                var common = model.CommonData;
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = common.IntermediateProfileId == e.RowIndex;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = model.IntermediateProfileDB[e.RowIndex].Name;
                        break;
                    case 2:
                        e.Value = model.IntermediateProfileDB[e.RowIndex].Value;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Per-profile intermediate coefficients: rows come from
        /// CommonData.IntermediateProfileCoefs, not from a database list, and each row shows the
        /// owning vertical profile's name and its coefficient.
        /// </summary>
        public void dgvIntermediateIndividual_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                var common = model.CommonData;
                if (e.RowIndex > common.IntermediateProfileCoefs.Length - 1) {
                    return;
                }

                var coef = common.IntermediateProfileCoefs[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        // The profile name is looked up by Id in VProfilesView; if no visible
                        // profile has that Id the cell gets null and shows empty instead of
                        // failing.
                        var profile = model.VProfilesView.FirstOrDefault(p => p.Id == coef.Id);
                        e.Value = profile?.Name;
                        break;
                    case 1:
                        e.Value = coef.Value;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }

        /// <summary>
        /// dgvIntermediateAll и dgvIntermediateIndividual объединились
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="editor"></param>
        public void dgvIntermediateAllOrIndividual_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e, ISchemaEditor editor) {
            // Combined intermediate-profile grid: rows always come from
            // model.IntermediateProfileDB, but the selection comes from the editor's schema, so
            // the same grid shows the choice of whichever schema the editor currently holds.
            try {
                if (e.RowIndex > model.IntermediateProfileDB.Count - 1) {
                    return;
                }

                var common = editor.Schema.CommonData;
                switch (e.ColumnIndex) {
                    case 0:
                        // In ForAllProfile mode one row is checked by its position; in
                        // ForeachProfileIndividual mode a row is checked when its Value equals the
                        // schema's IntermediateProfileValue, so several rows holding that same
                        // value would all be checked.
                        switch (common.IntermediateProfileMode) {
                            case IntermediateProfileMode.ForAllProfile:
                                e.Value = common.IntermediateProfileId == e.RowIndex;
                                break;
                            case IntermediateProfileMode.ForeachProfileIndividual:
                                // Row 0 is never checked in individual mode, whatever its value.
                                // Example: if rows 0 and 2 both hold the schema's value, only row
                                // 2 is checked.
                                if (e.RowIndex == 0) {
                                    e.Value = false;
                                } else {
                                    var scheme = editor.Schema;
                                    e.Value = scheme.IntermediateProfileValue == model.IntermediateProfileDB[e.RowIndex].Value;
                                }
                                break;
                        }
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = model.IntermediateProfileDB[e.RowIndex].Name;
                        break;
                    case 2:
                        e.Value = model.IntermediateProfileDB[e.RowIndex].Value;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Top intermediate values come from the static Dal.IntermediateTopDB table rather than
        /// from either model, and the checked row is the one whose index equals
        /// TopData.IntermediateWindId.
        /// </summary>
        public void dgvTopIntermediate_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > Dal.IntermediateTopDB.Length - 1) {
                    return;
                }

                var common = modelTop.TopData;
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = common.IntermediateWindId == e.RowIndex;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = Dal.IntermediateTopDB[e.RowIndex].Name;
                        break;
                    case 2:
                        e.Value = Dal.IntermediateTopDB[e.RowIndex].Value;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Responsibility list: rows come from model.ResponsibilityDB, and the selection is by
        /// position through the editor schema's CommonData.ResponsibilityId, as in the intermediate
        /// list.
        /// </summary>
        public void dgvResponsibility_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e, ISchemaEditor editor) {
            try {
                if (e.RowIndex > model.ResponsibilityDB.Count - 1) {
                    return;
                }

                var common = editor.Schema.CommonData;
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = common.ResponsibilityId == e.RowIndex;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = model.ResponsibilityDB[e.RowIndex].Name;
                        break;
                    case 2:
                        e.Value = model.ResponsibilityDB[e.RowIndex].Value;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Both horizontal-profile grids draw the same HProfilesView rows and differ only in the
        /// checked set, HProfiles1Calc here and HProfiles2Calc in the second grid, so each grid
        /// keeps its own selection over one shared list.
        /// </summary>
        public void dgvHProfiles1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > model.HProfilesView.Length - 1) {
                    return;
                }

                _ = model.CommonData;
                var profile = model.HProfilesView[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = Contains(model.HProfiles1Calc.Select(p => p.Id), profile.Id);
                        // Unlike the vertical grid, non-standard colouring here depends only on
                        // the profile's own NoStandart flag.
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, profile.NoStandart);
                        break;
                    case 1:
                        e.Value = profile.Name;
                        break;
                    case 2:
                        e.Value = profile.R;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Second horizontal-profile grid; the same as the first except that checks come from
        /// HProfiles2Calc.
        /// </summary>
        public void dgvHProfiles2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > model.HProfilesView.Length - 1) {
                    return;
                }

                _ = model.CommonData;
                var profile = model.HProfilesView[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = Contains(model.HProfiles2Calc.Select(p => p.Id), profile.Id);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, profile.NoStandart);
                        break;
                    case 1:
                        e.Value = profile.Name;
                        break;
                    case 2:
                        e.Value = profile.R;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Материалы (наборы сплавов) верхнего профиля: отметка выбранного набора и его имя.
        /// </summary>
        public void dgvTopMaterials_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            // Rows come from AlloyTopSetsDBView; the chosen set is compared by Id, and the
            // null-conditional makes a missing TopData.AlloyTopSetDB compare as null instead of
            // throwing.
            try {
                if (e.RowIndex > modelTop.AlloyTopSetsDBView.Length - 1) {
                    return;
                }

                var alloyTopSet = modelTop.AlloyTopSetsDBView[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = modelTop.TopData.AlloyTopSetDB?.Id == alloyTopSet.Id;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = alloyTopSet.Name;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Top profile grid: the choice is the single ProfileCalc rather than a list, so the check
        /// is a plain Id comparison and Mini mode makes no difference here.
        /// </summary>
        public void dgvTopProfiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > modelTop.ProfilesView.Length - 1) {
                    return;
                }

                _ = model.CommonData;
                var profile = modelTop.ProfilesView[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = modelTop.ProfileCalc?.Id == profile.Id;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = profile.Name;
                        break;
                    case 2:
                        e.Value = profile.R;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Rivets for the top profile share the model.AllRivets list with the bracket rivet grid;
        /// the checked row is the rivet equal to TopData.RivetDB, and columns 2 and 3 show its
        /// shear and tensile limits.
        /// </summary>
        public void dgvRivetTop_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > model.AllRivets.Count - 1) {
                    return;
                }

                var rivet = model.AllRivets[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = rivet.Equals(modelTop.TopData.RivetDB);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = rivet.Name;
                        break;
                    case 2:
                        e.Value = rivet.ForceMaxShear;
                        break;
                    case 3:
                        e.Value = rivet.ForceMaxTensile;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }


        /// <summary>
        ///  Вес заполнения
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvWeight_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e, ISchemaEditor editor) {
            // Facing rows come from model.FacingsDB while the chosen facing is read from the
            // editor's schema; columns 1 to 4 show the facing's text, weight, weight coefficient
            // and thickness.
            try {
                if (e.RowIndex > model.FacingsDB.Count - 1) {
                    return;
                }

                var common = editor.Schema.CommonData;
                var facing = model.FacingsDB[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        // A facing counts as chosen only when its stored id equals the row's facing id
                        // and the object also equals the row's facing, so both must match.
                        e.Value = common.FacingDB.Id == facing.Id && common.FacingDB.Equals(facing);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = facing.Text;
                        break;
                    case 2:
                        e.Value = facing.Weight;
                        break;
                    case 3:
                        e.Value = facing.WeightCoef;
                        break;
                    case 4:
                        e.Value = facing.Thickness;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        ///  Анкера без ветровых
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvAnker1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            // Both non-wind anchor grids list every anchor in AllAnkers and differ only in which
            // chosen anchor, Anker1 or Anker2, decides the checked row; the private helper fills
            // the cell itself.
            try {
                if (e.RowIndex > model.AllAnkers.Count - 1) {
                    return;
                }
                dgvAnker_CellValueNeeded(sender, e, model.AllAnkers[e.RowIndex], model.CommonData.Anker1);
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        public void dgvAnker2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > model.AllAnkers.Count - 1) {
                    return;
                }
                dgvAnker_CellValueNeeded(sender, e, model.AllAnkers[e.RowIndex], model.CommonData.Anker2);
            } catch (Exception ex) {
                ReportException(ex);
            }
        }

        /// <summary>
        ///  Ветровые анкера
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvAnker1Wind_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            // Wind anchors are limited to anchors with the same WallText as the chosen Anker1, so
            // row indexes refer to this filtered array, which is rebuilt on every cell request.
            // Example: WallText values A, B, A with Anker1 on A give two rows, and row 1 is the
            // third entry of AllAnkers.
            try {
                var anarr = model.AllAnkers.Where(a => a.WallText == model.CommonData.Anker1.WallText).ToArray();
                if (e.RowIndex > anarr.Length - 1) {
                    return;
                }

                dgvAnker_CellValueNeeded(sender, e, anarr[e.RowIndex], model.CommonData.Anker1Wind);
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Same filtering as the first wind grid, but by Anker2's WallText and checked against
        /// Anker2Wind.
        /// </summary>
        public void dgvAnker2Wind_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                var anarr = model.AllAnkers.Where(a => a.WallText == model.CommonData.Anker2.WallText).ToArray();
                if (e.RowIndex > anarr.Length - 1) {
                    return;
                }

                dgvAnker_CellValueNeeded(sender, e, anarr[e.RowIndex], model.CommonData.Anker2Wind);
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        ///  Отрисовщик для обоих (обычных и ветровых) анкеров (нужно было создать для механизма сортировки)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="anker">Текущий анкер в таблице</param>
        /// <param name="curAnker"> Выбранный анкер</param>
        private void dgvAnker_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e, Anker anker, Anker curAnker) {
            // Shared by the four anchor grids so that all of them fill cells the same way; the
            // caller has already picked the anker for the row, so this helper makes no bounds
            // check of its own.
            try {
                switch (e.ColumnIndex) {
                    case 0:
                        // The check compares the row's anker with the chosen one through Equals,
                        // so the match rule is the anker type's equality.
                        e.Value = anker.Equals(curAnker);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = anker.WallText;
                        break;
                    case 2:
                        // A ForceMax of exactly 0 is shown as ∞; any other value prints through
                        // ToString. Example: 0 gives ∞, 25 gives 25.
                        e.Value = anker.ForceMax == 0 ? "∞" : anker.ForceMax.ToString();
                        break;
                    case 3:
                        e.Value = anker.Text;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }


        /// <summary>
        ///  Кронштейн № 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvBracket1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            // Bracket 1 grid: checks come from Brackets1Calc through Contains, and a bracket
            // counts as non-standard either by its own flag or, when the horizontal-profile mode
            // includes HP1, by NoStandartWithHProfile.
            try {
                if (e.RowIndex > model.Brackets1View.Length - 1) {
                    return;
                }

                var common = model.CommonData;
                var bracket = model.Brackets1View[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = Contains(model.Brackets1Calc.Select(p => p.Id), bracket.Id);
                        // Example: NoStandart false, NoStandartWithHProfile true and HasHProfile
                        // containing HP1 give true; the same bracket with HasHProfile lacking HP1
                        // gives false.
                        var noStandart = bracket.NoStandart || (common.HasHProfile.HasFlag(HProfilesMode.HP1) && bracket.NoStandartWithHProfile);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, noStandart);
                        break;
                    case 1:
                        e.Value = bracket.Name;
                        break;
                    case 2:
                        e.Value = bracket.R;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        ///  Кронштейн № 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvBracket2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            // Mirror of the bracket 1 grid over Brackets2View and Brackets2Calc, testing the HP2
            // flag instead of HP1.
            try {
                if (e.RowIndex > model.Brackets2View.Length - 1) {
                    return;
                }

                var common = model.CommonData;
                var bracket = model.Brackets2View[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = Contains(model.Brackets2Calc.Select(p => p.Id), bracket.Id);
                        var noStandart = bracket.NoStandart || (common.HasHProfile.HasFlag(HProfilesMode.HP2) && bracket.NoStandartWithHProfile);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, noStandart);
                        break;
                    case 1:
                        e.Value = bracket.Name;
                        break;
                    case 2:
                        e.Value = bracket.R;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        ///  Удлинители
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvExtenders_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            // The extender grid has no check column: column 0 is the bracket the extender belongs
            // to, column 1 the profile description and column 2 the chosen extender.
            try {
                if (e.RowIndex > model.ExtendersView.Length - 1) {
                    return;
                }

                _ = model.CommonData;
                var extender = model.ExtendersView[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = extender.BracketDB.Name;
                        break;
                    case 1:
                        e.Value = extender.ProfilesDescription;
                        break;
                    case 2:
                        // A row without a selected extender shows NoEntity instead of an empty
                        // cell.
                        e.Value = extender.SelectedExtenderDB?.Name ?? NoEntity;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Bracket rivet grid: same AllRivets rows as the top rivet grid, but the checked rivet is
        /// the subsystem's RivetFrame.
        /// </summary>
        public void dgvRivetBrackets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > model.AllRivets.Count - 1) {
                    return;
                }

                var common = model.CommonData;
                var rivet = model.AllRivets[e.RowIndex];
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = rivet.Equals(common.SubSystemDB.RivetFrame);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1:
                        e.Value = rivet.Name;
                        break;
                    case 2:
                        e.Value = rivet.ForceMaxShear;
                        break;
                    case 3:
                        e.Value = rivet.ForceMaxTensile;
                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }

        /// <summary>
        /// First results grid: it only picks the row from Results1 and leaves all per-column logic
        /// to ResultCellValueNeeded, which the second grid shares, so both grids keep the same
        /// column layout.
        /// </summary>
        public void dgvResult1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > model.Results1.Length - 1) return;
                var result = model.Results1[e.RowIndex];
                // An ArgumentOutOfRangeException raised while filling the cell is swallowed and
                // leaves the cell empty; any other exception goes to ReportException.
                ResultCellValueNeeded(e, result);
            } catch (ArgumentOutOfRangeException) { } catch (Exception ex) {
                ReportException(ex);
            }
        }

        public void dgvResult2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                // Results2 may be null; the grid then shows empty cells instead of reporting an
                // error.
                if (model.Results2 == null) {
                    return;
                }
                if (e.RowIndex > model.Results2.Length - 1) {
                    return;
                }
                var result = model.Results2[e.RowIndex];
                ResultCellValueNeeded(e, result);
            } catch (ArgumentOutOfRangeException) { } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Maps a result schema onto the 17 result columns (0 to 16): beam length and notation,
        /// profile schemes, four anchor forces, the largest stress and span-deflection percentages,
        /// console deflection, horizontal-profile, bracket and extender loads, price text and
        /// bracket density.
        /// </summary>
        private void ResultCellValueNeeded(DataGridViewCellValueEventArgs e, Schema result) {
            try {
                // A null entry in the result array yields an empty row.
                if (result == null) {
                    return;
                }

                var summary = result.Summary;
                var decor = result.Decor;
                var beam = result.BeamDB;
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = beam.Length;
                        break;
                    case 1:
                        e.Value = decor.VProfileSchema;
                        break;
                    case 2:
                        e.Value = beam.Notation;
                        break;
                    case 3:
                        e.Value = decor.HProfileSchema;
                        break;
                    case 4:
                        e.Value = summary.Anker1?.Force;
                        break;
                    case 5:
                        // Wind and second-anchor columns stay empty when the force is exactly 0;
                        // when that summary part is null, the ?. gives null, the test is false and
                        // the cell gets null, which also shows empty.
                        if (summary.Anker1Wind?.Force == 0) {
                            return;
                        }
                        e.Value = summary.Anker1Wind?.Force;
                        break;
                    case 6:
                        if (summary.Anker2?.Force == 0) {
                            return;
                        }
                        e.Value = summary.Anker2?.Force;
                        break;
                    case 7:
                        if (summary.Anker2Wind?.Force == 0) {
                            return;
                        }
                        e.Value = summary.Anker2Wind?.Force;
                        break;
                    case 8:
                        // Max() over the per-span percentages puts the worst span in the cell.
                        e.Value = summary.StressVProfilePercents.Max();
                        break;
                    case 9:
                        e.Value = summary.DeflectSpanVProfilePercents.Max();
                        break;
                    case 10:
                        // A NaN console deflection leaves the cell empty instead of printing NaN.
                        if (!double.IsNaN(summary.DeflectConsoleVProfilePercent)) {
                            e.Value = summary.DeflectConsoleVProfilePercent;
                        }

                        break;
                    case 11:
                        e.Value = summary.AllHProfilePercent;
                        break;
                    case 12:
                        // When B2Text.NoEmpty() is true, column 12 shows Bracket1Percent and
                        // column 13 carries the second bracket; otherwise column 12 shows the
                        // combined AllBracketPercent.
                        if (BracketsHelper.GetState(result.CommonData).B2Text.NoEmpty()) {
                            e.Value = summary.Bracket1Percent;
                        } else {
                            e.Value = summary.AllBracketPercent;
                        }

                        break;
                    case 13:
                        // Column 13 stays empty for NaN, for exactly 0 and whenever IsSameBrackets
                        // is set; a value appears only when all three tests pass.
                        if (double.IsNaN(summary.Bracket2Percent)) {
                            return;
                        }

                        if (summary.Bracket2Percent == 0) {
                            return;
                        }

                        if (result.CommonData.IsSameBrackets) {
                            return;
                        }

                        e.Value = summary.Bracket2Percent;
                        break;
                    case 14:
                        e.Value = summary.ExtenderPercent;
                        break;
                    case 15:
                        e.Value = decor.PriceText;
                        break;
                    case 16:
                        e.Value = decor.BracketDensity;
                        break;
                }
            } catch {
                // The bare rethrow passes any failure up unchanged to the calling handler, whose
                // catch decides whether it is swallowed or reported.
                throw;
            }
        }
        /// <summary>
        /// Colours result grid 1; unlike the value handlers, failures here go straight to
        /// messageService without the error dialog.
        /// </summary>
        public void dgvResult1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                if (e.RowIndex >= model.Results1.Length) {
                    return;
                }

                var result = model.Results1[e.RowIndex];
                ResultsDgv_CellFormatting(e, result);
            } catch (Exception ex) {
                messageService.ReportException(ex);
            }
        }
        /// <summary>
        /// Second results grid, sharing ResultsDgv_CellFormatting with the first so both colour the
        /// same columns alike.
        /// </summary>
        public void dgvResult2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                if (e.RowIndex >= model.Results2.Length) {
                    return;
                }

                var result = model.Results2[e.RowIndex];
                ResultsDgv_CellFormatting(e, result);
            } catch (Exception ex) {
                messageService.ReportException(ex);
            }
        }
        /// <summary>
        /// Sets back colours column by column to match ResultCellValueNeeded, then applies a rule
        /// to the cell's font: bold text when rivet checks fail. Last, it sets a selection colour
        /// derived from the back colour.
        /// </summary>
        private void ResultsDgv_CellFormatting(DataGridViewCellFormattingEventArgs e, Schema result) {
            try {
                if (result == null) {
                    return;
                }

                var beam = result.BeamDB;
                var summary = result.Summary;
                switch (e.ColumnIndex) {
                    case 0:
                        // Beam length is coloured on a 0 to 6 range, and its text colour comes
                        // from the scheme's correctness, as in columns 1 to 3.
                        e.CellStyle.BackColor = painter.GetColorByLoad(beam.Length, 0d, 6d, LoadMode.Force);
                        e.CellStyle.ForeColor = painter.GetForeColorByCorrect(result, e.CellStyle.ForeColor);
                        break;
                    case 1:
                    case 2:
                    case 3:
                        // Columns 1 to 3 (vertical scheme, notation, horizontal scheme) share one
                        // colour taken from the whole scheme's correctness rather than from a
                        // single value.
                        e.CellStyle.BackColor = painter.GetColorByCorrect(result);
                        e.CellStyle.ForeColor = painter.GetForeColorByCorrect(result, e.CellStyle.ForeColor);
                        break;
                    case 4:
                        // Anchor columns scale each force between 0 and that anchor's AllowForce,
                        // and the painter also receives a NeedCorrect flag as its last argument.
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Anker1.Force, 0, summary.Anker1.AllowForce, LoadMode.Force, summary.Anker1.NeedCorrect);
                        break;
                    case 5:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Anker1Wind.Force, 0, summary.Anker1Wind.AllowForce, LoadMode.Force, summary.Anker1.NeedCorrect);
                        break;
                    case 6:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Anker2.Force, 0, summary.Anker2.AllowForce, LoadMode.Force, summary.Anker2.NeedCorrect);
                        break;
                    case 7:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Anker2Wind.Force, 0, summary.Anker2Wind.AllowForce, LoadMode.Force, summary.Anker2.NeedCorrect);
                        break;
                    case 8:
                        // Percentage columns 8 to 14 use a fixed 0 to 100 range, so a check at
                        // exactly its limit sits at the top of the scale; each passes its own
                        // LoadMode.
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.StressVProfilePercents.Max(), 0, 100, LoadMode.Stress, true);
                        break;
                    case 9:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.DeflectSpanVProfilePercents.Max(), 0, 100, LoadMode.Deflect, true);
                        break;
                    case 10:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.DeflectConsoleVProfilePercent, 0, 100, LoadMode.Deflect, true);
                        break;
                    case 11:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.AllHProfilePercent, 0, 100, LoadMode.HProfile, true);
                        break;
                    case 12:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Bracket1Percent, 0, 100, LoadMode.Bracket, true);
                        break;
                    case 13:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Bracket2Percent, 0, 100, LoadMode.Bracket, true);
                        break;
                    case 14:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.ExtenderPercent, 0, 100, LoadMode.Bracket, true);
                        break;
                    case 15:
                        // Price is scaled between 200 and 3000 and bracket density between 0 and
                        // 3.
                        e.CellStyle.BackColor = painter.GetColorByLoad(result.Decor.Price, 200, 3000, LoadMode.Price);
                        break;
                    case 16:
                        e.CellStyle.BackColor = painter.GetColorByLoad(result.Decor.BracketDensity, 0, 3, LoadMode.Force);
                        break;
                }

                // A result counts as correct here only when both rivet checks, for brackets and
                // for horizontal profiles, are at or below 100 percent. Example: 95 and 101 give
                // false, so the cell turns bold.
                var isCorrect = summary.RivetBracketsPercent <= 100 && summary.RivetHProfilesPercent <= 100;
                // The font is replaced only when its boldness has to change, so a correct cell
                // already in regular text, or an incorrect cell already bold, keeps its existing
                // Font object.
                if (e.CellStyle.Font?.Bold == true && isCorrect) {
                    e.CellStyle.Font = new Font("Tahoma", 9.75f);
                }

                if (!isCorrect) {
                    if (e.CellStyle.Font == null || !e.CellStyle.Font.Bold) {
                        e.CellStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
                    }
                }

                // Runs after the switch so that the selection colour is derived from the back
                // colour just set for this cell.
                e.CellStyle.SelectionBackColor = painter.GetSelectionColor(e.CellStyle.BackColor);
            } catch (Exception ex) {
                messageService.ReportException(ex);
            }
        }
        /// <summary>
        ///  Устанавливает всплывающие подсказки в dgvResult1 и dgvResult2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="schemes"></param>
        public void SetToolTipTexts(object sender, ReadOnlyCollection<Schema> schemes) {
            // Tool tips go only to a visible DataGridView; any other sender, or a hidden grid, is
            // ignored.
            if (!(sender is DataGridView dgv)) {
                return;
            }

            if (!dgv.Visible) {
                return;
            }

            // Rows and schemes are paired by index, and the loop stops at the shorter of the two.
            // Example: 10 rows and 7 schemes fill rows 0 to 6, and rows 7 to 9 keep their previous
            // tips.
            for (var i = 0; i < dgv.RowCount; i++) {
                if (i >= schemes.Count) {
                    return;
                }

                foreach (DataGridViewCell cell in dgv.Rows[i].Cells) {
                    // Every cell of a row gets the same text, and a null scheme sets null;
                    // GetToolTip is called once per cell, so the text is built again for each cell
                    // of the row.
                    cell.ToolTipText = schemes[i]?.GetToolTip(false);
                }
            }
        }

        /// <summary>
        /// Report grid with 28 columns (0 to 27), one row per entry in model.Reports. The columns
        /// cover the inclusion flag, calculation method, system, wind data, height, ice and facing
        /// inputs, the chosen elements, check results, price, bracket density and info.
        /// </summary>
        public void dgvReport_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > model.Reports.Count - 1) return;
                var report = model.Reports[e.RowIndex];
                var commonData = report.CommonData;
                var summary = report.Summary;
                var beam = report.BeamDB;
                // isWMode is false only in OnlyHProfiles mode; then the vertical-profile step and
                // its stress and deflection columns stay empty.
                var isWMode = commonData.HasHProfile != HProfilesMode.OnlyHProfiles;
                switch (e.ColumnIndex) {
                    case 0:
                        // Column 0 shows the inverse of IgnoreReport, so a checked box means
                        // IgnoreReport is false.
                        e.Value = !report.IgnoreReport;
                        break;
                    case 1:
                        // Both flags give "Формулы+МКЭ", NeedFormula alone gives "Формулы", and
                        // every other combination, including both false, gives "МКЭ".
                        e.Value = report.NeedFormula && report.NeedFem ? "Формулы+МКЭ" : report.NeedFormula ? "Формулы" : "МКЭ";
                        break;
                    case 2:
                        // A subsystem named "-" is dropped, leaving the system name followed by a
                        // single space; otherwise the two names are joined with a space.
                        var subsystemText = commonData.SubSystemDB.Name == "-" ? "" : commonData.SubSystemDB.Name;
                        e.Value = commonData.SystemDB.Name + " " + subsystemText;
                        break;
                    case 3:
                        e.Value = WindReporterService.WindTable(report);
                        break;
                    case 4:
                        e.Value = report.WindZone.DisplayName();
                        break;
                    case 5:
                        e.Value = commonData.Height;
                        break;
                    case 6:
                        // The ice district is shown only when IceValue is positive; zero or
                        // negative values show "-".
                        e.Value = commonData.IceValue > 0 ? commonData.IceDistrict.ToString() : "-";
                        break;
                    case 7:
                        e.Value = commonData.FacingDB.Weight;
                        break;
                    case 8:
                        if (isWMode) {
                            e.Value = commonData.StepVProfile;
                        }

                        break;
                    case 9:
                        e.Value = report.Lever;
                        break;
                    case 10:
                        e.Value = beam.Length;
                        break;
                    case 11:
                        e.Value = report.Decor.VProfileSchema;
                        break;
                    case 12:
                        e.Value = report.WasherDB?.Name;
                        break;
                    case 13:
                        e.Value = report.BeamDB.Notation;
                        break;
                    case 14:
                        e.Value = report.Decor.HProfileSchema;
                        break;
                    case 15:
                        e.Value = report.IntermediateProfileValue;
                        break;
                    case 16:
                        // Anchor force cells are text from GetCheckingValue, e.g. "4 > 3" when the
                        // force exceeds the anchor's ForceMax; a missing anchor gives a null limit
                        // and, like a ForceMax of 0, shows the bare force.
                        e.Value = GetCheckingValue(summary.Anker1.Force, commonData.Anker1?.ForceMax);
                        break;
                    case 17:
                        e.Value = GetCheckingValue(summary.Anker2.Force, commonData.Anker2?.ForceMax);
                        break;
                    case 18:
                        if (isWMode) {
                            e.Value = summary.StressVProfilePercents.Max();
                        }

                        break;
                    case 19:
                        if (isWMode) {
                            e.Value = summary.DeflectSpanVProfilePercents.Max();
                        }

                        break;
                    case 20:
                        if (isWMode && !double.IsNaN(summary.DeflectConsoleVProfilePercent)) {
                            e.Value = summary.DeflectConsoleVProfilePercent;
                        }

                        break;
                    case 21:
                        // The horizontal-profile load shows only when some horizontal-profile mode
                        // is on.
                        if (commonData.HasHProfile != HProfilesMode.None) {
                            e.Value = summary.AllHProfilePercent;
                        }

                        break;
                    case 22:
                        e.Value = summary.Bracket1Percent;
                        break;
                    case 23:
                        // Unlike the results grids, a zero second-bracket percentage is still
                        // shown here; only NaN leaves the cell empty.
                        if (double.IsNaN(summary.Bracket2Percent)) {
                            return;
                        }

                        e.Value = summary.Bracket2Percent;
                        break;
                    case 24:
                        e.Value = summary.ExtenderPercent;
                        break;
                    case 25:
                        e.Value = report.Decor.PriceText;
                        break;
                    case 26:
                        e.Value = report.Decor.BracketDensity;
                        break;
                    case 27:
                        e.Value = report.Info;
                        break;
                }
            } catch (ArgumentOutOfRangeException) { } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Colours the report grid using the same column layout as dgvReport_CellValueNeeded;
        /// RepaintReports applies the same colours to existing cells, so a column change has to be
        /// made in all three places.
        /// </summary>
        public void dgvReport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                if (model.Reports.Count - 1 < e.RowIndex) {
                    return;
                }

                var result = model.Reports[e.RowIndex];
                if (result == null) {
                    return;
                }

                var beam = result.BeamDB;
                var commonData = result.CommonData;
                var summary = result.Summary;
                switch (e.ColumnIndex) {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        // Descriptive columns (0 to 4, 6, 7, 9 and 27) get no load scale; they are
                        // white for the Normal wind zone and Gainsboro for any other.
                        e.CellStyle.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                        break;
                    case 5:
                        // Height is scaled on 0 to 150, the profile step on 0 to 1.2 and beam
                        // length on 0 to 6.
                        e.CellStyle.BackColor = painter.GetColorByLoad(commonData.Height, 0, 150, LoadMode.Force);
                        break;
                    case 6:
                    case 7:
                        e.CellStyle.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                        break;
                    case 8:
                        e.CellStyle.BackColor = painter.GetColorByLoad(commonData.StepVProfile, 0, 1.2d, LoadMode.Force);
                        break;
                    case 9:
                        e.CellStyle.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                        break;
                    case 10:
                        e.CellStyle.BackColor = painter.GetColorByLoad(beam.Length, 0, 6, LoadMode.Force);
                        break;
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        e.CellStyle.BackColor = painter.GetColorByCorrect(result);
                        break;
                    case 15:
                        // The intermediate-profile value uses its own 0.9 to 1.25 range and
                        // LoadMode.Intermedia.
                        e.CellStyle.BackColor = painter.GetColorByLoad(result.IntermediateProfileValue, 0.9d, 1.25d, LoadMode.Intermedia);
                        break;
                    case 16:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Anker1.Force, 0, summary.Anker1.AllowForce, LoadMode.Force, summary.Anker1.NeedCorrect);
                        break;
                    case 17:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Anker2.Force, 0, summary.Anker2.AllowForce, LoadMode.Force, summary.Anker2.NeedCorrect);
                        break;
                    case 18:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.StressVProfilePercents.Max(), 0, 100, LoadMode.Stress, true);
                        break;
                    case 19:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.DeflectSpanVProfilePercents.Max(), 0, 100, LoadMode.Deflect, true);
                        break;
                    case 20:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.DeflectConsoleVProfilePercent, 0, 100, LoadMode.Deflect, true);
                        break;
                    case 21:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.AllHProfilePercent, 0, 100, LoadMode.HProfile, true);
                        break;
                    case 22:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Bracket1Percent, 0, 100, LoadMode.Bracket, true);
                        break;
                    case 23:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.Bracket2Percent, 0, 100, LoadMode.Bracket, true);
                        break;
                    case 24:
                        e.CellStyle.BackColor = painter.GetColorByLoad(summary.ExtenderPercent, 0, 100, LoadMode.Bracket, true);
                        break;
                    case 25:
                        e.CellStyle.BackColor = painter.GetColorByLoad(result.Decor.Price, 200, 3000, LoadMode.Price);
                        break;
                    case 26:
                        e.CellStyle.BackColor = painter.GetColorByLoad(result.Decor.BracketDensity, 0, 3, LoadMode.Force);
                        break;
                    case 27:
                        e.CellStyle.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                        break;
                }

                // Same rivet rule as the results grids: text turns bold when either rivet
                // percentage exceeds 100, and turns regular again once both are within it.
                var isCorrect = summary.RivetBracketsPercent <= 100 && summary.RivetHProfilesPercent <= 100;
                if (e.CellStyle.Font?.Bold == true && isCorrect) {
                    e.CellStyle.Font = new Font("Tahoma", 9.75f);
                }

                if (!isCorrect) {
                    if (e.CellStyle.Font == null || !e.CellStyle.Font.Bold) {
                        e.CellStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
                    }
                }

                e.CellStyle.SelectionBackColor = painter.GetSelectionColor(e.CellStyle.BackColor);
            } catch (Exception ex) {
                messageService.ReportException(ex);
            }
        }

        /// <summary>
        /// Top report rows come from model.TopReports; the public handler checks only the bound and
        /// leaves cell filling and error handling to the private overload, which the under-window
        /// grid also uses.
        /// </summary>
        public void dgvTopReport_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            if (e.RowIndex > model.TopReports.Count - 1) {
                return;
            }
            var report = model.TopReports[e.RowIndex];
            dgvTopReport_CellValueNeeded(e, report);
        }
        /// <summary>
        /// Under-window reports share the top-report column layout, so the same private overload
        /// fills them from model.UnderWindowReports.
        /// </summary>
        public void dgvUnderWindow_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            if (e.RowIndex > model.UnderWindowReports.Count - 1) {
                return;
            }
            var report = model.UnderWindowReports[e.RowIndex];
            dgvTopReport_CellValueNeeded(e, report);
        }
        /// <summary>
        /// Fills the 23 top-report columns (0 to 22) from one TopSchema. Wind-only columns (3, 4,
        /// 9, 16) and weight-only columns (7, 10, 15) stay empty when the matching IsWind or
        /// IsWeight flag is off. Rivet columns 17 to 20 stay empty when the subsystem has no top
        /// rivet.
        /// </summary>
        private void dgvTopReport_CellValueNeeded(DataGridViewCellValueEventArgs e, TopSchema report) {
            try {
                var commonData = report.CommonData;
                var top = report.TopData;
                var results = report.Results;
                var isWind = top.IsWind;
                var isWeight = top.IsWeight;
                _ = report.BeamDB.IsConsole1;
                var rivet = commonData.SubSystemDB.RivetTop;
                switch (e.ColumnIndex) {
                    case 0:
                        e.Value = !report.IgnoreReport;
                        break;
                    case 1:
                        e.Value = report.NeedFormula && report.NeedFem ? "Формулы+МКЭ" : report.NeedFormula ? "Формулы" : "МКЭ";
                        break;
                    case 2:
                        var subsystemText = commonData.SubSystemDB.Name == "-" ? "" : commonData.SubSystemDB.Name;
                        e.Value = commonData.SystemDB.Name + " " + subsystemText;
                        break;
                    case 3:
                        if (isWind) {
                            e.Value = WindReporterService.WindTable(report);
                        }

                        break;
                    case 4:
                        if (isWind) {
                            e.Value = report.WindZone.DisplayName();
                        }

                        break;
                    case 5:
                        e.Value = commonData.Height;
                        break;
                    case 6:
                        e.Value = commonData.IceValue > 0 ? commonData.IceDistrict.ToString() : "-";
                        break;
                    case 7:
                        if (isWeight) {
                            e.Value = commonData.FacingDB.Weight;
                        }

                        break;
                    case 8:
                        e.Value = commonData.StepVProfile;
                        break;
                    case 9:
                        if (isWind) {
                            e.Value = top.StepWind;
                        }

                        break;
                    case 10:
                        if (isWeight) {
                            e.Value = top.StepWeight;
                        }

                        break;
                    case 11:
                        e.Value = report.BeamDB.Length;
                        break;
                    case 12:
                        e.Value = report.ProfileDB.Name;
                        break;
                    case 13:
                        e.Value = report.BeamDB.Notation;
                        break;
                    case 14:
                        // Column 14 shows the largest StressPercent over all results, whatever the
                        // load-case flags.
                        e.Value = results.Max(r => r.StressPercent);
                        break;
                    case 15:
                        if (isWeight) {
                            e.Value = results.Max(r => r.DeflectWeightPercent);
                        }

                        break;
                    case 16:
                        if (isWind) {
                            e.Value = results.Max(r => r.DeflectWindPercent);
                        }

                        break;
                    case 17:
                        e.Value = rivet?.Name;
                        break;
                    case 18:
                        if (rivet != null) {
                            e.Value = commonData.SubSystemDB.RivetTopCount;
                        }

                        break;
                    case 19:
                        if (rivet != null) {
                            // The shear check takes the largest rivet force of the weight case
                            // over all results and compares it with ForceMaxShear. Example:
                            // results with forces [1, 3] and [2] give 3, and a limit of 4 prints
                            // "3 ≤ 4".
                            var sheer = results.Max(r => r.RivetForcesWeight.Max());
                            e.Value = GetCheckingValue(sheer, rivet.ForceMaxShear);
                        }

                        break;
                    case 20:
                        if (rivet != null) {
                            // The tensile check takes the largest rivet force of the wind case
                            // against ForceMaxTensile and formats it the same way.
                            var tensile = results.Max(r => r.RivetForcesWind.Max());
                            e.Value = GetCheckingValue(tensile, rivet.ForceMaxTensile);
                        }

                        break;
                    case 21:
                        e.Value = report.PriceText;
                        break;
                    case 22:
                        e.Value = report.Info;
                        break;
                }
            } catch (ArgumentOutOfRangeException) { } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Formats a value for a check column: NaN gives an empty string, a missing or zero limit
        /// gives the plain value, and otherwise the result is the value, a comparison sign and the
        /// limit. Example: 4 with max 3 gives "4 &gt; 3"; 3 with max 3 gives "3 ≤ 3", so equality
        /// counts as within the limit.
        /// </summary>
        private string GetCheckingValue(double value, double? max) {
            if (double.IsNaN(value)) {
                return "";
            }

            if (max == null || max == 0) {
                // ToString and the interpolation below use the current culture, so the decimal
                // separator follows the user's regional settings.
                return value.ToString();
            }

            return $"{value} {(value > max ? '>' : '≤')} {max}";
        }
        /// <summary>
        ///  Подсвечивает выбранную строку
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="rowIndex"></param>
        /// <param name="isSelected"></param>
        /// <param name="noStandart"></param>
        private void PaintSelectedRow(DataGridView dgv, int rowIndex, bool isSelected, bool noStandart = false) {
            // Colours the entire row through its DefaultCellStyle, setting BackColor and
            // SelectionBackColor to the same value so the row looks the same whether or not the
            // grid has it selected. Non-standard rows get one of two fixed colours depending on
            // isSelected; standard selected rows get a third fixed colour.
            if (noStandart) {
                if (isSelected) {
                    dgv.Rows[rowIndex].DefaultCellStyle.BackColor = dgv.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xff, 128, 0);
                } else {
                    dgv.Rows[rowIndex].DefaultCellStyle.BackColor = dgv.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(239, 197, 154);
                }
            } else {
                if (isSelected) {
                    dgv.Rows[rowIndex].DefaultCellStyle.BackColor = dgv.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(91, 210, 255);
                } else {
                    // Standard unselected rows take the grid's default selection back colour as
                    // both colours, which overwrites any highlight the row had before.
                    dgv.Rows[rowIndex].DefaultCellStyle.BackColor = dgv.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = dgv.DefaultCellStyle.SelectionBackColor;
                }
            }
        }

        /// <summary>
        /// Перерисовывает результаты
        /// </summary>
        /// <param name="dgv"></param>
        public void RepaintReports(DataGridView dgv) {
            // Recolours existing report rows directly instead of waiting for CellFormatting. The
            // running index ind walks columns 0 to 27 in order, and each chained assignment gives
            // one colour to several consecutive cells, so the chain lengths must match the column
            // layout of dgvReport_CellValueNeeded.
            foreach (DataGridViewRow row in dgv.Rows) {
                // The first row without a report ends the whole method, not just this row, so any
                // later rows keep their previous colours.
                if (row.Index > model.Reports.Count - 1) {
                    return;
                }
                var result = model.Reports[row.Index];
                var beam = result.BeamDB;
                var commonData = result.CommonData;
                var ind = 0;
                var summary = result.Summary;
                // C# evaluates the assignment targets left to right before the value, so this
                // chain colours cells 0 to 4 with the wind-zone colour and leaves ind at 5.
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(commonData.Height, 0d, 150d, LoadMode.Force);
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(commonData.StepVProfile, 0d, 1.2d, LoadMode.Force);
                row.Cells[ind++].Style.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(beam.Length, 0d, 6d, LoadMode.Force);
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor = painter.GetColorByCorrect(result);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(result.IntermediateProfileValue, 0.9d, 1.25d, LoadMode.Intermedia);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.Anker1.Force, 0, summary.Anker1.AllowForce, LoadMode.Force, summary.Anker1.NeedCorrect);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.Anker2.Force, 0, summary.Anker2.AllowForce, LoadMode.Force, summary.Anker2.NeedCorrect);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.StressVProfilePercents.Max(), 0, 100, LoadMode.Stress, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.DeflectSpanVProfilePercents.Max(), 0, 100, LoadMode.Deflect, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.DeflectConsoleVProfilePercent, 0, 100, LoadMode.Deflect, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.AllHProfilePercent, 0, 100, LoadMode.HProfile, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.Bracket1Percent, 0, 100, LoadMode.Bracket, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.Bracket2Percent, 0, 100, LoadMode.Bracket, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(summary.ExtenderPercent, 0, 100, LoadMode.Bracket, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(result.Decor.Price, 200, 3000, LoadMode.Price);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(result.Decor.BracketDensity, 0, 3, LoadMode.Force);
                row.Cells[ind++].Style.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                // Here the bold rule is applied to the row's DefaultCellStyle, while the
                // CellFormatting handlers apply it per cell.
                var isCorrect = summary.RivetBracketsPercent <= 100 && summary.RivetHProfilesPercent <= 100;
                if (row.DefaultCellStyle.Font?.Bold == true && isCorrect) {
                    row.DefaultCellStyle.Font = new Font("Tahoma", 9.75f);
                }

                if (!isCorrect) {
                    if (row.DefaultCellStyle.Font == null || !row.DefaultCellStyle.Font.Bold) {
                        row.DefaultCellStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
                    }
                }

                // Each cell of the row gets the scheme's tool tip, as SetToolTipTexts does for the
                // results grids.
                foreach (DataGridViewCell cell in row.Cells) {
                    cell.ToolTipText = result.GetToolTip(false);
                }

                // PaintSelection receives the row only after all its cell colours and its font are
                // set.
                painter.PaintSelection(row);
            }
        }
        /// <summary>
        /// Top and under-window grids are repainted by one routine, each with its own report list.
        /// </summary>
        public void RepaintTopReports(DataGridView dgv) {
            RepaintTopReports(dgv, model.TopReports);
        }
        public void RepaintUnderWindowReports(DataGridView dgv) {
            RepaintTopReports(dgv, model.UnderWindowReports);
        }
        /// <summary>
        /// Column walk for the 23 top-report columns; as in RepaintReports, the number of ind++
        /// steps has to match the column layout of dgvTopReport_CellValueNeeded.
        /// </summary>
        private void RepaintTopReports(DataGridView dgv, IList<TopSchema> reports) {
            foreach (DataGridViewRow row in dgv.Rows) {
                if (row.Index > reports.Count - 1) {
                    return;
                }
                var result = reports[row.Index];
                var commonData = result.CommonData;
                var top = result.TopData;
                var rivet = commonData.SubSystemDB.RivetTop;
                var isShow = rivet != null;
                var ind = 0;
                var isWind = top.IsWind;
                var isWeight = top.IsWeight;
                var results = result.Results;
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(commonData.Height, 0d, 150d, LoadMode.Force);
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(commonData.StepVProfile, 0d, 1.2d, LoadMode.Force);
                // Wind and weight step cells are scaled on 0 to 1 only when that load case is on;
                // otherwise they are white, matching their empty value cells.
                row.Cells[ind++].Style.BackColor = isWind ? painter.GetColorByLoad(top.StepWind, 0, 1, LoadMode.Force) : Color.White;
                row.Cells[ind++].Style.BackColor = isWeight ? painter.GetColorByLoad(top.StepWeight, 0, 1, LoadMode.Force) : Color.White;
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(result.BeamDB.Length, 0, 6, LoadMode.Force);
                row.Cells[ind++].Style.BackColor =
                row.Cells[ind++].Style.BackColor = painter.GetColorByCorrect(result);
                // Stress and both deflection cells are coloured from the largest percentage over
                // all results, whatever the IsWind and IsWeight flags.
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(results.Max(r => r.StressPercent), 0, 100, LoadMode.Stress, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(results.Max(r => r.DeflectWeightPercent), 0, 100, LoadMode.Deflect, true);
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(results.Max(r => r.DeflectWindPercent), 0, 100, LoadMode.Deflect, true);
                row.Cells[ind++].Style.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                // Rivet count is scaled between 1 and 4.
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(commonData.SubSystemDB.RivetTopCount, 1, 4, LoadMode.Force);
                // Without a top rivet both rivet force cells are set to white, which still
                // advances ind so the price cell lands in column 21.
                if (isShow) {
                    var sheer = results.Max(r => r.RivetForcesWeight.Max());
                    row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(sheer, 0, rivet.ForceMaxShear, LoadMode.Force, true);
                } else {
                    row.Cells[ind++].Style.BackColor = Color.White;
                }

                if (isShow) {
                    var tensile = results.Max(r => r.RivetForcesWind.Max());
                    row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(tensile, 0, rivet.ForceMaxTensile, LoadMode.Force, true);
                } else {
                    row.Cells[ind++].Style.BackColor = Color.White;
                }

                // Top-report price uses a 200 to 1500 range, narrower than the 200 to 3000 of the
                // main reports.
                row.Cells[ind++].Style.BackColor = painter.GetColorByLoad(result.Price, 200, 1500, LoadMode.Price);
                row.Cells[ind++].Style.BackColor = result.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;
                // Bold text here follows the schema's IsCorrectRivetsBySNIP flag rather than the
                // two rivet percentages.
                var isCorrect = result.IsCorrectRivetsBySNIP;
                if (row.DefaultCellStyle.Font?.Bold == true && isCorrect) {
                    row.DefaultCellStyle.Font = new Font("Tahoma", 9.75f);
                }

                if (!isCorrect) {
                    if (row.DefaultCellStyle.Font == null || !row.DefaultCellStyle.Font.Bold) {
                        row.DefaultCellStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
                    }
                }

                painter.PaintSelection(row);
            }
        }

        /// <summary>
        /// Mini result grid with checks as rows 0 to 11. Column 0 is the label, columns 1 and 3
        /// hold value text, and columns 2 and 4 hold an image; columns 0 to 2 read MiniResult1 and
        /// columns 3 and 4 read MiniResult2. Example: column 3 gives MiniResult2's value text,
        /// column 4 its image.
        /// </summary>
        public void dgvMiniResult_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.ColumnIndex > 4) {
                    return;
                }

                // Labels in column 0 therefore come from MiniResult1's data; if the chosen result
                // is null, its cells stay empty.
                var result = e.ColumnIndex <= 2 ? model.MiniResult1 : model.MiniResult2;
                if (result == null) {
                    return;
                }
                var commonData = result.CommonData;
                var isValueMultyWall = commonData.IsSameWall || commonData.ConsolesVProfile == ConsoleProfile.BetweenFloor;
                var summary = result.Summary;
                // hasForce marks the label column and hasValue the text columns; the remaining
                // columns, 2 and 4, show an image.
                var hasForce = e.ColumnIndex == 0;
                var hasValue = e.ColumnIndex == 1 || e.ColumnIndex == 3;
                var state = BracketsHelper.GetState(commonData, CalcMode.Mini);
                switch (e.RowIndex) {
                    case 0:
                        if (hasForce) {
                            e.Value = $"Вырыв анкера {BracketsHelper.Parents[state.B1Text]}";
                        } else {
                            // Unless NeedAnker2ResultToMini is set, the row shows the larger of
                            // the two anchors' forces, falling back to Anker1 when Anker2's force
                            // is NaN. Example: 2 and 3 with the flag off give 3; with the flag on
                            // they give 2.
                            var max = !commonData.NeedAnker2ResultToMini && !double.IsNaN(summary.Anker2.Force)
                                ? Math.Max(summary.Anker1.Force, summary.Anker2.Force)
                                : summary.Anker1.Force;

                            if (hasValue) {
                                if (summary.Anker1.NeedCorrect) {
                                    e.Value = $"{GetCheckingValue(max, summary.Anker1.AllowForce)} кН";
                                } else {
                                    e.Value = $"{max} кН";
                                }
                            } else {
                                // The image is warningPicture when Anker1.NeedCorrect is false;
                                // otherwise it is okPicture when max is at or below AllowForce and
                                // cancelPicture when above. A NaN max also fails the comparison
                                // and gives cancelPicture.
                                e.Value = !summary.Anker1.NeedCorrect ? warningPicture : (max <= summary.Anker1.AllowForce ? okPicture : cancelPicture);
                            }
                        }

                        break;
                    case 1:
                        if (hasForce) {
                            e.Value = $"Вырыв ветрового анкера {BracketsHelper.Parents[state.B1Text]}";
                        } else {
                            var max = !commonData.NeedAnker2ResultToMini && !double.IsNaN(summary.Anker2Wind.Force)
                                ? Math.Max(summary.Anker1Wind.Force, summary.Anker2Wind.Force)
                                : summary.Anker1Wind.Force;
                            if (hasValue) {
                                if (summary.Anker1Wind.NeedCorrect) {
                                    e.Value = $"{GetCheckingValue(max, summary.Anker1Wind.AllowForce)} кН";
                                } else {
                                    e.Value = $"{max} кН";
                                }
                            } else {
                                e.Value = !summary.Anker1Wind.NeedCorrect
                                    ? warningPicture
                                    : (max <= summary.Anker1Wind.AllowForce ? okPicture : cancelPicture);
                            }

                            break;
                        }

                        break;
                    case 2:
                        if (hasForce) {
                            // Rows 2 and 3 get no label when the bracket state's B2Text is null or
                            // empty.
                            if (string.IsNullOrEmpty(state.B2Text)) {
                                return;
                            }

                            e.Value = $"Вырыв анкера {BracketsHelper.Parents[state.B2Text]}";
                        } else if (hasValue) {
                            if (summary.Anker2.NeedCorrect) {
                                e.Value = $"{GetCheckingValue(summary.Anker2.Force, summary.Anker2.AllowForce)} кН";
                            } else {
                                e.Value = $"{summary.Anker2.Force} кН";
                            }
                        } else {
                            // Second-anchor rows use Anker2 and Anker2Wind values directly,
                            // without the maximum taken in rows 0 and 1.
                            e.Value = !summary.Anker2.NeedCorrect ? warningPicture : (summary.Anker2.Force <= summary.Anker2.AllowForce ? okPicture : cancelPicture);
                        }

                        break;
                    case 3:
                        if (hasForce) {
                            if (string.IsNullOrEmpty(state.B2Text)) {
                                return;
                            }

                            e.Value = $"Вырыв ветрового анкера {BracketsHelper.Parents[state.B2Text]}";
                        } else if (hasValue) {
                            if (summary.Anker2Wind.NeedCorrect) {
                                e.Value = $"{GetCheckingValue(summary.Anker2Wind.Force, summary.Anker2Wind.AllowForce)} кН";
                            } else {
                                e.Value = $"{summary.Anker2Wind.Force} кН";
                            }
                        } else {
                            e.Value = !summary.Anker2Wind.NeedCorrect
                                ? warningPicture
                                : (summary.Anker2Wind.Force <= summary.Anker2Wind.AllowForce ? okPicture : cancelPicture);
                        }

                        break;
                    case 4:
                        if (hasForce) {
                            e.Value = "Напряжения в вертикальном профиле";
                        } else if (hasValue) {
                            // Percent rows print the value with a percent sign and show okPicture
                            // at or below 100, cancelPicture above. Example: 100 gives okPicture,
                            // 101 gives cancelPicture.
                            e.Value = $"{summary.StressVProfilePercents.Max()}%";
                        } else {
                            e.Value = summary.StressVProfilePercents.Max() <= 100 ? okPicture : cancelPicture;
                        }

                        break;
                    case 5:
                        if (hasForce) {
                            e.Value = "Прогиб вертикального профиля";
                        } else if (hasValue) {
                            e.Value = $"{summary.DeflectSpanVProfilePercents.Max()}%";
                        } else {
                            e.Value = summary.DeflectSpanVProfilePercents.Max() <= 100 ? okPicture : cancelPicture;
                        }

                        break;
                    case 6:
                        if (hasForce) {
                            e.Value = "Нагрузка на горизонтальный профиль";
                        } else if (hasValue) {
                            e.Value = $"{summary.AllHProfilePercent}%";
                        } else {
                            e.Value = summary.AllHProfilePercent <= 100 ? okPicture : cancelPicture;
                        }

                        break;
                    case 7:
                        if (hasForce) {
                            // The bracket label is built from the state's B1Text in lower case, so
                            // the row names whatever bracket the state describes.
                            e.Value = $"Нагрузка на {state.B1Text.ToLower()}";
                        } else if (hasValue) {
                            e.Value = $"{summary.Bracket1Percent}%";
                        } else {
                            e.Value = summary.Bracket1Percent <= 100 ? okPicture : cancelPicture;
                        }

                        break;
                    case 8:
                        if (hasForce) {
                            var state3 = BracketsHelper.GetState(commonData, CalcMode.Mini);
                            if (string.IsNullOrEmpty(state3.B2Text)) {
                                return;
                            }

                            e.Value = $"Нагрузка на {state3.B2Text.ToLower()}";
                        } else if (hasValue) {
                            e.Value = $"{summary.Bracket2Percent}%";
                        } else {
                            e.Value = summary.Bracket2Percent <= 100 ? okPicture : cancelPicture;
                        }

                        break;
                    case 9:
                        if (hasForce) {
                            e.Value = "Нагрузка на удлинитель";
                        } else if (hasValue) {
                            e.Value = $"{summary.ExtenderPercent}%";
                        } else {
                            e.Value = summary.ExtenderPercent <= 100 ? okPicture : cancelPicture;
                        }

                        break;
                    case 10:
                        if (hasForce) {
                            // The connection label says vertical profile when HasHProfile is None
                            // and horizontal profile otherwise.
                            var isV = commonData.HasHProfile == HProfilesMode.None;
                            var t = isV ? "верт." : "гор.";
                            e.Value = $"Усилия в соединении {t} профиля к кронштейнам";
                        } else if (hasValue) {
                            e.Value = $"{summary.RivetBracketsPercent}%";
                        } else {
                            e.Value = summary.RivetBracketsPercent <= 100 ? okPicture : cancelPicture;
                        }

                        break;
                    case 11:
                        if (hasForce) {
                            e.Value = "Усилия в соединении верт.профиля к гор.профилю";
                        } else if (hasValue) {
                            e.Value = $"{summary.RivetHProfilesPercent}%";
                        } else {
                            e.Value = summary.RivetHProfilesPercent <= 100 ? okPicture : cancelPicture;
                        }

                        break;
                }
            } catch (Exception ex) {
                ReportException(ex);
            }
        }
        /// <summary>
        /// In Mini calculation mode only the first id of the sequence counts, so at most one row is
        /// checked; otherwise any matching id does. Example: ids a, b with id b give false in Mini
        /// mode and true otherwise; an empty sequence gives false either way.
        /// </summary>
        private bool Contains(IEnumerable<string> list, string id) {
            if (form?.CalcMode == CalcMode.Mini) {
                // The empty test guards ElementAt(0), which would throw on an empty sequence.
                if (list.Count() < 1) {
                    return false;
                }

                return list.ElementAt(0) == id;
            }
            return list.Contains(id);
        }

        /// <summary>
        ///  Отображает исключения, при неожиданных ошибках.
        /// </summary>
        /// <param name="ex">Исключение</param>
        private void ReportException(Exception ex) {
            // Chooses how to show a failure from a cell handler. When isDebug is set, and for
            // license and data exceptions found directly or as the inner exception, the error goes
            // to messageService; anything else opens the modal ErrorForm.
            try {
                if (isDebug || ex is LicenseException || ex is MelteRio.BL.Services.DataException
                    || ex.InnerException is LicenseException || ex.InnerException is MelteRio.BL.Services.DataException) {
                    // This branch returns before isFirstError is cleared, so only the dialog path
                    // counts toward the first error.
                    messageService.ReportException(ex, isDebug);
                    return;
                } else {
                    // The dialog receives the form's current file, the exception and whether this
                    // is the first dialog shown; the using declaration disposes it after
                    // ShowDialog returns.
                    using var errorForm = new ErrorForm(form.GetFile(), ex, isFirstError);
                    errorForm.ShowDialog();
                }

                // After the first dialog, every later dialog receives false for isFirstError.
                isFirstError = false;
            } catch (Exception ex2) {
                // If building or showing the dialog throws, that second exception goes to
                // messageService and isFirstError keeps its value.
                messageService.ReportException(ex2, isDebug);
            }
        }

        #endregion
        #region Ошибки в DGV
        /// <summary>
        ///  Перехватчик ошибок в DGV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // Setting ThrowException to false keeps the DataGridView from throwing the data error
            // further, and nothing else is done, so bad cell data produces no message.
            e.ThrowException = false;
        }
        #endregion

    }
}
