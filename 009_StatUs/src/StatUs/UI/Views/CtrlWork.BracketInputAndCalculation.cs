using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Controls.PanelPageControl;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Export;
using MelteRio.Data.Files;
using MelteRio.BL.Model;
using MelteRio.Settings;
using MelteRio.UI;
using System.Collections.Generic;
using MelteRio.BL.Services;
using MelteRio;
using StatUs.UI.Controls;
using StatUs.UI.Controls.SchemaEditor;
using MelteRio.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.Services;
using StatUs.UI.Services.EditorMode;
using StatUs.UI.Services.Warning;
using Common.Data.Conditions;
using StatUs.UI.Controls.Grids;

namespace StatUs.UI.Views
{
    public sealed partial class CtrlWork : Form, IWorkForm, IHasModel, IFormHasFile
    {
        #region События веб-интерфейса

        /// <summary>
        /// Смена марки распорки/вертикального профиля в левом блоке ввода
        /// </summary>
        private void CbBracketDB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                List<string> id = new List<string>();
                id.AddRange(cData.Brackets1Id);
                foreach (BracketDB bracket in Model.Brackets1View)
                {
                    if (id.Contains(bracket.Id))
                    {
                        id.Remove(bracket.Id);
                    }
                }
                if (cData.LeverData.LeverMode == LeverMode.Simple)
                {
                    id.Add(Model.Brackets1View[cbBracketDB1.SelectedIndex].Id);
                }
                else
                {
                    var bracket = Model.Brackets1View.First(br => br.NoWidthFullName == cbBracketDB1.Text);
                    id.Add(bracket.Id);
                }

                if (!WarningService.CheckBracketWithOneAnker(this, Model, id, true))
                    return;

                var cmd = new Bracket1Cmd(cData, id);
                undoManager.Execute(cmd);
                
                WarningCutBracket();
                WarningMxBracket();
#if DEBUG
                Model.Validate();
#endif
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Смена количества пролётов горизонтального профиля
        /// </summary>
        private void nudHProfiles1SpanCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                int trueValue = (int)nudHProfiles1SpanCount.Value;
                if (cData.HProfiles1SpanCount == trueValue) return;
                var cmd = new HProfiles1SpanCountCmd(cData, trueValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) 
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Смена шага распорок фасадной системы в пределах вертикального профиля
        /// </summary>
        private void nudStepHBrackets1_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double trueValue = (double)nudStepHBrackets1.Value;
                if (cData.StepHBrackets1.Is(trueValue)) return;
                var cmd = new StepHBrackets1Cmd(cData, trueValue);
                undoManager.Execute(cmd);

                StatUs.UI.Services.Warning.Warning.Show<WarningBetweenFloorHorProfileSpanLimit>(this);

#if DEBUG
                Model.Validate();
#endif
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// шаг заклёпок по горизонтальному профилю
        /// </summary>
        private void nudStepHorRivetFrame_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                double trueValue = (double)nudStepRivetOnHProfile.Value;
                if (cData.StepRivetOnHProfile.Is(trueValue)) return;
                var cmd = new StepRivetOnHProfileCmd(cData, trueValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        
        private void gridBracket2_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                List<string> id = new List<string>();
                id.AddRange(cData.Brackets2Id);
                if (e.Position.Row == 0)
                {
                    id.RemoveAll(id1 => Model.Brackets2View.Any(i => i.Id == id1));
                    if ((bool)e.Value)
                    {
                        id.AddRange(Model.Brackets2View.Select(i => i.Id));
                    }
                }
                else
                {
                    string brId = gridBrackets2.SelectedItem.Id;
                    if (Edition < MelteRio.Settings.Edition.Professional || this.cData.CalcMode == CalcMode.SimpleMini)
                    {
                        id.RemoveAll(id1 => Model.Brackets2View.Any(i => i.Id == id1));
                        id.Add(brId);
                    }
                    else
                    {
                        if ((bool)e.Value) id.Add(brId); else id.Remove(brId);
                    }
                }
                var cmd = new Bracket2Cmd(cData, id);
                undoManager.Execute(cmd);
                WarningCutBracket();
#if DEBUG
                Model.Validate();
#endif
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }


