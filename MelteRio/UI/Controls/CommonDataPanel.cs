/*
 * Edits the shared calculation inputs of a schema (intermediate profile, responsibility, wind,
 * height, ice, facing weight, lever, beam count and washer) in a fixed two-column grid of rows.
 * Build must run first: it stores the model, the schema editor and the undo manager, hooks the
 * virtual grids to their value provider and wires each header button to the rows it opens. Rebuild
 * copies the current schema's common data into the controls while the updating flag is set, so the
 * change events this raises are ignored. Each change handler compares the control's value with the
 * stored data and, if it differs, executes a command through the undo manager. Exceptions are
 * caught and raised through the Error event instead of propagating.
 */
namespace StatUs.UI.Controls
{
   using MelteRio.BL.Calculators;
   using MelteRio.Controls;
   using StatUs.UI.Services;
   using FButton = MelteRio.Controls.FButton.FButton;
   using MelteRio.BL.Model;
   using MelteRio.Data;
   using MelteRio.Data.Enums;
   using MelteRio.Services;
   using MelteRio.Settings;
   using MelteRio.UI;
   using MelteRio.UI.Services;
   using StatUs.UI.UndoRedo;
   using StatUs.UI.UndoRedo.Commands;
   using StatUs.UI.UndoRedo.Commands.CommonData;
   using StatUs.UI.Views;
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Windows.Forms;

   public partial class CommonDataPanel : UserControl
   {
      /// <summary>
      /// Read once when the panel is created. RebuildIce uses it to show the ice area coefficient
      /// only in the Business edition or higher.
      /// </summary>
      private readonly Edition edition = Settings<SettingsGlobal>.Instance.Edition;
      /// <summary>
      /// While true, every control event handler returns at once. Rebuild sets it so that assigning
      /// control values does not turn into undo commands. Several handlers also set it around their
      /// command, so events raised synchronously while the command runs are ignored.
      /// </summary>
      private bool updating;
      private Model model;
      private ISchemaEditor editor;
      /// <summary>
      /// A cached reference to the editor schema's common data, taken in Build and again at the
      /// start of every Rebuild. The handlers compare against it and build their commands on it.
      /// </summary>
      private CommonData cData;
      private ReportData reportData;
      /// <summary>
      /// Only a placeholder until Build replaces it with the manager passed in, so commands issued
      /// before Build go to a manager nobody else sees.
      /// </summary>
      private UndoRedoManager undoManager = new UndoRedoManager();

      public CommonDataPanel()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Build does not call Rebuild, so the controls keep their designer values until Rebuild
      /// runs. The steps after the field assignments all read these fields, so the assignments must
      /// come first.
      /// </summary>
      public void Build(Model model, ISchemaEditor editor, UndoRedoManager undoManager)
      {
         this.model = model;
         this.undoManager = undoManager;
         this.reportData = model.ReportData;
         this.editor = editor;
         this.cData = editor.Schema.CommonData;
         this.LoadDgvMethods();
         this.SetVisibleControlState();
         this.SetHeightButtons();
         this.SetOpeningControls();
      }

      /// <summary>
      /// Событие вызываемое при возникновении ошибки.
      /// </summary>
      public event EventHandler<Exception> Error;

      /// <summary>
      /// All three grids run in VirtualMode, so their cell values exist only through these
      /// CellValueNeeded handlers. One DgvService built on the model serves all three grids.
      /// </summary>
      private void LoadDgvMethods()
      {
         DgvService dgvService = new DgvService(this.model);
         // The lambdas read this.editor on every call, so the ticks follow the schema's common data,
         // which the panel's commands change, rather than a value captured once.
         this.dgvIntermedia.CellValueNeeded += (s, e) => dgvService.dgvIntermediateAllOrIndividual_CellValueNeeded(s, e, this.editor);
         this.dgvResponsibility.CellValueNeeded += (s, e) => dgvService.dgvResponsibility_CellValueNeeded(s, e, this.editor);
         this.dgvWeight.CellValueNeeded += (s, e) => dgvService.dgvWeight_CellValueNeeded(s, e, this.editor);
      }

      /// <summary>
      /// Установка состояний видимости групп параметров.
      /// </summary>
      private void SetVisibleControlState()
      {
         VisibleControlState state = this.model.VisibleControlState;
         // With no saved state, the header buttons keep their designer default for Opened.
         if (state == null)
         {
            return;
         }

         // Rebuild reads these Opened flags to decide whether a group's detail rows are visible.
         // Restoring them here keeps the groups expanded or collapsed as before.
         this.btIntermedia.Opened = state.IntermediaProfileOpened;
         this.btResponsibility.Opened = state.ResponsibilityOpened;
         this.btWindMain.Opened = state.WindOpened;
         this.btWeight.Opened = state.WeightOpened;
      }

