/*
 * Refreshes the common-data panel of WorkForm from cData and model, and turns menu and button
 * clicks into undoable commands run through undoManager. Each Rebuild method reads the current
 * state and sets control visibility, captions, combo items and grid row counts.
 * RebuildLengthVProfiles also trims the length lists in cData when the single-value layout is
 * active. Every handler follows the same pattern: compare the requested value with the current
 * one, return if they match, otherwise execute a command, and pass any exception to
 * ReportException. Some handlers then call warningService after the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.UI.Services;

namespace MelteRio.UI.Views
{
	public sealed partial class WorkForm:System.Windows.Forms.Form,	MelteRio.UI.Interfaces.IWorkForm,	MelteRio.UI.Interfaces.IFormHasFile
	{
		/// <summary>
		/// Chooses one of two layouts for profile and console lengths. A multi-select grid is used
		/// in the full layout, and a single numeric up-down in the simple layout (flag1). In
		/// MaxBracketVStep mode (flag2), the length buttons and editors are hidden.
		/// </summary>
		private void RebuildLengthVProfiles()
		{
			SB sb1=new SB();
			SB sb2=new SB();
			// flag1 is true when edition casts to 2 or lower, or when CalcMode is Mini. For
			// example, Standart mode with an edition above 2 gives flag1 false and shows the
			// grids.
			bool flag1=(int)edition<=2||CalcMode==Data.CalcMode.Mini;
			bool flag2=CalcMode==Data.CalcMode.MaxBracketVStep;
			btLengthsVProfiles.Visible=!flag2;
			btLengthConsoles.Visible=!flag2&&cData.NeedConsole;
			dgvLenthConsoles.Visible=!flag1&&!flag2&&cData.NeedConsole&&btLengthConsoles.Opened;
			nudLenthConsoles.Visible=flag1&&!flag2&&cData.NeedConsole;
			dgvLengthsVProfiles.Visible=!flag1&&!flag2&&btLengthsVProfiles.Opened;
			pnCommonData.SetColumnSpan(btLengthsVProfiles,flag1?1:2);
			pnCommonData.SetColumnSpan(btLengthConsoles,flag1?1:2);
			// Chained assignment: in the simple layout, both fold-out buttons lose their inner
			// button and click-to-open behaviour, and the grid stops allowing multi-select.
			btLengthsVProfiles.IsButton=btLengthsVProfiles.HasButton=btLengthConsoles.IsButton=btLengthConsoles.HasButton=btLengthsVProfiles.OpenOnClick=btLengthConsoles.OpenOnClick=dgvLengthsVProfiles.MultiSelect=!flag1;
			nudLengthVProfiles.Visible=flag1&&!flag2;
			if(!flag1)
			{
				// Cell (column c, row r) stands for the length c + r/10, so column 3 row 5 is 3.5.
				// The cell is selected when that exact double is in LengthsVProfiles.
				for(int index=0;index<dgvLengthsVProfiles.ColumnCount;++index)
					for(int i=0;i<dgvLengthsVProfiles.RowCount;++i)
					dgvLengthsVProfiles[index,i].Selected=cData.LengthsVProfiles.Contains(index+(double)i/10.0);
				// Feeds the caption builder. The first length is passed alone and each later one
				// is passed with parenthesis characters around it.
				for(int index=0;index<cData.LengthsVProfiles.Count;++index)
				{
					if(index==0)
						sb1.a(cData.LengthsVProfiles[index]);
					else
						sb1.a('(',cData.LengthsVProfiles[index],')');
				}
				// Every row of a console column maps to the same settings value, so all cells in
				// one column get the same selection state.
				for(int index=0;index<dgvLenthConsoles.ColumnCount;++index)
					for(int i=0;i<dgvLenthConsoles.RowCount;++i)
					{
						// Indexed by column only. The settings list must have at least ColumnCount
						// entries.
						double num=Settings.Settings<Settings.SettingsCommon>.Instance.LengthsConsoles[index];
						dgvLenthConsoles[index,i].Selected=cData.LengthsConsoles.Contains(num);
					}
				for(int index=0;index<cData.LengthsConsoles.Count;++index)
				{
					if(index==0)
						sb2.a(cData.LengthsConsoles[index]);
					else
						sb2.a('(',cData.LengthsConsoles[index],')');
				}
			}
			else
			{
				// Simple layout: the up-down shows the first length, and a longer list is cut to
				// that one value, so [3, 3.5] becomes [3]. An empty list shows zero and stays
				// empty. In this branch, sb1 and sb2 receive no values.
				if(cData.LengthsVProfiles.Count>0)
				{
					nudLengthVProfiles.Value=(Decimal)cData.LengthsVProfiles[0];
					if(cData.LengthsVProfiles.Count>1)
					{
						double num=cData.LengthsVProfiles[0];
						cData.LengthsVProfiles.Clear();
						cData.LengthsVProfiles.Add(num);
					}
				}
				else
					nudLengthVProfiles.Value=Decimal.Zero;
				if(cData.LengthsConsoles.Count>0)
				{
					nudLenthConsoles.Value=(Decimal)cData.LengthsConsoles[0];
					if(cData.LengthsConsoles.Count>1)
					{
						double num=cData.LengthsConsoles[0];
						cData.LengthsConsoles.Clear();
						cData.LengthsConsoles.Add(num);
					}
				}
				else
					nudLenthConsoles.Value=Decimal.Zero;
				// Span and beam counts are pushed to their up-downs only in the simple layout.
				nudSpanCount.Value=cData.SpanCount;
				nudBeamCount.Value=cData.BeamCount;
			}
			// In HProfileOnly mode the captions name cladding height and cladding consoles. In
			// every other mode they name profile length and profile consoles.
			if(cData.HasHProfile==Data.HProfilesMode.HProfileOnly)
			{
				btLengthsVProfiles.Text=string.Format(
						       "Высота облицовки, м: {0}",
						       sb1);
				btLengthConsoles.Text=string.Format("Консоли облицовки, м: {0}",
						       sb2);
			}
			else
			{
				btLengthsVProfiles.Text=string.Format(
						       "Длина профиля, м: {0}",
						       sb1);
				btLengthConsoles.Text=string.Format("Консоли профиля, м: {0}",
						       sb2);
			}
		}

		/// <summary>
		/// Fills both bracket groups from the BracketsHelper state and the model views. A caption
		/// longer than OneCellCharCount takes two columns and hides the database combo beside it.
		/// If OneCellCharCount were 20, a 25-character caption would span 2 and hide the combo.
		/// </summary>
		private void RebuildBrackets()
		{
			BL.Services.BV state=BL.Services.BracketsHelper.GetState(cData,
			  CalcMode);
			btBracket1.Text=state.B1Text;
			cbBracketDB1.Items.Clear();
			cbBracketDB1.Items.AddRange(model.Brackets1View.Select(i=>i.Name).ToArray());
			// With zero or one calculated bracket, the combo shows that bracket's name (null when
			// empty). With two or more, it shows the fixed word for "various".
			cbBracketDB1.Text=model.Brackets1Calc.Count<=1?
					   model.Brackets1Calc.FirstOrDefault()?.Name:
					   "Различные";
			pnCommonData.SetColumnSpan(btBracket1,state.B1Text.Length>OneCellCharCount?
									   2:1);
			cbBracketDB1.Visible=state.B1Text.Length<=OneCellCharCount;
			// RowCount is reassigned only when it differs, so an unchanged list keeps its existing
			// rows.
			if(dgvBracket1.RowCount!=model.Brackets1View.Count)
				dgvBracket1.RowCount=model.Brackets1View.Count;
			// Tooltips are indexed by grid row. This relies on RowCount having just been matched
			// to Brackets1View.Count.
			for(int i=0;i<dgvBracket1.RowCount;++i)
			{
				foreach(DataGridViewCell cell in dgvBracket1.Rows[i].Cells)
					cell.ToolTipText="Кронштейн: "+model.Brackets1View[i].Text+"\nКрепление "+
								 model.Brackets1View[i].AnkerText+'.';
			}
			dgvBracket1.Invalidate();
			dgvBracket1.Visible=btBracket1.Opened;
			dgvBracket1.SetAutoHeight();
			// The second group is refreshed only when Bracket2Visible. Otherwise its button and
			// grid are hidden and its texts are left untouched.
			btBracket2.Visible=Bracket2Visible;
			dgvBracket2.Visible=Bracket2Visible&&btBracket2.Opened;
			if(Bracket2Visible)
			{
				btBracket2.Text=state.B2Text;
				cbBracketDB2.Items.Clear();
				cbBracketDB2.Items.AddRange(model.Brackets2View.Select(i=>i.Name).ToArray());
				cbBracketDB2.Text=model.Brackets2Calc.Count<=1?
						   model.Brackets2Calc.FirstOrDefault()?.Name:
						   "Различные";
				pnCommonData.SetColumnSpan(btBracket2,state.B2Text.Length>OneCellCharCount?
										   2:1);
				if(dgvBracket2.RowCount!=model.Brackets2View.Count)
					dgvBracket2.RowCount=model.Brackets2View.Count;
				for(int i=0;i<dgvBracket2.RowCount;++i)
				{
					foreach(DataGridViewCell cell in dgvBracket2.Rows[i].Cells)
						cell.ToolTipText="Кронштейн: "+model.Brackets2View[i].Text+"\nКрепление "+
										 model.Brackets2View[i].AnkerText+
										 '.';
				}
				dgvBracket2.Invalidate();
				dgvBracket2.SetAutoHeight();
			}
			// Set outside the if, so the combo is also hidden when group 2 is off. Short-circuit
			// && means B2Text is read only when Bracket2Visible is true.
			cbBracketDB2.Visible=Bracket2Visible&&
				(state.B2Text.Length<=OneCellCharCount);
			// && binds tighter than ||. The step is shown when IsHProfile1, or when IsSameBrackets
			// and IsHProfile2 are both true.
			lbStepHBrackets1.Visible=nudStepHBrackets1.Visible=cData.IsHProfile1||
												cData.IsSameBrackets&&
												cData.IsHProfile2;
			// Both step values are written even while their controls are hidden.
			nudStepHBrackets1.Value=(Decimal)cData.StepHBrackets1;
			lbStepHBrackets2.Visible=nudStepHBrackets2.Visible=Bracket2Visible&&
												(cData.IsHProfile2);
			nudStepHBrackets2.Value=(Decimal)cData.StepHBrackets2;
		}

		/// <summary>
		/// Shows the extender toggle and its controls, and fills each row's combo cell. The profile
		/// column is shown only when the rows have more than one distinct ProfilesDescr.
		/// </summary>
		private void RebuildExtenders()
		{
			btIsExtenders.Visible=model.CanExtenders();
			bool isExtenders=cData.SubSystemDB.IsExtenders;
			SetChecked(btIsExtenders,isExtenders);
			btExtenders.Visible=lbLeverExtenders.Visible=
			  nudLeverExtenders.Visible=
						 isExtenders;
			nudLeverExtenders.Value=(Decimal)cData.LeverExtender;
			dgvExtenders.Visible=isExtenders&&btExtenders.Opened;
			colProfileExtenders.Visible=model.ExtenderView.Select(v=>v.
					ProfilesDescr).Distinct().Count()>1;
			if(dgvExtenders.RowCount!=model.ExtenderView.Count)
				dgvExtenders.RowCount=model.ExtenderView.Count;
			// Iterates ExtenderView.Count, which matches RowCount after the resize above. Rows
			// whose extender cell is not a combo cell are skipped.
			for(int i=0;i<model.ExtenderView.Count;++i)
				if(dgvExtenders[colExtenders.Index,i] is
					DataGridViewComboBoxCell cbc)
				{
					// "Нет" ("none") always sits at index 0, so combo item k (k ≥ 1) is
					// ExtendersDB[k-1] of that row.
					List<string> textList=new List<string>{"Нет"};
					textList.AddRange(model.ExtenderView[i].ExtendersDB.
					  Select(e=>e.Name));
					cbc.Items.Clear();
					cbc.Items.AddRange(textList.ToArray());
				}
			dgvExtenders.Invalidate();
			dgvExtenders.SetAutoHeight();
		}

		/// <summary>
		/// The washer label and combo appear only when there are at least two washer options. With
		/// exactly one option, the items are still filled but stay hidden.
		/// </summary>
		private void RebuildWashers()
		{
			lbWasher.Visible=cbWasher.Visible=model.WashersView!=null&&
												  model.WashersView.Count>
												  1;
			// A null view returns before the items are cleared, so the combo keeps its previous
			// items.
			if(model.WashersView==null)
				return;
			cbWasher.Items.Clear();
			cbWasher.Items.AddRange(model.WashersView.Select(w=>w.Text).
				ToArray());
			cbWasher.Text=model.WasherCalc?.Text;
		}

		/// <summary>
		/// The rivet section depends only on the first entry of Brackets1View. It is hidden when
		/// the list is null or empty, or when that bracket's RivetCount is zero or less. Otherwise
		/// the grid gets one row per entry of AllRivets.
		/// </summary>
		private void RebuildRivetBrackets()
		{
			if(model.Brackets1View==null||model.Brackets1View.Count<=0||
				model.Brackets1View[0].RivetCount<=0)
			{
				btRivetFrame.Visible=dgvRivetFrame.Visible=false;
				return;
			}
			if(dgvRivetFrame.RowCount!=model.AllRivets.Count)
				dgvRivetFrame.RowCount=model.AllRivets.Count;
			dgvRivetFrame.Invalidate();
			btRivetFrame.Visible=true;
			dgvRivetFrame.Visible=btRivetFrame.Opened;
			for(int i=0;i<model.AllRivets.Count;++i)
				foreach(DataGridViewCell cell in dgvRivetFrame.Rows[i].Cells)
					cell.ToolTipText=model.AllRivets[i].Text;
			dgvRivetFrame.SetAutoHeight();
		}

		/// <summary>
		/// Checks the menu item that matches CalcMode and shows or hides the mode-dependent items.
		/// MaxBracketVStep is offered only when edition casts to 4 or higher and
		/// AreAllWeightBrackets is set.
		/// </summary>
		private void RebuildCalcMode()
		{
			miCalcStandart.Checked=CalcMode==Data.CalcMode.Standart;
			miCalcMini.Checked=CalcMode==Data.CalcMode.Mini;
			miCalcOptimizer.Checked=CalcMode==Data.CalcMode.Optimizer;
			miCalcMaxBracketVStep.Checked=CalcMode==Data.CalcMode.MaxBracketVStep;
			miCalcMaxBracketVStep.Visible=(int)edition>=4&&
					  cData.AreAllWeightBrackets;
			miCalcUnderWindowProfile.Visible=model.VProfilesView.Any(p=>
					  p.CanUnderWindow);
			btCalcMode.SetImageFromItem();
			// In Mini mode the caption reads "with horizontal profiles". In other modes it reads
			// "horizontal profiles on all brackets". Both end with "(horizontal-vertical system)".
			miAllHProfile.Text=CalcMode==Data.CalcMode.Mini?"С горизонтальными профилями (горизонтально-вертикальная система)":"Горизонтальные профили на всех кронштейнах (горизонтально-вертикальная система)";
			// The input tabs are always visible in Mini mode. In other modes they follow the
			// collapse button's Opened state.
			tcInputData.Visible=CalcMode==Data.CalcMode.Mini||
				btCommonDataCollapse.Opened;
			miCalcOptimizer.Checked=CalcMode==Data.CalcMode.Optimizer;
			// The normative label, the user-parameter button, the separator and both no-result
			// labels are shown only in Standart mode.
			lbNormative.Visible=btUserParamBySNIP.Visible=
								separatorBySNiP.Visible=lbNoResultBySNiP.Visible=lbNoResultBySNiPLink.Visible=CalcMode==Data.CalcMode.Standart;
		}

		/// <summary>
		/// Shows an FButton's inner button only while the cursor is over that button. MousePosition
		/// is in screen coordinates, so the client rectangle is converted with RectangleToScreen
		/// before the test.
		/// </summary>
		private void RebuildInnerButtons()
		{
			foreach(Control control in pnCommonData.Controls)
				if(control is FButton btn&&btn.HasButton)
				  btn.InnerButtonVisible=btn.RectangleToScreen(btn.ClientRectangle).Contains(MousePosition);
		}

		/// <summary>
		/// Opens the systems dialog on the current system. After OK it reloads systems if the
		/// dialog requested it, then switches system through an undoable SystemCmd when a different
		/// non-empty id was chosen. The frame and all-weight warning runs after the dialog whatever
		/// the result.
		/// </summary>
		private void mbtSystem_Click(object sender,EventArgs e)
		{
			try
			{
				using(Views.Data_base.SystemsForm dlg=new Views.Data_base.SystemsForm(model.SystemsDB,cData.SystemDB.Text)){
				  if(dlg.ShowDialog(this)==DialogResult.OK)
				  {
					// The reload runs before the command is built, so SystemCmd is created after
					// model.SystemsDB has been refreshed.
					if(dlg.ReloadedSystems)
					  ReloadSystems();
					string systemID=dlg.SystemId;
					if(!string.IsNullOrEmpty(systemID)&&cData.SystemDB.Id!=systemID)
					{
					  UndoRedo.Commands.CommonData.SystemCmd newCmd=new UndoRedo.Commands.CommonData.
					  SystemCmd(model,systemID);
					  // updatingSubsystem is raised before Execute, so it is already set while the
					  // command runs.
					  updatingSubsystem=true;
					  undoManager.Execute(newCmd);
					}
				  }
				  warningService.ShowFrameAndAllWeight(this,cData);
				}
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Public entry point: reloads the system list in the model, then rebuilds the common-data
		/// panel. A failure is reported and not rethrown.
		/// </summary>
		public void ReloadSystems()
		{
			try
			{
				model.ReloadSystems();
				RebuildCommonData();
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Applies the passed calculation settings as one undoable command on cData.
		/// </summary>
		public void ReloadCalcSettings(Settings.SettingsCalculationData settings)
		{
			try
			{
				undoManager.Execute(new UndoRedo.Commands.CommonData.SettingsCalculateCmd(cData,settings));
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// This handler and the next two set IntermediateProfileMode to No, All or Individual.
		/// Choosing the current mode does nothing, so no empty undo step is recorded.
		/// </summary>
		private void miIntermediaNo_Click(object sender,EventArgs e)
		{
			try
			{
				Data.Enums.IntermediateProfileMode mode=Data.Enums.IntermediateProfileMode.No;
				if(cData.IntermediateProfileMode==mode)
					return;
				UndoRedo.Commands.CommonData.IntermediaProfileModeCmd newCmd=new UndoRedo.Commands.CommonData.
				  IntermediaProfileModeCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miIntermediaAll_Click(object sender,EventArgs e)
		{
			try
			{
				Data.Enums.IntermediateProfileMode mode=Data.Enums.IntermediateProfileMode.All;
				if(cData.IntermediateProfileMode==mode)
					return;
				UndoRedo.Commands.CommonData.IntermediaProfileModeCmd newCmd=new UndoRedo.Commands.CommonData.
				  IntermediaProfileModeCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miIntermediaIndividual_Click(object sender,EventArgs e)
		{
			try
			{
				Data.Enums.IntermediateProfileMode mode=Data.Enums.IntermediateProfileMode.Individual;
				if(cData.IntermediateProfileMode==mode)
					return;
				UndoRedo.Commands.CommonData.IntermediaProfileModeCmd newCmd=new UndoRedo.Commands.CommonData.
				  IntermediaProfileModeCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// This handler and the next four set HasHProfile to the mode named by the menu item. They
		/// return early when that mode is already active.
		/// </summary>
		private void miNoHprofile_Click(object sender,EventArgs e)
		{
			try
			{
				Data.HProfilesMode mode=Data.HProfilesMode.No;
				if(cData.HasHProfile==mode)
					return;
				UndoRedo.Commands.CommonData.HasHProfileCmd newCmd=new UndoRedo.Commands.CommonData.
				  HasHProfileCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miAllHProfile_Click(object sender,EventArgs e)
		{
			try
			{
				Data.HProfilesMode mode=Data.HProfilesMode.AllHprofiles;
				if(cData.HasHProfile==mode)
					return;
				UndoRedo.Commands.CommonData.HasHProfileCmd newCmd=new UndoRedo.Commands.CommonData.
				  HasHProfileCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miHProfileOnlyBracket1_Click(object sender,EventArgs e)
		{
			try
			{
				Data.HProfilesMode mode=Data.HProfilesMode.HProfileOnlyBracket1;
				if(cData.HasHProfile==mode)
					return;
				UndoRedo.Commands.CommonData.HasHProfileCmd newCmd=new
				  UndoRedo.Commands.CommonData.HasHProfileCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miHProfileOnlyBracket2_Click(object sender,EventArgs e)
		{
			try
			{
				Data.HProfilesMode mode=Data.HProfilesMode.HProfileOnlyBracket2;
				if(cData.HasHProfile==mode)
					return;
				UndoRedo.Commands.CommonData.HasHProfileCmd newCmd=new UndoRedo.Commands.CommonData.
				  HasHProfileCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miHProfileOnly_Click(object sender,EventArgs e)
		{
			try
			{
				Data.HProfilesMode mode=Data.HProfilesMode.HProfileOnly;
				if(cData.HasHProfile==mode)
					return;
				UndoRedo.Commands.CommonData.HasHProfileCmd newCmd=new UndoRedo.Commands.CommonData.
				  HasHProfileCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// This handler and the next three set WindMode. Each maps its menu item to one enum value
		/// and skips the command when that value is already set.
		/// </summary>
		private void miWindBySNiP_Click(object sender,EventArgs e)
		{
			try
			{
				Data.WindMode mode=Data.WindMode.UsualWay;
				if(cData.WindMode==mode)
					return;
				UndoRedo.Commands.CommonData.WindModeCmd newCmd=new UndoRedo.Commands.CommonData.
				  WindModeCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miWindByUserWindCalc_Click(object sender,EventArgs e)
		{
			try
			{
				Data.WindMode mode=Data.WindMode.OnUserWindCalcOverall;
				if(cData.WindMode==mode)
					return;
				UndoRedo.Commands.CommonData.WindModeCmd newCmd=new UndoRedo.Commands.CommonData.
				  WindModeCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miWindByUserDeflect_Click(object sender,EventArgs e)
		{
			try
			{
				Data.WindMode mode=Data.WindMode.OnUserDeflection;
				if(cData.WindMode==mode)
					return;
				UndoRedo.Commands.CommonData.WindModeCmd newCmd=new UndoRedo.Commands.CommonData.
				  WindModeCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miWindByUserCoefAero_Click(object sender,EventArgs e)
		{
			try
			{
				Data.WindMode mode=Data.WindMode.OnUserCoefAero;
				if(cData.WindMode==mode)
					return;
				UndoRedo.Commands.CommonData.WindModeCmd newCmd=new UndoRedo.Commands.CommonData.
				  WindModeCmd(cData,mode);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// This toggle and the next two invert the current flag. The value always changes, so there
		/// is no early return.
		/// </summary>
		private void btIsResponsibility_Click(object sender,EventArgs e)
		{
			try
			{
				bool isResponsibility=!cData.IsResponsibility;
				UndoRedo.Commands.CommonData.IsResponsibilityCmd newCmd=new UndoRedo.Commands.CommonData.
				  IsResponsibilityCmd(cData,isResponsibility);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void btIsDistWeightToVProfile_Click(object sender,EventArgs e)
		{
			try
			{
				bool isDistWeightToVProfile=!cData.IsDistWeightToVProfile;
				UndoRedo.Commands.CommonData.IsDistWeightToVProfileCmd newCmd=new UndoRedo.Commands.CommonData.
				  IsDistWeightToVProfileCmd(cData,isDistWeightToVProfile);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void btIsSeismicity_Click(object sender,EventArgs e)
		{
			try
			{
				bool isSeismicity=!cData.IsSeismicity;
				UndoRedo.Commands.CommonData.IsSeismicityCmd newCmd=new UndoRedo.Commands.CommonData.
				  IsSeismicityCmd(cData,isSeismicity);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// The ice state has two flags, and this handler makes both true. It can execute two
		/// separate commands; for example, with NeedIce and IsIceDetailed both false, it runs
		/// IsIceCmd and then IsIceDetailedCmd.
		/// </summary>
		private void btIsIceDetailed_Click(object sender,EventArgs e)
		{
			try
			{
				if(cData.NeedIce&&cData.IsIceDetailed)
					return;
				if(!cData.NeedIce)
					undoManager.Execute(new
					  UndoRedo.Commands.CommonData.IsIceCmd(cData,true));
				if(!cData.IsIceDetailed)
					undoManager.Execute(new
					  UndoRedo.Commands.CommonData.IsIceDetailedCmd(cData,true));
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Targets NeedIce true with IsIceDetailed false. Starting from detailed ice, only
		/// IsIceDetailedCmd(false) runs.
		/// </summary>
		private void btIsIce_Click(object sender,EventArgs e)
		{
			try
			{
				if(cData.NeedIce&&!cData.IsIceDetailed)
					return;
				if(!cData.NeedIce)
					undoManager.Execute(new UndoRedo.Commands.CommonData.IsIceCmd(cData,true));
				if(cData.IsIceDetailed)
					undoManager.Execute(new
					  UndoRedo.Commands.CommonData.IsIceDetailedCmd(cData,false));
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Clears only NeedIce. IsIceDetailed keeps its value.
		/// </summary>
		private void btNoIce_Click(object sender,EventArgs e)
		{
			try
			{
				bool isIce=false;
				if(cData.NeedIce==isIce)
					return;
				UndoRedo.Commands.CommonData.IsIceCmd newCmd=new UndoRedo.Commands.CommonData.
				  IsIceCmd(cData,isIce);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Switching the frame on requires warningService.CheckFrame to return true. Switching it
		/// off is unconditional. The frame and all-weight warning is shown even when the check
		/// declines.
		/// </summary>
		private void btFrame_Click(object sender,EventArgs e)
		{
			try
			{
				bool isFrame=!cData.IsFrame;
				if(!isFrame||warningService.CheckFrame(this))
				{
				  UndoRedo.Commands.CommonData.IsFrameCmd newCmd=new UndoRedo.Commands.CommonData.
				  IsFrameCmd(cData,isFrame);
				  undoManager.Execute(newCmd);
				}
				warningService.ShowFrameAndAllWeight(this,cData);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Only the switch to all weight brackets is followed by the frame and all-weight warning.
		/// The switch back in the next handler shows nothing.
		/// </summary>
		private void btAllWeightBracketsSchema_Click(object sender,EventArgs e)
		{
			try
			{
				bool areAllWeightBrackets=true;
				if(cData.AreAllWeightBrackets==areAllWeightBrackets)
					return;
				UndoRedo.Commands.CommonData.AreAllWeightBracketsCmd newCmd=new UndoRedo.Commands.CommonData.
				  AreAllWeightBracketsCmd(cData,areAllWeightBrackets);
				undoManager.Execute(newCmd);
				warningService.ShowFrameAndAllWeight(this,cData);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void btOneWeightBracketsSchema_Click(object sender,EventArgs e)
		{
			try
			{
				bool areAllWeightBrackets=false;
				if(cData.AreAllWeightBrackets==areAllWeightBrackets)
					return;
				UndoRedo.Commands.CommonData.AreAllWeightBracketsCmd newCmd=new UndoRedo.Commands.CommonData.
				  AreAllWeightBracketsCmd(cData,areAllWeightBrackets);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Inverts SubSystemDB.IsExtenders, the same flag RebuildExtenders reads to show the
		/// extender controls.
		/// </summary>
		private void btIsExtenders_Click(object sender,EventArgs e)
		{
			try
			{
				bool isExtenders=!cData.SubSystemDB.IsExtenders;
				UndoRedo.Commands.CommonData.IsExtendersCmd newCmd=new UndoRedo.Commands.CommonData.
				  IsExtendersCmd(cData,isExtenders);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Sets ConsolesVProfile. This handler and miNoConsole_Click (which sets EachFloor) also
		/// show the console variability warning after the change. miOnlyConsole_Click does not.
		/// </summary>
		private void miBetweenFloor_Click(object sender,EventArgs e)
		{
			try
			{
				Data.ConsoleProfile profile=Data.ConsoleProfile.BetweenFloor;
				if(cData.ConsolesVProfile==profile)
					return;
				UndoRedo.Commands.CommonData.ConsoleVProfileCmd newCmd=new UndoRedo.Commands.CommonData.
				  ConsoleVProfileCmd(cData,profile);
				undoManager.Execute(newCmd);
				warningService.ShowConsoleVariability(this,cData);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miNoConsole_Click(object sender,EventArgs e)
		{
			try
			{
				Data.ConsoleProfile profile=Data.ConsoleProfile.EachFloor;
				if(cData.ConsolesVProfile==profile)
					return;
				UndoRedo.Commands.CommonData.ConsoleVProfileCmd newCmd=new UndoRedo.Commands.CommonData.
				  ConsoleVProfileCmd(cData,profile);
				undoManager.Execute(newCmd);
				warningService.ShowConsoleVariability(this,cData);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}

		private void miOnlyConsole_Click(object sender,EventArgs e)
		{
			try
			{
				Data.ConsoleProfile profile=Data.ConsoleProfile.OnlyConsole;
				if(cData.ConsolesVProfile==profile)
					return;
				UndoRedo.Commands.CommonData.ConsoleVProfileCmd newCmd=new UndoRedo.Commands.CommonData.
				  ConsoleVProfileCmd(cData,profile);
				undoManager.Execute(newCmd);
			}
			catch(Exception ex)
			{
				ReportException(ex);
			}
		}
	}
}