        /// <summary>
        /// Смена марки распорки/вертикального профиля в правом блоке ввода
        /// </summary>
        private void CbBracketDB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                List<string> id = new List<string>();
                id.AddRange(cData.Brackets2Id);
                foreach (BracketDB bracket in Model.Brackets2View)
                {
                    if (id.Contains(bracket.Id))
                    {
                        id.Remove(bracket.Id);
                    }
                }
                if (cData.LeverData.LeverMode == LeverMode.Simple)
                {
                    id.Add(Model.Brackets2View[cbBracketDB2.SelectedIndex].Id);
                }
                else
                {
                    var bracket = Model.Brackets2View.First(br => br.NoWidthFullName == cbBracketDB2.Text);
                    id.Add(bracket.Id);
                }

                var cmd = new Bracket2Cmd(cData, id);
                undoManager.Execute(cmd);
                
                WarningCutBracket();
#if DEBUG
                Model.Validate();
#endif
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Смена количества пролётов горизонтального профиля
        /// </summary>
        private void nudHProfiles2SpanCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                int trueValue = (int)nudHProfiles2SpanCount.Value;
                if (cData.HProfiles2SpanCount == trueValue) return;
                var cmd = new HProfiles2SpanCountCmd(cData, trueValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Смена шага распорок фасадной системы в пределах вертикального профиля
        /// </summary>
        private void nudStepHBrackets2_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double trueValue = (double)nudStepHBrackets2.Value;
                if (cData.StepHBrackets2.Is(trueValue)) return;
                var cmd = new StepHBrackets2Cmd(cData, trueValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Смена типа шайбы
        /// </summary>
        private void cbWasher_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                if (Model.WashersView == null) return;
                string id = Model.WashersView[cbWasher.SelectedIndex].Id;
                if (cData.SubSystemDB.WasherId == id) return;
                var cmd = new WasherCmd(Model, id);
                undoManager.Execute(cmd);
#if DEBUG
                Model.Validate();
#endif
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvExtenders_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != colExtenders.Index) return;
                ExtenderView view = Model.ExtendersView[e.RowIndex];
                List<ExtenderSelect> extenders = new List<ExtenderSelect>(cData.ExtenderSelects);
                extenders.RemoveAll(s => s.FixationProfile == view.FixationProfile && s.BracketId == view.BracketDB.Id);
                var extender = view.ExtendersDB.FirstOrDefault(ext => ext.Name == e.Value.ToString());
                extenders.Add(new ExtenderSelect(view.FixationProfile, view.BracketDB.Id, extender?.Id ?? "None"));

                var cmd = new ExtendersCmd(cData, extenders);
                undoManager.Execute(cmd);

#if DEBUG
                Model.Validate();
#endif
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Смена расстояния от удлинителя до облицовки
        /// </summary>
        private void nudLeverExtenders11_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double trueValue = (double)nudLeverExtenders1.Value;
                if (cData.LeverData.DistExtender11ToFacing.Is(trueValue)) return;
                var cmd = new LeverExtender11Cmd(cData, trueValue);
                undoManager.Execute(cmd);

#if DEBUG
                Model.Validate();
#endif
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Смена расстояния от распорки до облицовки
        /// </summary>
        private void nudLeverBracket11_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double trueValue = (double)nudLeverExtenders2.Value;
                if (cData.LeverData.DistBracket11ToFacing.Is(trueValue)) return;
                var cmd = new LeverBracket11Cmd(cData, trueValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridRivets_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            if (cData.SubSystemDB.IsForbiddenChangeRivetFrame)
            {
                MessageService.Message("В данном семействе запрещено изменять заклёпку каркаса");
                RebuildRivetBrackets();
            }
            else
            {
                try
                {
                    RivetDB rivet = Model.RivetsView[e.Position.Row - 1];
                    var cmd = new RivetFrameCmd(cData, rivet);
                    undoManager.Execute(cmd);
#if DEBUG
                    Model.Validate();
#endif
                }
                catch (Exception ex)
                {
                    Error(ex);
                }
            }
        }

        private void Rivet_InnerButtonClick(object sender, EventArgs e)
        {
            Edit("Таблица заклёпок", (editor, storage) => editor.Edit<RivetDB, RivetExcel>());
        }
        #endregion

        #region Выбор страны
        private void btRussia_Click(object sender, EventArgs e)
            => ChangeCountry(Country.Russia);

        private void btKazakhstan_Click(object sender, EventArgs e)
            => ChangeCountry(Country.Kazakhstan);

        private void btCanada_Click(object sender, EventArgs e)
            => ChangeCountry(Country.Canada);

        private void ChangeCountry(Country country)
        {
            try
            {
                if (cData.Country == country) return;
                var cmd = new CountryCmd(cData, country);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        #endregion

        #region Выбор редакции

        private void btStandardEdition_Click(object sender, EventArgs e)
        {
            try
            {
                if (Edition == MelteRio.Settings.Edition.Standard) return;
                updating = true;
                Edition = MelteRio.Settings.Edition.Standard;
                ReloadGlobalSettings();
                Rebuild();

                RebuildReports();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        private void btProfessionalEdition_Click(object sender, EventArgs e)
        {
            try
            {
                if (Edition == MelteRio.Settings.Edition.Professional) return;
                updating = true;
                Edition = MelteRio.Settings.Edition.Professional;
                ReloadGlobalSettings();
                Rebuild();
                RebuildReports();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        private void btBusinessEdition_Click(object sender, EventArgs e)
        {
            try
            {
                if (Edition == MelteRio.Settings.Edition.Business) return;
                updating = true;
                Edition = MelteRio.Settings.Edition.Business;
                ReloadGlobalSettings();
                Rebuild();
                RebuildReports();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }
        #endregion

        #region Отменить и вернуть
        public string[] UndoItems => undoManager.UndoItems;
        public string[] RedoItems => undoManager.RedoItems;

        public void Undo(int count) => undoManager.Undo(count);

        public void Redo(int count) => undoManager.Redo(count);

        public bool CanUndo => undoManager.CanUndo;

        public bool CanRedo => undoManager.CanRedo;
        #endregion

        #region Расчёт

        /// <summary>
        /// Основная функция расчёта
        /// </summary>
        private void Calculate()
        {
            try
            {
                if (isClosed) return;
                var result = Model.Calculate(cData.CalcMode, Edition);
                calculationStatus = result.CalculationStatus;
                if (result.CalculationStatus != MelteRio.BL.CalculationStatus.Ok)
                {
                    if(result.CalculationStatus.HasFlag(MelteRio.BL.CalculationStatus.Model_CorruptedDbFile))
                    {
                        var setting = MelteRio.Settings.Settings<SettingsGlobal>.CopyInstance;
                        setting.LicenseStatus |= LicenseStatus.DbFileChanged;
                        MelteRio.Settings.Settings<SettingsGlobal>.Instance.Reload(setting);
                    }
                    else
                    {
                        ShowCalculationNoData(result.CalculationStatus);
                    }
                    lbCalculatedCount.Text = "";
                    return;
                }

                if (!result.IsValidModules(cData))
                {
                    ShowModulesProblem(result.ModuleStatus);
                    lbCalculatedCount.Text = "";
                    return;
                }
#if DEBUG
                Model.Validate();
#endif
                if (cData.CalcMode == CalcMode.SimpleMini)
                {
                    RebuildMiniResult();
                    ppcAllResultsAndAllError.Visible = true;
                    return;
                }

                if (cData.CalcMode == CalcMode.Full || cData.CalcMode == CalcMode.Window)
                {
                    gridResults1.Reload(cData, this.Model.Results1);
                    gridResults2.Reload(cData, this.Model.Results2);
                    RebuildResultsPanels();

                    if (Model.Results1.Length > 100) WarningService.ShowResultLimit(this);
                }

                if (cData.CalcMode == CalcMode.MaxVStep)
                {
                    RebuildMaxVStepResults();
                }

                if (cData.CalcMode == CalcMode.SimpleOptimum)
                    RebuildOptimizer();

                ppcAllResultsAndAllError.Visible = true;
            }
            catch (MelteRio.BL.LicenseException)
            {
                ctrlLicenseProblemView.Rebuild(Calculate);
                ppcMain.SelectedPanel = pnResultsAndReportsMain;
                ppcAllResultsAndAllError.SelectedPanel = pnNoLisence;
                lbCalculatedCount.Text = "";
            }
            catch (Exception ex)
            {
                if (!isClosed)
                {
                    Error(ex);
                    ppcAllResultsAndAllError.Visible = false;
                }
            }
        }

        private void RebuildOptimizer()
        {
            if (optimizer == null) LoadOptimizer();
            optimizer.IsAllWeight = cData.AreAllWeightBrackets;
            OptimizerOptions options = 0;

            MelteRio.BL.Services.HPV vPState = MelteRio.BL.Services.HProfilesStateService.GetState(cData);
            if (vPState.HP1Visibility)
            {
                options |= OptimizerOptions.ExistVerticalProfiles1Param;
                optimizer.HProfiles1Title = "марки " + MelteRio.BL.Services.HProfilesStateService.Parents[vPState.HP1Text];
                optimizer.HProfiles1AxisTitle = vPState.HP1Text;
                optimizer.HProfiles1ShortAxisTitle = MelteRio.BL.Services.HProfilesStateService.Shorts[vPState.HP1Text];
            }

            if (vPState.HP2Visibility)
            {
                options |= OptimizerOptions.ExistVerticalProfiles2Param;
                optimizer.HProfiles2Title = "марки " + MelteRio.BL.Services.HProfilesStateService.Parents[vPState.HP2Text];
                optimizer.HProfiles2AxisTitle = vPState.HP2Text;
                optimizer.HProfiles2ShortAxisTitle = MelteRio.BL.Services.HProfilesStateService.Shorts[vPState.HP2Text];
            }

            MelteRio.BL.Services.BV bracketsState = MelteRio.BL.Services.BracketsStateService.GetState(cData);

            optimizer.Brackets1Title = "марки " + MelteRio.BL.Services.BracketsStateService.Parents[bracketsState.B1Text];
            optimizer.Brackets1AxisTitle = bracketsState.B1Text;
            optimizer.Brackets1ShortAxisTitle = MelteRio.BL.Services.BracketsStateService.Shorts[bracketsState.B1Text];

            if (cData.IsHProfile1 || (cData.IsSameBrackets && cData.IsHProfile2))
            {
                options |= OptimizerOptions.IsVerticalBracketsStepParam;
                optimizer.StepHBrackets1Title = "шага " + MelteRio.BL.Services.BracketsStateService.Parents[bracketsState.B1Text] + " по горизонтали";
                optimizer.StepHBrackets1AxisTitle = "Шаг " + MelteRio.BL.Services.BracketsStateService.Parents[bracketsState.B1Text] + ", м";
                optimizer.StepHBrackets1ShortAxisTitle = MelteRio.BL.Services.BracketsStateService.StepShorts[bracketsState.B1Text];
            }

            if (Model.Bracket2Visible)
            {
                options |= OptimizerOptions.IsBracket2ForOptimizer;
                optimizer.Brackets2Title = "марки " + MelteRio.BL.Services.BracketsStateService.Parents[bracketsState.B2Text];
                optimizer.Brackets2AxisTitle = bracketsState.B2Text;
                optimizer.Brackets2ShortAxisTitle = MelteRio.BL.Services.BracketsStateService.Shorts[bracketsState.B2Text];
                if (cData.IsHProfile2)
                {
                    options |= OptimizerOptions.IsVerticalBoth;
                    optimizer.StepHBrackets2Title = "шага " + MelteRio.BL.Services.BracketsStateService.Parents[bracketsState.B2Text] + " по горизонтали";
                    optimizer.StepHBrackets2AxisTitle = "Шаг " + MelteRio.BL.Services.BracketsStateService.Parents[bracketsState.B2Text] + ", м";
                    optimizer.StepHBrackets2ShortAxisTitle = MelteRio.BL.Services.BracketsStateService.StepShorts[bracketsState.B2Text];
                }
            }
            ppcMain.SelectedPanel = pnOptimizer;
            if (optimizer == null) LoadOptimizer();

            optimizer.ReloadAsync(Model, options);
        }

        private void RebuildMiniResult()
        {
            Schema result = this.Model.MiniResult1;
            if (result == null) return;
            pbMiniCtrlSchema.Reload(result, null, true);

            colMiniResultValue2.Visible = colMiniResultPic2.Visible = result.HasAngleZone;
            if(dgvMiniResult.RowCount != 12) dgvMiniResult.RowCount = 12;

            int main = result.BeamResult.GetMainPos();
            dgvMiniResult.Rows[1].Visible = result.IsWindAnker(main);
            dgvMiniResult.Rows[2].Visible = dgvMiniResult.Rows[8].Visible = this.cData.NeedAnker2ResultToMini;
            dgvMiniResult.Rows[3].Visible = this.cData.NeedAnker2ResultToMini && cData.IsAnkerWind && result.Summary.Anker2Wind.Force > 0;
            dgvMiniResult.Rows[4].Visible = dgvMiniResult.Rows[5].Visible = this.cData.HasVProfile;
            bool hasHorProfile = this.cData.HasHProfile;
            dgvMiniResult.Rows[6].Visible = hasHorProfile;
            bool anker2 = this.cData.SubSystemDB.RivetFrame != null;
            dgvMiniResult.Rows[9].Visible = cData.SubSystemDB.IsExtenders;
            dgvMiniResult.Rows[10].Visible = anker2;
            dgvMiniResult.Rows[11].Visible = anker2 && hasHorProfile && this.cData.HasVProfile;
            dgvMiniResult.Invalidate();
            dgvMiniResult.SetAutoHeight();
            RepaintMiniSummary();

            if (this.cData.WindData.HasAngleZone)
            {
                btAddMiniReportNorm.Width = 275;
                btAddMiniReportNorm.ToolTipText = btAddMiniReportNorm.Text = "Добавить в отчёт схему в рядовой зоне";
                btAddMiniReportAngle.Visible = true;
            }
            else
            {
                btAddMiniReportNorm.Width = 150;
                btAddMiniReportNorm.ToolTipText = btAddMiniReportNorm.Text = "Добавить в отчёт";
                btAddMiniReportAngle.Visible = false;
            }

            ppcMain.SelectedPanel = pnResultsAndReportsMain;
            ppcAllResultsAndAllError.SelectedPanel = pnAllResultMain;
            ppcResultAndError.SelectedPanel = pnMiniResultMain;
        }

        private void RepaintMiniSummary()
        {
            bool hasAngel = this.cData.WindData.HasAngleZone;
            colMiniResultValue1.HeaderText = hasAngel ? "Значение в рядовой зоне" : "Значение";
            colMiniResultPic1.HeaderText = hasAngel ? "Требования выполнены в рядовой зоне" : "Требования выполнены";
            lbMiniResult2.Visible = hasAngel;
            string addText = hasAngel ? " в рядовой зоне" : "";

            Schema result = Model.MiniResult1;
            if (result.Summary.IsCorrectBySNIP && result.Summary.RivetBracketsPercent <= 100
                && result.Summary.RivetHProfilesPercent <= 100)
            {
                if (result.Summary.AreAllAnkerNeedCorrect)
                {
                    lbMiniResult1.Text = "Требования прочности" + addText + " выполняются";
                    lbMiniResult1.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    lbMiniResult1.Text = "Требования прочности" + addText + " выполняются при выборе анкера с допустимым усилием на вырыв не менее указанного в таблице";
                    lbMiniResult1.BackColor = System.Drawing.Color.FromArgb(255, 199, 63);
                }
            }
            else
            {
                lbMiniResult1.Text = "Требования прочности" + addText + " не выполняются!!!";
                lbMiniResult1.BackColor = System.Drawing.Color.FromArgb(221, 98, 98);
            }

            if (!hasAngel) return;

            Schema result2 = Model.MiniResult2;
            if (result2.Summary.IsCorrectBySNIP && result2.Summary.RivetBracketsPercent <= 100
                && result2.Summary.RivetHProfilesPercent <= 100)
            {
                if (result2.Summary.AreAllAnkerNeedCorrect)
                {
                    lbMiniResult2.Text = "Требования прочности в угловой зоне выполняются";
                    lbMiniResult2.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    lbMiniResult2.Text = "Требования прочности в угловой зоне выполняются при выборе анкера с допустимым усилием на вырыв не менее указанного в таблице";
                    lbMiniResult2.BackColor = System.Drawing.Color.FromArgb(255, 199, 63);
                }
            }
            else
            {
                lbMiniResult2.Text = "Требования прочности в угловой зоне не выполняются!!!";
                lbMiniResult2.BackColor = System.Drawing.Color.FromArgb(221, 98, 98);
            }
        }

        private void RebuildResultsPanels()
        {
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
            ppcAllResultsAndAllError.SelectedPanel = pnAllResultMain;
            bool hasAngelZone = cData.WindData.HasAngleZone;
            if (Model.Results1.Any())
            {
                ppcResultAndError.SelectedPanel = pnResultMain;

                pnResults1.Dock = hasAngelZone ? DockStyle.Left : DockStyle.Fill;
                if (hasAngelZone)
                {
                    pnResults1.Width = gridResults1.WidthColumns;
                }
                bool visible = lbNormalAreaDgvHeader.Visible = splitterResultZone1.Visible = hasAngelZone;
                pnResults2.Visible = visible;
            }
            else
            {
                lbNoResultHProfileLink.Visible = 
                    lbNoResultHProfile.Visible = !Model.Brackets1View.Any() && cData.SubSystemDB.IsVariableHProfile;
                ppcResultAndError.SelectedPanel = pnNoResult;
            }

            lbCalculatedCount.Text = Model.CalculatedCountMessage;

        }
        #endregion
    }
}
