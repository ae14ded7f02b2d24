/*
 * Keeps a form's controls in step with the model's common data and turns optimizer suggestions
 * into undoable commands. LoadOptimizer attaches handlers to the optimizer. Each handler builds a
 * command from the suggested value and runs it through undoManager. RebuildCommonData takes a
 * snapshot of model.CommonData into cData, then calls the Rebuild* helpers in a fixed order while
 * the updating flag is set and window redraw is locked. Each helper reads cData, CalcMode, edition
 * and the model views to set control visibility, checked states, values and texts. A few helpers
 * also write back to cData or start a recalculation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Settings;
using MelteRio.UI.Properties;
using MelteRio.UI.Services;
using MelteRio.UI.UndoRedo;
using MelteRio.UI.UndoRedo.Commands.CommonData;
using MelteRio.UI.Views.Inners;
using StatUs.BL.Results;

namespace MelteRio.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        #region Методы
        
        /// <summary>
        /// Wires each optimizer callback to an undoable command, so any optimizer change can be
        /// undone like a user edit. List handlers keep the ids that are absent from the matching
        /// view list and add the suggested id. For example, ids [A, B, C] with B and C in the view
        /// become [A], then [A, D] for suggestion D.
        /// </summary>
        private void LoadOptimizer()
        {
            optimizer.VProfileChange = str =>
            {
                // Copies the ids so the current CommonData list is left unchanged until the
                // command runs.
                List<string> lstr = new List<string>();
                lstr.AddRange(model.CommonData.VProfilesId);
                foreach (ProfileDB prof in model.VProfilesView)
                {
                    if (lstr.Contains(prof.Id))
                        lstr.Remove(prof.Id);
                }
                lstr.Add(str);
                VProfilesCmd cmd = new VProfilesCmd(model.CommonData, lstr);
                undoManager.Execute(cmd);
            };
            optimizer.StepVProfileChange = str =>
            {
                // Same-value suggestions return early, so no command is added to the undo history.
                double x = str.ToDouble();
                if (model.CommonData.StepVProfile == x) return;
                StepVprofileCmd cmd = new StepVprofileCmd(model.CommonData, x);
                undoManager.Execute(cmd);
            };
            optimizer.HProfile1Change = str =>
            {
                List<string> lstr = new List<string>();
                lstr.AddRange(model.CommonData.HProfiles1Id);
                foreach (ProfileDB prof in model.HProfilesView)
                {
                    if (lstr.Contains(prof.Id))
                        lstr.Remove(prof.Id);
                }
                lstr.Add(str);
                HProfiles1Cmd cmd = new HProfiles1Cmd(model.CommonData, lstr);
                undoManager.Execute(cmd);
            };
            optimizer.HProfile2Change = str =>
            {
                List<string> lstr = new List<string>();
                lstr.AddRange(model.CommonData.HProfiles2Id);
                foreach (ProfileDB prof in model.HProfilesView)
                {
                    if (lstr.Contains(prof.Id))
                        lstr.Remove(prof.Id);
                }
                lstr.Add(str);
                HProfiles2Cmd cmd = new HProfiles2Cmd(model.CommonData, lstr);
                undoManager.Execute(cmd);
            };
            optimizer.HeightsChange = str =>
            {
                double x = str.ToDouble();
                if (model.CommonData.Height == x) return;
                HeightCmd cmd = new HeightCmd(model.CommonData, x);
                undoManager.Execute(cmd);
            };
            optimizer.LengthsVProfilesChange = str =>
            {
                // Unlike the other numeric handlers, this one always runs a command, even when the
                // value is unchanged, and it replaces the whole length list with the single
                // suggested value.
                List<double> x = new List<double>{str.ToDouble()};
                LengthsCmd cmd = new LengthsCmd(model.CommonData, x);
                undoManager.Execute(cmd);
            };
            optimizer.Brackets1Change = str =>
            {
                List<string> lstr = new List<string>();
                lstr.AddRange(model.CommonData.Brackets1Id);
                foreach (BracketDB b in model.Brackets1View)
                {
                    if (lstr.Contains(b.Id))
                        lstr.Remove(b.Id);
                }
                lstr.Add(str);
                Bracket1Cmd cmd = new Bracket1Cmd(model.CommonData,lstr);
                undoManager.Execute(cmd);
            };
            optimizer.StepsHBrackets1Change = str =>
            {
                double x = str.ToDouble();
                if (model.CommonData.StepHBrackets1 == x) return;
                StepHBrackets1Cmd cmd = new StepHBrackets1Cmd(model.CommonData, x);
                undoManager.Execute(cmd);
            };
            optimizer.Brackets2Change = str =>
            {
                List<string> lstr = new List<string>();
                lstr.AddRange(model.CommonData.Brackets2Id);
                foreach (BracketDB b in model.Brackets2View)
                {
                    if (lstr.Contains(b.Id))
                        lstr.Remove(b.Id);
                }
                lstr.Add(str);
                Bracket2Cmd cmd = new Bracket2Cmd(model.CommonData, lstr);
                undoManager.Execute(cmd);
            };
            optimizer.StepsHBrackets2Change = str =>
            {
                double x = str.ToDouble();
                if (model.CommonData.StepHBrackets2 == x) return;
                StepHBrackets2Cmd cmd = new StepHBrackets2Cmd(model.CommonData, x);
                undoManager.Execute(cmd);
            };
        }
        //Перестройка даных положения и подсистемы на форме
        private void RebuildCommonData()
        {
            // The updating flag stays set for the whole pass and is cleared in finally even if a
            // step throws.
            updating = true;
            try
            {
                // Redraw stays locked until finally calls LockWindowUpdate with IntPtr.Zero, so
                // the many visibility changes below paint only once.
                LockWindowUpdate(Handle);//Отключаем перерисовку формы
                RebuildAnkers();
                // RebuildAnkers runs before this snapshot is taken; every helper after this line
                // reads the snapshot through cData.
                cData = model.CommonData;
                RebuildSystem();
                RebuildSubsystems();
                // The recalculation starts before the remaining controls are rebuilt. RebuildFrame
                // and RebuildUserParamBySnip may change cData later and start another one.
                CalculateAsync();
                RebuildIntermediateProfile();
                RebuildTopProfiles();
                RebuildResponsibility();
                SetChecked(btIsSeismicity, cData.IsSeismicity);
                RebuildDistWeightToVProfile();
                RebuildFrame();
                RebuildBracketsSchema();
                RebuildConsoles();
                RebuildWall();
                RebuildUserParamBySnip();
                RebuildNoStandard();
                RebuildSettingsCalculation();
                RebuildVProfiles();
                RebuildHProfiles();
                RebuildWind();
                nudHeight.Value = (decimal)cData.Height;
                RebuildIce();
                RebuildWeight();
                RebuildLever();
                RebuildLengthVProfiles();
                RebuildBrackets();
                RebuildExtenders();
                RebuildWashers();
                RebuildRivetBrackets();
                RebuildSystemTexts();
                RebuildCalcMode();
                RebuildInnerButtons();
                
                new SettingViewFiller(lvSettings).Rebuild(cData);
            }
            catch (Exception ex)
            {
                // After an exception, the remaining Rebuild steps are skipped; the exception is
                // only reported.
                ReportException(ex);
            }
            finally
            {
                updating = false;
                // RebuildSubsystems reloads prices only while this flag is set, so clearing it
                // here limits the reload to one rebuild pass.
                updatingSubsystem = false;
                LockWindowUpdate(IntPtr.Zero);//Включаем перерисовку формы
                // Rebuilded is raised after every pass, including one that ended in an exception.
                Rebuilded(this, EventArgs.Empty);
            }
        }
        private void RebuildSystem()
        {
            mbtSystem.Image = cData.SystemDB.Logo;
        }
        /// <summary>
        /// Shows one of three modes (none, same coefficient for all, individual coefficients)
        /// through menu check marks and a toggle button. Below the mode controls it shows a
        /// coefficient field and two grids, which are all hidden when HasHProfile is
        /// ByModeWithHProfile.
        /// </summary>
        private void RebuildIntermediateProfile()
        {
            IntermediateProfileMode mode = cData.IntermediateProfileMode;
            miIntermediaNo.Checked = mode == IntermediateProfileMode.No;
            miIntermediaAll.Checked = mode == IntermediateProfileMode.AllIsSame;
            miIntermediaIndividual.Checked = mode == IntermediateProfileMode.Individual;
            btIsIntermediateProfile.SetImageFromItem();
            SetChecked(btIsIntermediateProfile, mode != IntermediateProfileMode.No);
            if (cData.HasHProfile != HProfilesMode.ByModeWithHProfile)
            {
                btIntermediate.Visible = mode != IntermediateProfileMode.No;
                // In AllIsSame mode the button shares its row with nudIntermediate and takes one
                // column; otherwise it spans two.
                pnCommonData.SetColumnSpan(btIntermediate, mode == IntermediateProfileMode.AllIsSame ? 1 : 2);
                nudIntermediate.Visible = mode == IntermediateProfileMode.AllIsSame;
                // Each grid is shown only when its mode is active and the button is expanded.
                // OpeningControls below tells the button which grid to toggle.
                dgvIntermediaAll.Visible = (mode == IntermediateProfileMode.AllIsSame && btIntermediate.Opened);
                dgvIntermediaIndividual.Visible = (mode == IntermediateProfileMode.Individual && btIntermediate.Opened);
                if (mode == IntermediateProfileMode.AllIsSame)
                {
                    // Row count and auto height are reset only when the count differs, which
                    // avoids relayout on every pass; Invalidate still repaints the cell values.
                    if (dgvIntermediaAll.RowCount != model.IntermediateDB.Count)
                    {
                        dgvIntermediaAll.RowCount = model.IntermediateDB.Count;
                        dgvIntermediaAll.SetAutoHeight(0);
                    }
                    dgvIntermediaAll.Invalidate();
                    nudIntermediate.Value = (decimal)cData.IntermediateProfileCoef;
                    btIntermediate.OpeningControls = new Control[] { dgvIntermediaAll };
                }
                if (mode == IntermediateProfileMode.Individual)
                {
                    if (dgvIntermediaIndividual.RowCount != model.IntermediateDB.Count)
                    {
                        dgvIntermediaIndividual.RowCount = cData.IntermediateProfileCoefs.Length;
                        dgvIntermediaIndividual.SetAutoHeight(0);
                    }
                    dgvIntermediaIndividual.Invalidate();
                    btIntermediate.OpeningControls = new Control[] { dgvIntermediaIndividual };
                }
            }
            else
            {
                btIntermediate.Visible =
                dgvIntermediaAll.Visible =
                dgvIntermediaIndividual.Visible =
                nudIntermediate.Visible = false;
            }
            
            
        }
        private void RebuildTopProfiles()
        {
            miCalcTopProfle.Visible = cData.SubSystemDB.IsVariableTopProfile;
        }
        /// <summary>
        /// The coefficient field and the button are shown whenever responsibility is on. The grid
        /// also needs the button to be expanded. The grid's rows follow model.ResponsibilityDB.
        /// </summary>
        private void RebuildResponsibility()
        {
            SetChecked(btIsResponsibility, cData.IsResponsibility);
            btResponsibility.Visible = nudResponsibility.Visible = cData.IsResponsibility;
            dgvResponsibility.Visible = (cData.IsResponsibility && btResponsibility.Opened);
            if (cData.IsResponsibility)
            {
                if (dgvResponsibility.RowCount != model.ResponsibilityDB.Count)
                {
                    dgvResponsibility.RowCount = model.ResponsibilityDB.Count;
                    dgvResponsibility.SetAutoHeight(0);
                }
                dgvResponsibility.Invalidate();
                nudResponsibility.Value = (decimal)cData.ResponsibilityCoef;
            }
        }
   
        private void RebuildDistWeightToVProfile()
        {
            // The option is offered only when the mode is not ByModeWithHProfile and at least one
            // shown vertical profile has Hx greater than zero. An empty VProfilesView hides it.
            bool visible =
                cData.HasHProfile != HProfilesMode.ByModeWithHProfile &&
                model.VProfilesView.Any(p => p.Hx > 0);
            btIsDistWeightToVProfile.Visible = visible;
            lbDistWeightToVProfile.Visible = 
                nudDistWeightToVProfile.Visible =
                visible && cData.IsDistWeightToVProfile;

            // The value is written even when the controls are hidden, so they show current data
            // when they become visible.
            nudDistWeightToVProfile.Value = (decimal) cData.DistWeightToVProfile;
            SetChecked(btIsDistWeightToVProfile, cData.IsDistWeightToVProfile);
            warningService.ShowDistWeightToVProfile(this,model);
        }
        private void RebuildIce()
        {
            cbIce.Text = cData.IceDistrict.ToString();
            // The three menu items act as a radio group. NeedIce true with IsIceDetailed false
            // checks only btIsIce. NeedIce false checks only btNoIce, whatever IsIceDetailed
            // holds.
            btIsIceDetailed.Checked = cData.NeedIce && cData.IsIceDetailed;
            btIsIce.Checked = cData.NeedIce && !cData.IsIceDetailed;
            btNoIce.Checked = !cData.NeedIce;
            btIce.SetImageFromItem();
            lbIce.Visible = cbIce.Visible = cData.NeedIce;
            // The area coefficient is shown only for detailed ice in editions at or above STATUS.
            lbIceAreaCoef.Visible = nudIceAreaCoef.Visible = cData.NeedIce && cData.IsIceDetailed && edition >= Edition.STATUS;
            nudIceAreaCoef.Value = (decimal)cData.IceAreaCoef;
            // For this product name, the ice button and coefficient are hidden after the rules
            // above have run.
            if (Application.ProductName == @"StatUs Kz")
            {
                btIce.Visible = lbIceAreaCoef.Visible = nudIceAreaCoef.Visible = false;
            }
        }
        private void RebuildFrame()
        {
            // This check runs only during building, with the frame on and an edition below
            // STATUS_Plus. If CheckFrame returns false, the frame is switched off directly in
            // cData, bypassing the undo manager, and a recalculation starts.
            if (cData.IsFrame && edition < Edition.STATUS_Plus && building)
                if(!warningService.CheckFrame(this))
                {
                    btFrame.Visible = cData.IsFrame = false;
                    CalculateAsync();
                }
            btFrame.Enabled = model.IsFrameVariable;
            SetChecked(btFrame, cData.IsFrame);
            btFrame.Image = cData.IsFrame ? Resources.FrameDark : Resources.Frame;
            // The tooltip gains the inactive suffix whenever the model reports the frame as not
            // variable.
            btFrame.ToolTipText = @"Добавить в исходные данные для расчета кронштейны-фермы" + (btFrame.Enabled ? "" : " (неактивно)");
        }
        private void RebuildBracketsSchema()
        {
            // The schema choice is hidden in Normal and Simple calc modes. It is also hidden when
            // the subsystem has no variable schema or the consoles are between floors only.
            if (CalcMode == CalcMode.Normal || CalcMode == CalcMode.Simple)
            {
                btBracketsSchemaChange.Visible = false;
                return;
            }
            if (!cData.SubSystemDB.IsVariableBracketsSchema ||
                cData.ConsolesVProfile == ConsoleProfile.BetweenFlorIntermediate)
            {
                btBracketsSchemaChange.Visible = false;
                return;
            }
            btBracketsSchemaChange.Visible = true;
            btAllWeightBrackets.Checked = cData.AreAllWeightBrackets;
            btOneWeightBrackets.Checked = !cData.AreAllWeightBrackets;
            btBracketsSchemaChange.SetImageFromItem();
            // The combined frame and all-weight warning is shown only during building, not on
            // every rebuild.
            if(building)
            warningService.ShowFrameAndAllWeight(this,cData);
        }

        private void RebuildConsoles()
        {
            // Maps ConsolesVProfile and IsManyBeam onto the console menu and the beam and span
            // controls. The local consoles value may differ from cData, which is never changed
            // here.
            bool simpleMode = CalcMode == CalcMode.Simple;
            //List Mode
            btConsoleChange.Visible = !simpleMode;
            //List Consoles
            ConsoleProfile consoles = cData.ConsolesVProfile;
            //Checked
            
            if (CalcMode == CalcMode.Normal && consoles == ConsoleProfile.AnyIntermediate)
            {
                // Normal mode has no AnyIntermediate entry, so that value is shown as
                // OnlyIntermediate. This affects only the check marks and visibility below, not
                // the data.
                consoles = ConsoleProfile.OnlyIntermediate;
            }
            miAnyConsole.Visible = CalcMode != CalcMode.Normal;
            miBetweenFloor.Checked = consoles == ConsoleProfile.BetweenFlorIntermediate;
            miNoConsole.Checked = consoles == ConsoleProfile.NoConsole;
            miOnlyConsole.Checked = consoles == ConsoleProfile.OnlyIntermediate;
            miAnyConsole.Checked = consoles == ConsoleProfile.AnyIntermediate;
            // With many beams the AnyIntermediate item is hidden below, so NoConsole is checked in
            // its place.
            if (cData.IsManyBeam && consoles == ConsoleProfile.AnyIntermediate)
            {
                miNoConsole.Checked = true;
                miAnyConsole.Checked = false;
            }
            miOnlyConsole.Visible = !(cData.IsManyBeam);
            //Texts
            miBetweenFloor.Text = cData.IsManyBeam ? 
                @"Один пролёт на этаж":
                @"Крепление только в межэтажные перекрытия";
            miNoConsole.Text = cData.IsManyBeam ? @"Несколько пролётов на этаж" : @"Крепление в межэтажные перекрытия с возможными промежуточными кронштейнами";
            btConsoleChange.SetImageFromItem();
            //IsManyVProfile
            btIsManyBeam.Visible =  consoles != ConsoleProfile.OnlyIntermediate && !simpleMode;
            SetChecked(btIsManyBeam, cData.IsManyBeam);
            //BeamCount
            lbBeamCount.Visible = nudBeamCount.Visible = consoles != ConsoleProfile.OnlyIntermediate && cData.IsManyBeam && !simpleMode;
            nudBeamCount.Value = (decimal)cData.BeamCount;
            //SpanCount
            lbSpanCount.Visible = nudSpanCount.Visible = CalcMode == CalcMode.Normal && consoles != ConsoleProfile.BetweenFlorIntermediate && !simpleMode;
            //Separator
            miAnyConsole.Visible =
            sepVPConsole.Visible = !cData.IsManyBeam && CalcMode != CalcMode.Normal;

        }
        private void RebuildWall()
        {
            // The same or different wall choice is hidden for between-floor consoles and in Simple
            // mode.
            if (cData.ConsolesVProfile == ConsoleProfile.BetweenFlorIntermediate || CalcMode == CalcMode.Simple)
            {
                mbtIsSameWallChange.Visible = false;
                return;
            }
            mbtIsSameWallChange.Visible = true;
            miSameWall.Checked = cData.IsSameWall;
            miDifferentWall.Checked = !cData.IsSameWall;
            mbtIsSameWallChange.SetImageFromItem();
        }
        private void RebuildUserParamBySnip()
        {
            btUserParamBySNIP.Text = string.Format("{0}%", cData.UserParamOfSNIP);
            // Editions below STATUS_Plus accept only 100. Any other stored value is overwritten in
            // cData, bypassing the undo manager, and recalculated.
            if (edition < Edition.STATUS_Plus && cData.UserParamOfSNIP != 100)
            {
                cData.UserParamOfSNIP = 100;
                CalculateAsync();
            }
            // Only 95, 100, 250, 500 and 1000 have menu items; any other value leaves none of them
            // checked.
            mi95BySnip.Checked = cData.UserParamOfSNIP == 95;
            mi100BySnip.Checked = cData.UserParamOfSNIP == 100;
            mi250BySnip.Checked = cData.UserParamOfSNIP == 250;
            mi500BySnip.Checked = cData.UserParamOfSNIP == 500;
            mi1000BySnip.Checked = cData.UserParamOfSNIP == 1000;
            btUserParamBySNIP.SetImageFromItem();
        }

        private void RebuildNoStandard()
        {
            // Editions below STATUS_Plus clear NoStandart in cData and hide the button, so that
            // option cannot be turned on.
            if (edition < Edition.STATUS_Plus)
            {
                cData.NoStandart = btNoStandart.Visible = false;
                return;
            }
            SetChecked(btNoStandart, cData.NoStandart);
            btNoStandart.Image = cData.NoStandart ? Resources.ExclusiveDark : Resources.Exclusive;
            // From STATUS_Plus up, the button's visibility depends on model.CanNoStandard(); the
            // check state is set either way.
            btNoStandart.Visible = model.CanNoStandard();
        }
        private void RebuildSettingsCalculation()
        {
            // For this product name, the settings selector is hidden and the check marks are left
            // as they are.
            if (Application.ProductName == @"StatUs Kz")
            {
                btSettings.Visible = false;
                return;
            }
            SettingsCalculationList settingsList = Settings<SettingsCalculationList>.Instance;
            SettingsCalculationData settings = cData.SettingsCalculation;
            // The settings count as from file when none of the saved settings equals the ones
            // stored in the data. The check uses Settings<SettingsCalculation>.AreEquals.
            bool fromFile = !settingsList.List.Any(s => Settings<SettingsCalculation>.AreEquals(s, settings));
            btSettings.Text = fromFile ? @"Из файла" : settings.ShortName;
            if (fromFile)
            {
                foreach (var item in btSettings.DropDownItems)
                    ((ToolStripMenuItem)item).Checked = false;
                // In the from-file case only the first drop-down item is checked; the as-cast
                // skips this if that entry is not a ToolStripMenuItem.
                ToolStripMenuItem firstItem = btSettings.DropDownItems[0] as ToolStripMenuItem;
                if (firstItem != null)
                    firstItem.Checked = true;
            }
            else
            {
                // Otherwise an item is checked when its text equals the settings' FullName; no
                // match leaves every item unchecked.
                foreach (ToolStripMenuItem item in btSettings.DropDownItems)
                    item.Checked = settings.FullName == item.Text;
            }
        }
        //Перестройка комбобокса подсистем
        private void RebuildSubsystems()
        {
            // The combo items are rebuilt from SubSystemsView on every pass, before the current
            // subsystem's text is selected.
            cbSubsystem.Items.Clear();
            cbSubsystem.Items.AddRange(model.SubSystemsView.Select(s => s.Text).ToArray());
            if (updatingSubsystem)
            {
                // Prices are reloaded only while updatingSubsystem is set. The returned message is
                // passed to the no-user-price warning.
                string strMessage = model.ReloadPrice(cData.SubSystemDB);
                warningService.ShowNoUserPrice(this,strMessage);
            }
            cbSubsystem.Text = cData.SubSystemDB.Text;
            // The subsystem selector is hidden when exactly one subsystem is offered.
            lbSubSystem.Visible = cbSubsystem.Visible = (model.SubSystemsView.Count != 1);
        }
        /// <summary>
        /// When HasHProfile is not ByModeWithHProfile, the combo, grid, step field and button are
        /// filled and shown. Otherwise all of them are hidden.
        /// </summary>
        private void RebuildVProfiles()
        {
            //Меняет кол-во вертикальных профилей
            if (cData.HasHProfile != HProfilesMode.ByModeWithHProfile)
            {
                cbVProfile.Items.Clear();
                cbVProfile.Items.AddRange(model.VProfilesView.Select(p => p.Name).ToArray());
                // Combo text: no calculated profiles gives an empty string. One profile, or Normal
                // mode, gives the first calculated profile's name. Otherwise it shows the word for
                // "various".
                if (model.VProfilesCalcCount == 0)
                    cbVProfile.Text = @"";
                else if (model.VProfilesCalcCount == 1||CalcMode == CalcMode.Normal)
                    cbVProfile.Text = model.VProfilesCalc[0].Name;
                else
                    cbVProfile.Text = @"Различные";

                if (dgvVProfiles.RowCount != model.VProfilesView.Count)
                {
                    dgvVProfiles.RowCount = model.VProfilesView.Count;
                    
                }
                // Row i's tooltips come from VProfilesView[i], so grid rows must match that list's
                // order and count; the block above ensures the count.
                for (int i = 0; i < dgvVProfiles.RowCount; i++)
                {
                    foreach (DataGridViewCell item in dgvVProfiles.Rows[i].Cells)
                    {
                        item.ToolTipText = model.VProfilesView[i].Text;
                    }
                }
                dgvVProfiles.SetAutoHeight(0);
                dgvVProfiles.Invalidate();

                btVProfile.Visible = cbVProfile.Visible = lbStepProfile.Visible = nudStepVProfile.Visible = true;
                // The grid is shown only when the button is expanded; the other controls are shown
                // outright.
                dgvVProfiles.Visible = btVProfile.Opened;
                nudStepVProfile.Value = (decimal)cData.StepVProfile;
            }
            else
            {
                btVProfile.Visible =
                cbVProfile.Visible =
                dgvVProfiles.Visible = 
                lbStepProfile.Visible =
                nudStepVProfile.Visible = false;
            }
        }
        #endregion
    }
}