      /// <summary>
      /// Gives each column-0 control the height of the column-1 control in the same row. For
      /// example, in row 2 btResponsibility (24 px) takes nudResponsibility's 25 px. Rows with
      /// nothing in column 1, such as the spanning grids in rows 1, 3 and 16, keep their own
      /// height.
      /// </summary>
      private void SetHeightButtons()
      {
         foreach (Control control in this.pnCommonData.Controls)
         {
            if (this.pnCommonData.GetColumn(control) == 0)
            {
               int row = this.pnCommonData.GetRow(control);
               foreach (Control control1 in this.pnCommonData.Controls)
               {
                  if (this.pnCommonData.GetRow(control1) == row && this.pnCommonData.GetColumn(control1) == 1)
                  {
                     control.Height = control1.Height;
                     break;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Lists, for each header button, the controls that belong to its Opened state. They are
      /// lambdas, so the array is built again on each call. Rebuild uses the same Opened flags to
      /// set these controls' visibility, so the two lists must be changed together.
      /// </summary>
      private void SetOpeningControls()
      {
         this.btIntermedia.OpeningControls = () => new Control[]
         {
            this.dgvIntermedia
         };
         this.btResponsibility.OpeningControls = () => new Control[]
         {
            this.dgvResponsibility
         };
         this.btWindMain.OpeningControls = () => new Control[]
         {
            this.lbWindDistrict,
            this.cbWindDistrict,
            this.lbWindLand,
            this.cbWindLand
         };
         this.btWeight.OpeningControls = () => new Control[]
         {
            this.lbWeightCoef,
            this.nudWeightCoef,
            this.dgvWeight
         };
         this.lbLever.OpeningControls = () => new Control[]
         {
            this.chbIsMinLever,
            this.nudInsulation,
            this.cbLeverSystem,
            this.cbLeverName
         };
      }

      /// <summary>
      /// The order matters only in that each step reads cData, which is re-read first. An assigned
      /// value outside a control's Minimum..Maximum throws. The catch then reports it and skips the
      /// remaining steps, but the finally still clears the updating flag.
      /// </summary>
      public void Rebuild()
      {
         this.updating = true;
         try
         {
            this.cData = this.editor.Schema.CommonData;

            // The vertical profile step row is hidden only when the schema uses horizontal
            // profiles alone.
            this.lbStepProfile.Visible = this.nudStepVProfile.Visible = this.cData.HasHProfile != HProfilesMode.OnlyHProfiles;
            this.nudStepVProfile.Value = (decimal)this.cData.StepVProfile;
            this.RebuildIntermediateProfile();
            this.RebuildResponsibility();
            this.RebuildWind();
            this.nudHeight.Value = (decimal)this.cData.Height;
            this.RebuildIce();
            this.RebuildWeight();
            this.RebuildLever();
            this.RebuildInset(this.cData);
            this.RebuildWashers();
            this.RebuildInnerButtons();
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// Reads this.cData, not the parameter; both are the same object when called from Rebuild.
      /// The value is assigned even while the row is hidden.
      /// </summary>
      private void RebuildInset(CommonData cData)
      {
         this.lbBeamCount.Visible = this.nudBeamCount.Visible = this.cData.IsManyBeam;
         this.nudBeamCount.Value = this.cData.BeamCount;
      }

      /// <summary>
      /// The row appears for ForAllProfile, or for ForeachProfileIndividual only if the schema has
      /// an intermediate profile. The grid also needs its header opened. RowCount and auto height
      /// are reset only when the database count changes. Invalidate always runs, so the check
      /// column is re-queried through CellValueNeeded. The coefficient comes from common data in
      /// ForAllProfile mode and from the schema in the individual mode.
      /// </summary>
      private void RebuildIntermediateProfile()
      {
         if (this.cData.HasHProfile != HProfilesMode.OnlyHProfiles)
         {            
            var state = this.cData.IntermediateProfileMode;
            var visible = state == IntermediateProfileMode.ForAllProfile || (state == IntermediateProfileMode.ForeachProfileIndividual && this.editor.Schema.IsIntermediateProfile);
            this.btIntermedia.Visible = this.nudIntermediateProfile.Visible = visible;
            this.dgvIntermedia.Visible = visible && this.btIntermedia.Opened;
            if (visible)
            {
               if (this.dgvIntermedia.RowCount != this.model.IntermediateProfileDB.Count)
               {
                  this.dgvIntermedia.RowCount = this.model.IntermediateProfileDB.Count;
                  DgvMethods.SetAutoHeight(this.dgvIntermedia);
               }

               this.dgvIntermedia.Invalidate();
               if (state == IntermediateProfileMode.ForAllProfile)
               {
                  this.nudIntermediateProfile.Value = (decimal)this.cData.IntermediateProfileCoef;
               }

               if (state == IntermediateProfileMode.ForeachProfileIndividual)
               {
                  this.nudIntermediateProfile.Value = (decimal)this.editor.Schema.IntermediateProfileCoef;
               }
            }
         }
         else
         {
            // With horizontal profiles only, the whole intermediate profile group is hidden
            // whatever its mode.
            this.btIntermedia.Visible = this.dgvIntermedia.Visible = this.nudIntermediateProfile.Visible = false;
         }
      }

      /// <summary>
      /// The group shows only when responsibility is enabled in the data. The grid also needs its
      /// header opened. The coefficient and rows are refreshed only in that case, so hidden
      /// controls keep stale values.
      /// </summary>
      private void RebuildResponsibility()
      {
         this.btResponsibility.Visible = this.nudResponsibility.Visible = this.cData.ResponsibilityData.IsResponsibility;
         this.dgvResponsibility.Visible = this.cData.ResponsibilityData.IsResponsibility && this.btResponsibility.Opened;
         if (this.cData.ResponsibilityData.IsResponsibility)
         {
            if (this.dgvResponsibility.RowCount != this.model.ResponsibilityDB.Count)
            {
               this.dgvResponsibility.RowCount = this.model.ResponsibilityDB.Count;
               DgvMethods.SetAutoHeight(this.dgvResponsibility);
            }

            this.dgvResponsibility.Invalidate();
            this.nudResponsibility.Value = (decimal)this.cData.ResponsibilityData.Coef;
         }
      }

      /// <summary>
      /// Assigning Text to the drop-down list selects the item whose text equals the district's
      /// enum name. The area coefficient needs ice to be on, detailed ice data and a high enough
      /// edition. Its value is written even when hidden.
      /// </summary>
      private void RebuildIce()
      {
         this.cbIce.Text = this.cData.IceData.District.ToString();
         this.lbIce.Visible = this.cbIce.Visible = this.cData.NeedIce;
         this.lbIceAreaCoef.Visible = this.nudIceAreaCoef.Visible = this.cData.NeedIce && this.cData.IceData.IsDetailed && this.edition >= Edition.Business;
         this.nudIceAreaCoef.Value = (decimal)this.cData.IceData.AreaCoef;
      }

      /// <summary>
      /// The district/terrain header shows for BySNIP and ByUserCoefAero. Each manual input shows
      /// for exactly one mode, so ByUserCoefAero shows both the header and the aero coefficient.
      /// For district II and land B, the header reads "II B" followed by four spaces. Every value
      /// is assigned whatever the mode.
      /// </summary>
      private void RebuildWind()
      {
         bool single = this.cData.WindData.Mode == WindMode.BySNIP || this.cData.WindData.Mode == WindMode.ByUserCoefAero;
         this.btWindMain.Visible = this.lbWindMain.Visible = single;
         this.lbWindDistrict.Visible = this.cbWindDistrict.Visible = this.lbWindLand.Visible = this.cbWindLand.Visible = single && this.btWindMain.Opened;
         this.lbWindMain.Text = string.Format("{0} {1}    ", this.cData.WindData.District, this.cData.WindData.Land);
         this.cbWindDistrict.Text = this.cData.WindData.District.ToString();
         this.cbWindLand.Text = this.cData.WindData.Land.ToString();

         this.lbWind.Visible = this.nudWind.Visible = this.cData.WindData.Mode == WindMode.ByUserWindCalc;
         this.nudWind.Value = (decimal)this.cData.WindData.InputWindCalc;

         this.lbWindDeflect.Visible = this.nudWindDeflect.Visible = this.cData.WindData.Mode == WindMode.ByUserWindDeflect;
         this.nudWindDeflect.Value = (decimal)this.cData.WindData.InputWindNorm;

         this.lbCoefAero.Visible = this.nudCoefAero.Visible = this.cData.WindData.Mode == WindMode.ByUserCoefAero;
         this.nudCoefAero.Value = (decimal)this.cData.WindData.InputCoefAero;
      }

      /// <summary>
      /// The grid's row count follows the facing database, and Invalidate re-queries the
      /// checkmarks. The weight field stays visible always; the safety coefficient and the grid
      /// show only while btWeight is opened.
      /// </summary>
      private void RebuildWeight()
      {
         if (this.dgvWeight.RowCount != this.model.FacingsDB.Count)
         {
            this.dgvWeight.RowCount = this.model.FacingsDB.Count;
         }

         this.dgvWeight.Invalidate();
         this.nudWeight.Value = (decimal)this.cData.FacingDB.Weight;
         this.nudWeightCoef.Value = (decimal)this.cData.FacingDB.WeightCoef;
         this.lbWeightCoef.Visible = this.nudWeightCoef.Visible = this.dgvWeight.Visible = this.btWeight.Opened;
      }

      /// <summary>
      /// Lays out the lever rows for two modes, chosen by the subsystem's IsMinLever flag. In the
      /// manual mode only the distance field is used. In the minimum mode, lbLever becomes an
      /// opening button and the lever values are computed per vertical profile.
      /// </summary>
      private void RebuildLever()
      {
         var sys = this.cData.SubSystemDB;
         this.nudLever.Value = (decimal)this.cData.LeverData.DistWallToFacing;
         this.nudInsulation.Value = (decimal)this.cData.InsulationLever;

         // In minimum mode the manually typed distance is hidden. The label itself turns into a
         // button that opens the system and variant choices.
         this.nudLever.Visible = !sys.IsMinLever;
         this.lbLever.IsButton = this.lbLever.OpenOnClick = this.chbIsMinLever.Checked = sys.IsMinLever;
         // The checkbox and insulation field appear only when the model offers more than one
         // system lever entry.
         this.nudInsulation.Visible = this.chbIsMinLever.Visible = this.model.SystemLeversView.Count > 1;
         this.cbLeverSystem.Visible = this.nudInsulation.Enabled = sys.IsMinLever && this.lbLever.Opened;

         // The label spans both columns in minimum mode, where nudLever is hidden and the label
         // carries the computed lever list.
         this.pnCommonData.SetColumnSpan(this.lbLever, sys.IsMinLever ? 2 : 1);
         if (sys.IsMinLever)
         {            
            // IsByHand decides which system combo is used. The two combos share one
            // SelectedIndexChanged handler.
            bool byHand = SystemLeverDB.IsByHand(sys.SystemLeverDB);            
            this.cbLeverSystem.Visible = !byHand;
            this.cbLeverSystemByHand.Visible = byHand;      

            // These are copies of the model's view lists. The current system or variant is
            // appended when missing, so the combo has an item matching the Text assigned below.
            var systemLeversView = this.model.SystemLeversView.Select(s => s.Text).ToList();
            var leverViews = this.model.LeversViewDB.Select(s => s.Name).ToList();
            if (!byHand)
            {               
               this.cbLeverSystem.Items.Clear();               
               if (sys.SystemLeverDB != null && !systemLeversView.Contains(sys.SystemLeverDB.Text))
               {
                  systemLeversView.Add(sys.SystemLeverDB.Text);
               }

               this.cbLeverSystem.Items.AddRange(systemLeversView.ToArray());
               this.cbLeverSystem.Text = sys.SystemLeverDB != null ? sys.SystemLeverDB.Text : "Выберите систему";

               this.cbLeverName.Items.Clear();
               if (sys.LeverDB != null && !leverViews.Contains(sys.LeverDB.Name))
               {
                  leverViews.Add(sys.LeverDB.Name);
               }

               this.cbLeverName.Items.AddRange(leverViews.ToArray());
               this.cbLeverName.Text = sys.LeverDB != null ? sys.LeverDB.Name : "Выберите вариант";
               this.cbLeverName.Visible = this.lbLever.Opened;
               this.nudLeverByHand.Visible = false;
            }
            else
            {               
               this.cbLeverSystemByHand.Items.Clear();               
               this.cbLeverSystemByHand.Items.AddRange(systemLeversView.ToArray());
               this.cbLeverSystemByHand.Text = sys.SystemLeverDB != null ? sys.SystemLeverDB.Text : "Выберите систему";
               // The stored value is in metres and the field shows millimetres: 0.15 m shows as
               // 150.
               this.nudLeverByHand.Value = (decimal)sys.LeverDBByHand * 1000;
               this.cbLeverName.Visible = false;    
               this.nudLeverByHand.Visible = this.lbLever.Opened;   
            }

            this.SetMinLeverText();
         }
         else
         {
            // Outside minimum mode the label is the configured lever text plus ", м", and the
            // computed-lever tooltip is cleared.
            this.lbLever.Text = Settings<SettingsDesign>.Instance.LeverTxt + ", м";
            this.toolTip.SetToolTip(this.lbLever, "");
            this.cbLeverName.Visible = this.cbLeverSystem.Visible = this.nudLeverByHand.Visible = this.cbLeverSystemByHand.Visible = false;
         }         
      }

      /// <summary>
      /// The label always becomes "&lt;lever text&gt;, м: ". Values are added only when a variant
      /// is chosen or a positive by-hand lever is set. Vertical profiles are grouped by their
      /// computed minimal lever. For example, A and B at 0.12 and C at 0.15 give
      /// "0.12(A,B);0.15(C)", numbers in the current culture's format. With a single distinct
      /// value, only "0.12" is shown, without names. The tooltip lists every group on its own line.
      /// </summary>
      private void SetMinLeverText()
      {
         var sys = this.cData.SubSystemDB;
         bool byHand = SystemLeverDB.IsByHand(sys.SystemLeverDB);
         string txtLever = Settings<SettingsDesign>.Instance.LeverTxt;
         this.lbLever.Text = txtLever + ", м: ";        
         if ((!byHand && sys.LeverDB != null) || (byHand && sys.LeverDBByHand > 0))
         {
            // The system and variant names go into the tooltip only for the non-manual case. The
            // by-hand case has no variant name.
            string sysStr = !byHand ? "системы '" + sys.SystemLeverDB.Text + ". " + sys.LeverDB.Name + "' " : "";
            string strTooltip = string.Format("{0} {1}с утеплителем {2} мм:", txtLever, sysStr, cData.InsulationLever);
                        
            var leverProfiles = new Dictionary<double, List<string>>();
            double hProfLever = this.model.HProfilesLever;
            for (int i = 0; i < this.model.VProfilesCalc.Length; i++)
            {
               // Each vertical profile's minimal lever is computed from the common data, its own
               // lever size and the model's shared horizontal profile lever.
               double lever = new LeverCalculator().GetMinLever(this.cData, this.model.VProfilesCalc[i].LeverSize, hProfLever);
               // Keys are exact doubles, so profiles are grouped only when their computed levers
               // are bit-for-bit equal.
               if (leverProfiles.ContainsKey(lever))
               {
                  leverProfiles[lever].Add(this.model.VProfilesCalc[i].Name);                  
               }
               else
               {
                  leverProfiles.Add(lever, new List<string> { this.model.VProfilesCalc[i].Name });
               }
            }

            for (int i = 0; i < leverProfiles.Count; i++)
            {
               KeyValuePair<double, List<string>> leverVProfiles = leverProfiles.ElementAt(i);
               strTooltip += string.Format("\n {0} м ", leverVProfiles.Key);
               strTooltip += leverVProfiles.Value.Count > 1 ? "- для вертикальных профилей " : "- для вертикального профиля ";
               if (i > 0)
               {
                  this.lbLever.Text += ";";
               }

               this.lbLever.Text += leverVProfiles.Key;
               // Profile names are added to the label only when the levers differ. The tooltip
               // lists the names in every case.
               if (leverProfiles.Count > 1)
               {
                  this.lbLever.Text += "(";
                  for (int iProf = 0; iProf < leverVProfiles.Value.Count; iProf++)
                  {
                     if (iProf > 0)
                     {
                        this.lbLever.Text += ",";
                     }

                     this.lbLever.Text += leverVProfiles.Value[iProf];
                  }

                  this.lbLever.Text += ")";
               }

               for (int iProf = 0; iProf < leverVProfiles.Value.Count; iProf++)
               {
                  if (iProf > 0)
                  {
                     strTooltip += "; ";
                  }

                  strTooltip += leverVProfiles.Value[iProf];
               }
            }

            this.toolTip.SetToolTip(this.lbLever, strTooltip);
         }
      }

      /// <summary>
      /// A null list returns before the items are touched, so the old items remain, hidden. An
      /// empty list clears the items and hides the row. The selection uses the computed washer's
      /// text, or null when there is none.
      /// </summary>
      private void RebuildWashers()
      {
         this.lbWasher.Visible = this.cbWasher.Visible = this.model.WashersView != null && this.model.WashersView.Any();
         if (this.model.WashersView == null)
         {
            return;
         }

         this.cbWasher.Items.Clear();
         this.cbWasher.Items.AddRange(this.model.WashersView.Select(w => w.Text).ToArray());
         this.cbWasher.Text = this.model.WasherCalc?.Text;
      }

      /// <summary>
      /// Shows the inline edit button only on FButtons that have one and lie under the mouse
      /// cursor. It compares screen coordinates on both sides.
      /// </summary>
      private void RebuildInnerButtons()
      {
         foreach (object o in this.pnCommonData.Controls)
         {
            if (o is FButton button && button.HasEditButton)
            {
               button.EditButtonVisible = button.RectangleToScreen(button.ClientRectangle).Contains(MousePosition);
            }
         }
      }

      /// <summary>
      /// The mode decides where the coefficient lives. In ForAllProfile a command changes the
      /// common data. In ForeachProfileIndividual the schema is deep-copied, given the new value
      /// and swapped in through SchemaEditorCmd, so an undo brings back the old schema object.
      /// Equal values return early without a command.
      /// </summary>
      private void nudIntermediateProfile_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            this.updating = true;
            double value = (double)this.nudIntermediateProfile.Value;
            IntermediateProfileMode mode = this.cData.IntermediateProfileMode;
            if (mode == IntermediateProfileMode.ForAllProfile)
            {
               if (this.cData.IntermediateProfileCoef == value)
               {
                  return;
               }

               var cmd = new IntermediateProfileCmd(this.cData, value);
               this.undoManager.Execute(cmd);
            }

            // The mode is read again here, after any command from the first branch has run.
            if (this.cData.IntermediateProfileMode == IntermediateProfileMode.ForeachProfileIndividual)
            {
               var oldSchema = this.editor.Schema;
               if (oldSchema.IntermediateProfileCoef == value)
               {
                  return;
               }

               var newSchema = BinarySerializer.DeepCopy(oldSchema);
               newSchema.IntermediateProfileCoef = value;
               var cmd = new SchemaEditorCmd(this.editor, newSchema);
               this.undoManager.Execute(cmd);
            }
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// Only clicks in the check column (index 0) count. In ForAllProfile mode the row index
      /// becomes the profile id; this int overload differs from the double coefficient passed by
      /// the value handler. In individual mode, row 0 turns the schema's intermediate profile off,
      /// and any other row sets its database coefficient on a schema copy. EndEdit commits the
      /// checkbox cell after the command.
      /// </summary>
      private void dgvIntermediateProfile_CellContentClick(object sender, DataGridViewCellEventArgs e)
      {
         if (e.ColumnIndex != 0)
         {
            return;
         }

         try
         {
            if (this.cData.IntermediateProfileMode == IntermediateProfileMode.ForAllProfile)
            {
               int value = e.RowIndex;
               if (this.cData.IntermediateProfileId == value)
               {
                  return;
               }

               var cmd = new IntermediateProfileCmd(this.cData, value);
               this.undoManager.Execute(cmd);
            }

            if (this.cData.IntermediateProfileMode == IntermediateProfileMode.ForeachProfileIndividual)
            {
               double value = this.model.IntermediateProfileDB[e.RowIndex].Value;
               Schema oldSchema = this.editor.Schema;
               if (oldSchema.IntermediateProfileCoef == value)
               {
                  return;
               }

               Schema newSchema = BinarySerializer.DeepCopy(oldSchema);
               if (e.RowIndex == 0)
               {
                  newSchema.IsIntermediateProfile = false;
               }
               else
               {
                  newSchema.IntermediateProfileCoef = value;
               }

               var cmd = new SchemaEditorCmd(this.editor, newSchema);
               this.undoManager.Execute(cmd);
            }

            this.dgvIntermedia.EndEdit();
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// Passes the report data along with the common data to the command, as the grid handler
      /// does.
      /// </summary>
      private void nudResponsibility_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            this.updating = true;
            double coef = (double)this.nudResponsibility.Value;
            if (this.cData.ResponsibilityData.Coef == coef)
            {
               return;
            }

            var cmd = new ResponsibilityCmd(this.cData, this.reportData, coef);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// Only the check column counts. The clicked row index is used directly as the responsibility
      /// id, so grid rows must stay in ResponsibilityDB order.
      /// </summary>
      private void dgvResponsibility_CellContentClick(object sender, DataGridViewCellEventArgs e)
      {
         if (e.ColumnIndex != 0)
         {
            return;
         }

         try
         {
            this.updating = true;
            int value = e.RowIndex;
            if (this.cData.ResponsibilityId == value)
            {
               return;
            }

            var cmd = new ResponsibilityCmd(this.cData, this.reportData, value);
            this.undoManager.Execute(cmd);
            this.dgvResponsibility.EndEdit();
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// Unlike some handlers, this one does not set the updating flag itself. It only skips
      /// unchanged values and executes the step command.
      /// </summary>
      private void nudStepVProfile_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudStepVProfile.Value;
            if (this.cData.StepVProfile == value)
            {
               return;
            }

            var cmd = new StepVprofileCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// SelectedIndex is cast straight to the enum. The designer items (Ia, I, II ... VII) must
      /// stay in the enum's numeric order, or a different district is stored.
      /// </summary>
      private void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            WindDistrict value = (WindDistrict)this.cbWindDistrict.SelectedIndex;
            if (this.cData.WindData.District == value)
            {
               return;
            }

            var cmd = new WindDistrictCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// Same index-to-enum cast as the district; the items A, B and C must match WindLand's order.
      /// </summary>
      private void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            WindLand value = (WindLand)this.cbWindLand.SelectedIndex;
            if (this.cData.WindData.Land == value)
            {
               return;
            }

            var cmd = new WindLandCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// Sets the user-entered calculated wind load, which is used only in ByUserWindCalc mode.
      /// </summary>
      private void nudWind_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudWind.Value;
            if (this.cData.WindData.InputWindCalc == value)
            {
               return;
            }

            var cmd = new WindCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// Stores the field value as the normative wind input, used in ByUserWindDeflect mode.
      /// </summary>
      private void nudWindDeflect_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudWindDeflect.Value;
            if (this.cData.WindData.InputWindNorm == value)
            {
               return;
            }

            var cmd = new WindDeflectCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// Sets the user aero coefficient used in ByUserCoefAero mode.
      /// </summary>
      private void nudCoefAero_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudCoefAero.Value;
            if (this.cData.WindData.InputCoefAero == value)
            {
               return;
            }

            var cmd = new WindCoefAeroCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// Same pattern as the other numeric fields: skip if unchanged, otherwise one HeightCmd.
      /// </summary>
      private void nudHeight_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudHeight.Value;
            if (this.cData.Height == value)
            {
               return;
            }

            var cmd = new HeightCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      private void cbIce_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            IceDistrict value = (IceDistrict)this.cbIce.SelectedIndex;
            if (this.cData.IceData.District == value)
            {
               return;
            }

            var cmd = new IceDistrictCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// The designer limits this field to 1..10, so only values in that range reach the command.
      /// </summary>
      private void nudIceAreaCoef_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudIceAreaCoef.Value;
            if (this.cData.IceData.AreaCoef == value)
            {
               return;
            }

            var cmd = new IceAreaCoefCmd(this.cData, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// Builds a copy of the current facing with the new weight and a null Id, which marks it as a
      /// user-defined facing. The command is skipped only when the facing is already custom and the
      /// weight is unchanged. A library facing with the same weight is still turned into a custom
      /// one.
      /// </summary>
      private void nudWeight_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            FacingDB facingDB = BinarySerializer.DeepCopy(this.cData.FacingDB);
            facingDB.Weight = (double)this.nudWeight.Value;
            facingDB.Id = null;
            if (this.cData.FacingDB.Id == null && this.cData.FacingDB.Weight == facingDB.Weight)
            {
               return;
            }

            var cmd = new FacingCmd(this.cData, facingDB);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// Same as the weight handler, applied to the safety coefficient: any edit detaches the
      /// facing from the library by clearing its Id.
      /// </summary>
      private void nudWeightCoef_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            FacingDB facingDB = BinarySerializer.DeepCopy(this.cData.FacingDB);
            facingDB.WeightCoef = (double)this.nudWeightCoef.Value;
            facingDB.Id = null;
            if (this.cData.FacingDB.Id == null && this.cData.FacingDB.WeightCoef == facingDB.WeightCoef)
            {
               return;
            }

            var cmd = new FacingCmd(this.cData, facingDB);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// There is no equality check, so each click in the check column executes one FacingCmd, and
      /// EndEdit commits the cell afterwards.
      /// </summary>
      private void dgvWeight_CellContentClick(object sender, DataGridViewCellEventArgs e)
      {
         if (e.ColumnIndex != 0)
         {
            return;
         }

         try
         {
            // The check cell is read before EndEdit, so it shows the state from before the click.
            // An unchecked row is selected with its own Id. A checked row is deselected:
            // its data is kept, and its Id becomes null (a custom facing).
            FacingDB value = BinarySerializer.DeepCopy(this.model.FacingsDB[e.RowIndex]);
            if (!(bool)this.dgvWeight[0, e.RowIndex].Value)
            {
               value.Id = this.model.FacingsDB[e.RowIndex].Id;
            }
            else
            {
               value.Id = null;
            }

            var cmd = new FacingCmd(this.cData, value);
            this.undoManager.Execute(cmd);
            this.dgvWeight.EndEdit();
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
         finally
         {
            this.updating = false;
         }
      }

      /// <summary>
      /// After the command, WarningService.ShowLever receives the panel and the updated model. The
      /// other lever-related handlers follow the same order.
      /// </summary>
      private void nudLever_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudLever.Value;
            if (this.cData.LeverData.DistWallToFacing == value)
            {
               return;
            }

            var cmd = new LeverCmd(this.cData, value);
            this.undoManager.Execute(cmd);
            WarningService.ShowLever(this, this.model);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// The new flag is the inverse of the stored value, not the checkbox's Checked state, so each
      /// accepted click flips the data once.
      /// </summary>
      private void chbIsMinLever_CheckedChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            bool value = !this.cData.SubSystemDB.IsMinLever;            
            var cmd = new IsMinLeverCmd(this.cData, value);            
            this.undoManager.Execute(cmd);
            WarningService.ShowLever(this, this.model);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// Handles both the normal and the by-hand system combos, using SelectedIndex as an index
      /// into the model's SystemLeversView. The systems are compared by reference. When the list
      /// read after the system command holds exactly one lever variant, that variant is selected
      /// too, as a second undo entry.
      /// </summary>
      private void cbLeverSystem_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            var cmb = (ComboBox)sender;
            SystemLeverDB systemLever = this.model.SystemLeversView[cmb.SelectedIndex];
            if (this.cData.SubSystemDB.SystemLeverDB == systemLever)
            {
               return;
            }

            var cmd = new SystemLeverDBCmd(this.cData, this.reportData, systemLever);
            this.undoManager.Execute(cmd);

            if (this.model.LeversViewDB?.Count == 1)
            {
               var cmdLever = new LeverDBCmd(this.cData, this.model.LeversViewDB[0]);
               this.undoManager.Execute(cmdLever);
            }

            WarningService.ShowLever(this, this.model);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// SelectedIndex indexes the model's LeversViewDB, and the stored variant is compared by
      /// reference before the command.
      /// </summary>
      private void cbLeverName_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            LeverDB lever = this.model.LeversViewDB[this.cbLeverName.SelectedIndex];
            if (this.cData.SubSystemDB.LeverDB == lever)
            {
               return;
            }

            var cmd = new LeverDBCmd(this.cData, lever);
            this.undoManager.Execute(cmd);
            WarningService.ShowLever(this, this.model);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// Insulation thickness in millimetres, changed in steps of 10 and capped at 1000 by the
      /// designer. It feeds the minimal lever computation shown on the label.
      /// </summary>
      private void nudInsulation_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudInsulation.Value;
            if (this.cData.InsulationLever == value)
            {
               return;
            }

            var cmd = new InsulationLeverCmd(this.cData, value);
            this.undoManager.Execute(cmd);
            WarningService.ShowLever(this, this.model);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// The field is in millimetres and the data in metres: 150 becomes 0.15 before the comparison
      /// and the command.
      /// </summary>
      private void nudLeverByHand_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            double value = (double)this.nudLeverByHand.Value / 1000;
            if (this.cData.SubSystemDB.LeverDBByHand == value)
            {
               return;
            }

            var cmd = new LeverByHandCmd(this.cData, value);
            this.undoManager.Execute(cmd);
            WarningService.ShowLever(this, this.model);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// There is no equality check, so every value change executes a BeamCountCmd.
      /// </summary>
      private void nudBeamCount_ValueChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            int value = (int)this.nudBeamCount.Value;            
            var cmd = new BeamCountCmd(this.cData, value);            
            this.undoManager.Execute(cmd);            
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// Washers are matched by their string Id. The command receives the whole model rather than
      /// the common data.
      /// </summary>
      private void cbWasher_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (this.updating)
         {
            return;
         }

         try
         {
            if (this.model.WashersView == null)
            {
               return;
            }

            string value = this.model.WashersView[this.cbWasher.SelectedIndex].Id;
            if (this.cData.SubSystemDB.WasherId == value)
            {
               return;
            }

            var cmd = new WasherCmd(this.model, value);
            this.undoManager.Execute(cmd);
         }
         catch (Exception ex)
         {
            this.ReportException(ex);
         }
      }

      /// <summary>
      /// With no Error subscriber, the exception is dropped silently because of the
      /// null-conditional invoke.
      /// </summary>
      private void ReportException(Exception ex)
      {
         this.Error?.Invoke(this, ex);
      }
   }
}
