/*
 * Loads a reduced cross-section from an XML file, recalculates it and shows its loads, iteration
 * thumbnails, reduction zones and a table of geometric properties under preset loads. Each input
 * handler writes its value into the loaded section and calls Rebuild, which recalculates, writes
 * every control back and repaints. The updating flag is raised during that write-back so the
 * control events it triggers return early instead of starting another rebuild. The current
 * iteration decides what the picture, the info label and the zone grid show.
 * RebuildReductionGeometryParameters works on deep copies, so the table never changes the user's
 * loads until a row's button applies them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelteRio.BL.Reduction;
using MelteRio.BL.Reduction.Report;
using MelteRio.BL.Web;
using MelteRio.BL.Web.Model.Statistics;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Services;
using StatUs.UI.Services;

#pragma warning disable 162
// ReSharper disable once CheckNamespace
namespace MelteRio.UI
{
	/// <summary>Форма редукции</summary>
	public partial class FrmReduction : Form
	{
		/// <summary>
		/// The section of the iteration on screen. It is null until a file has been opened, because
		/// current is only set by Rebuild and the table's apply button.
		/// </summary>
		ReducedSection reducedSection => current?.Section;

		/// <summary>
		/// The section loaded from file and edited by the handlers. Only OpenFile replaces it;
		/// every recalculation starts from it.
		/// </summary>
		private ReducedSection section;

		/// <summary>Информация об итерациях</summary>
		private readonly List<ReducedGeometryParametersData> reductionGeometryParameters = new List<ReducedGeometryParametersData>();

		/// <summary>
		/// One entry per thumbnail in lvPictures, in the same order, so a list item index is also
		/// an index into this list.
		/// </summary>
		private List<ReducedIteration> reducedSectionIterations;
		private ReducedIteration current;

		/// <summary>
		/// Starts true, so before the first file is loaded every guarded handler returns at once
		/// and none touches the still-null section. Rebuild's finally is the only place that lowers
		/// it.
		/// </summary>
		private bool updating = true;

		public FrmReduction()
		{
			try
			{
				InitializeComponent();
				// The help panel covers the main panel until OpenFile loads a section
				// successfully.
				pnHelp.Visible = true;
				pnHelp.BringToFront();

				WarningService.ShowStartReducedCalculator(this);
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}


		/// <summary>
		/// With isRebuildGeometry false, the section is not recalculated and the iteration list and
		/// current, already replaced by the caller, are kept. The geometry table is also left as it
		/// is.
		/// </summary>
		private void Rebuild(bool isRebuildGeometry = true)
		{
			try
			{
				// This return still runs the finally block, so updating ends up false even when
				// nothing was loaded.
				if (section == null) return;
				updating = true;

				if (isRebuildGeometry)
				{
					// The last iteration is the final reduced state, and it is the one selected
					// after a full rebuild.
					section.Calculate(isRebuildReduction: true);
					reducedSectionIterations = section.GetReducedSectionIterations();
					current = reducedSectionIterations.Last();
				}

				// Each pair of radio buttons is set from one boolean, so exactly one button of the
				// pair ends up checked.
				btIsSteel.Checked = section.IsSteel;
				btIsAluminum.Checked = !section.IsSteel;
				btIsVerticalProfile.Checked = section.IsVerticalProfile;
				btIsHorizontalProfile.Checked = !section.IsVerticalProfile;

				lbRy.Text = section.IsSteel ? "Расчётное сопротивление, Ry" : "Расчётное сопротивление, R";

				nudRy.Value = (decimal) section.Ry;

				nudN.Value = (decimal) section.N;

				btIsMomentByXY.Checked = section.IsMomentByXY;
				nudMx.Value = (decimal) MathMethods.Round(section.MomentX, 6);
				nudMy.Value = (decimal) MathMethods.Round(section.MomentY, 6);

				btIsMomentByUV.Checked = !section.IsMomentByXY;
				nudMu.Value = (decimal) MathMethods.Round(section.MomentU, 6);
				nudMv.Value = (decimal) MathMethods.Round(section.MomentV, 6);

				// Only the moment pair chosen by IsMomentByXY can be edited; the other pair stays
				// visible but disabled.
				nudMx.Enabled = nudMy.Enabled = section.IsMomentByXY;
				nudMu.Enabled = nudMv.Enabled = !section.IsMomentByXY;

				btIsPerpendicularAngle0.Checked = section.IsPerpendicularAngle0;
				btNoPerpendicularAngle0.Checked = !section.IsPerpendicularAngle0;

				chbIsUseIntermediaValue.Checked = section.IsUseIntermediaValue;

				chbIsManyIteration.Checked = section.IsManyIteration;

				// Thumbnails are drawn at a fixed 512×512 size whatever the size of the list.
				lvPictures.Items.Clear();
				imageList.Images.Clear();
				for (var i = 0; i < reducedSectionIterations.Count; i++)
				{
					var reducedIteration = reducedSectionIterations[i];
					var graph = new Bitmap(512, 512);

					using (var g = Graphics.FromImage(graph))
					{
						var secondOrderCalculation = new ReductionSectionRender();
						secondOrderCalculation.Paint(g, reducedIteration.Section, graph.Width, graph.Height);
						imageList.Images.Add(graph);
					}

					lvPictures.Items.Add(reducedIteration.Name, i);
				}

				// Selecting the last item raises SelectedIndexChanged, but that handler returns
				// while updating is true, so current is not changed here.
				lvPictures.Items[reducedSectionIterations.Count - 1].Selected = true;

				RebuildCurrent();

				// σcr is shown only for steel. bef stays hidden even though its cells are still
				// filled.
				colσcr.Visible = section.IsSteel;
				colbef.Visible = false;

				if (isRebuildGeometry)
				{
					RebuildReductionGeometryParameters();
				}

				// Errors from all iterations are gathered into one dialog, each headed by its
				// iteration name, instead of one dialog per iteration.
				var withErrors = reducedSectionIterations.Where(i => i.Section.Error.NoEmpty()).ToArray();
				if (withErrors.Any())
				{
					string strWithError = "В результате расчётов замечены следующие ошибки:\n" +
										  string.Join("\n", withErrors.Select(e => $"{e.Name}:\n{e.Section.Error}").ToArray());

					using (MessageForm message = new MessageForm(strWithError))
					{
						message.ShowDialog(this);
					}
				}

				WebService.AddStatisticService(ServiceName.ReducedCalculator);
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

		private void RebuildReductionGeometryParameters()
		{
			try
			{
				// Rows are rebuilt from scratch on every full rebuild, so the first row is always
				// the full section; the copy button relies on that.
				reductionGeometryParameters.Clear();

				// A deep copy keeps the zero loads and flags below from reaching the user's
				// section.
				var full = new BinarySerializer().DeepCopy(section);
				full.IsUseIntermediaValue = true;
				full.IsMomentByXY = true;
				full.MomentX = full.MomentY = full.N = 0;
				full.Calculate(isRebuildReduction: true);
				// Makes one table row. It copies the unloaded section, applies the load through
				// action, calculates, and keeps all resulting iterations.
				void AddIterations(string name, Action<ReducedSection> action)
				{
					ReducedSection newSection = new BinarySerializer().DeepCopy(full);

					action?.Invoke(newSection);
					newSection.Calculate(isRebuildReduction: true);
					var secondOrderCalculationList = newSection.GetReducedSectionIterations();

					foreach (var secondOrderCalculation in secondOrderCalculationList)
					{
						// Each iteration is calculated before action runs, so Lz and Ma read that
						// iteration's own Wx and Wy. It is calculated again afterwards so its
						// results match the new moment.
						secondOrderCalculation.Section.Calculate(isRebuildReduction: true);
						action?.Invoke(secondOrderCalculation.Section);
						secondOrderCalculation.Section.Calculate(isRebuildReduction: true);
					}

					reductionGeometryParameters.Add(new ReducedGeometryParametersData(name, secondOrderCalculationList));
				}

				// The full section row gets no load, so its values come from the unloaded
				// calculation.
				AddIterations("Полное сечение", s => { });
				// The vertical and horizontal cases name the four load rows differently and bend
				// about different axes first. For example, "Внешние" sets MomentX to +Lz for a
				// vertical profile but MomentY to −Ma for a horizontal one.
				if (full.IsVerticalProfile)
				{
					AddIterations("Внешние", s => s.MomentX = Lz(s));
					AddIterations("Внутренние", s => s.MomentX = -Lz(s));
					AddIterations("Левые", s => s.MomentY = -Ma(s));
					AddIterations("Правые", s => s.MomentY = Ma(s));
				}
				else
				{
					AddIterations("Внешние", s => s.MomentY = -Ma(s));
					AddIterations("Внутренние", s => s.MomentY = Ma(s));
					AddIterations("Верхние", s => s.MomentX = -Lz(s));
					AddIterations("Нижние", s => s.MomentX = Lz(s));
				}

				if (dgvReductionGeometryParams.RowCount != reductionGeometryParameters.Count)
				{
					dgvReductionGeometryParams.RowCount = reductionGeometryParameters.Count;
				}
				// Raising RowCount and lowering it again makes the grid add and remove a row,
				// which rebuilds its row layout even when the count has not changed. This happens
				// before the rows are auto-sized.
				dgvReductionGeometryParams.Invalidate();
				dgvReductionGeometryParams.RowCount++;
				dgvReductionGeometryParams.RowCount--;
				DgvMethods.SetAutoHeight(dgvReductionGeometryParams, 0);
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void RebuildCurrent()
		{
			lbSection.Text = current.Name;
			// Moments of inertia and the axis angle are converted here. The angle goes from
			// radians to degrees, and its cosine and negated sine are shown as a direction pair.
			lbInfo.Text = $"Максимальное напряжение: {MathMethods.Round(reducedSection.StressMax, 1)}МПа\n" +
						  $"Минимальное напряжение: {MathMethods.Round(reducedSection.StressMin, 1)}МПа\n" +
						  $"A: {reducedSection.A_cm}см²\n" +
						  $"Jx: {reducedSection.Jx_cm}см⁴\n" +
						  $"Wx: {reducedSection.Wx_cm}см³\n" +
						  $"Jy: {reducedSection.Jy_cm}см⁴\n" +
						  $"Wy: {reducedSection.Wy_cm}см³\n" +
						  $"Jxy: {MathMethods.Mm4ToCm4(reducedSection.Jxy)}см⁴\n" +
						  $"Jx0: {MathMethods.Mm4ToCm4(reducedSection.Jx0)}см⁴\n" +
						  $"Угол наклона осей: {MathMethods.Round(reducedSection.AngleAxes * 180.0 / Math.PI, 1)}° " +
						  $"({MathMethods.Round(Math.Cos(reducedSection.AngleAxes), 4)};{-MathMethods.Round(Math.Sin(reducedSection.AngleAxes), 4)})\n" +
						  $"Ju: {MathMethods.Mm4ToCm4(reducedSection.Ju)}см⁴\n" +
						  $"Jv: {MathMethods.Mm4ToCm4(reducedSection.Jv)}см⁴\n" +
						  $"Mu: {MathMethods.Round(reducedSection.MomentU, 4)}см⁴\n" +
						  $"Mv: {MathMethods.Round(reducedSection.MomentV, 4)}см⁴\n" +
						  $"Угол нейтральной оси: {MathMethods.Round(reducedSection.Angle0 * 180.0 / Math.PI, 1)}°";

			PaintSection();

			// The row count and the cells both come from reducedSection. The guard in
			// CellValueNeeded covers rows beyond the current iteration's zones.
			if (dgvReductionZone.RowCount != reducedSection.ReductionZones.Count)
			{
				dgvReductionZone.RowCount = reducedSection.ReductionZones.Count;
			}
			dgvReductionZone.Invalidate();
			dgvReductionZone.RowCount++;
			dgvReductionZone.RowCount--;
			DgvMethods.SetAutoHeight(dgvReductionZone, 3);
		}

		private void Error(Exception ex)
		{
			// BugService receives this callback so it can save the loaded section as XML, named by
			// the section and the document extension, into a folder it chooses. Nothing is written
			// when no file is loaded.
			Action<string> saveFileStream = dir =>
			{
				if (section == null) return;

				var docInfo = new ReducedSectionDocumentInfo();

				var filePath = Path.Combine(dir, section.Name + docInfo.Ext);
				new XMLSerializer().Save(filePath, section);
			};

			BugService.Report(this, ex, saveFileStream);
		}

		private void PaintSection()
		{
			if (section == null) return;
			// A Bitmap cannot be created with zero width or height, which can happen while the
			// panel is collapsed or minimised.
			if (pbSection.Width <= 0) return;
			if (pbSection.Height <= 0) return;

			var graph = new Bitmap(pbSection.Width, pbSection.Height);
			using (Graphics g = Graphics.FromImage(graph))
			{
				var secondOrderCalculation = new ReductionSectionRender();

				// When checked, the render also draws the working layers; chbTest only repaints
				// and never recalculates.
				secondOrderCalculation.IsTest = chbTest.Checked;

				secondOrderCalculation.Paint(g, reducedSection, graph.Width, graph.Height);

				pbSection.Image = graph;
			}
		}

		private void btSteel_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				// Switching material overwrites any user-entered Ry with that material's default,
				// 215 for steel or 135 for aluminium.
				section.IsSteel = true;
				section.Ry = 215;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btAluminum_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsSteel = false;
				section.Ry = 135;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}


		private void btIsVerticalProfile_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsVerticalProfile = true;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btIsHorizontalProfile_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsVerticalProfile = false;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void nudN_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				// The value is cast from decimal to double and stored unrounded. Rebuild then
				// writes it back into the control while updating is raised, so no second event
				// runs.
				section.N = (double) nudN.Value;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}


		private void btIsMomentByXY_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsMomentByXY = true;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}


		private void nudMx_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.MomentX = (double) nudMx.Value;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void nudMy_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.MomentY = (double) nudMy.Value;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btIsMomentByUV_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsMomentByXY = false;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void nudMu_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.MomentU = (double) nudMu.Value;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void nudMv_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.MomentV = (double) nudMv.Value;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}


		private void nudRy_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.Ry = (double) nudRy.Value;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void chbTest_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				// Only the view is refreshed, because the checkbox does not change the section.
				RebuildCurrent();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btIsPerpendicularAngle0_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsPerpendicularAngle0 = true;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btNoPerpendicularAngle0_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsPerpendicularAngle0 = false;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}


		private void chbIsManyIteration_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsManyIteration = chbIsManyIteration.Checked;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void chbIsUseIntermediaValue_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				section.IsUseIntermediaValue = chbIsUseIntermediaValue.Checked;
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void dgvReductionZone_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				// Rows beyond the current iteration's zone count get no value and stay empty.
				if (e.RowIndex >= reducedSection.ReductionZones.Count) return;
				ReductionZone rp = reducedSection.ReductionZones[e.RowIndex];
				DataGridViewColumn col = dgvReductionZone.Columns[e.ColumnIndex];

				if (col == colName) e.Value = rp.Name;
				if (col == colt) e.Value = rp.Thickness;
				if (col == colB) e.Value = rp.Width;

				if (rp.WasReduced)
				{
					// ψ is shown with the stress pair behind it, e.g. "−0.5\n(−100/200)". ASCII
					// hyphens are swapped for non-breaking hyphens so a minus sign is not
					// separated from its number.
					if (col == colψ) e.Value = $"{rp.ψ}\n({rp.σ2}/{rp.σ1})".Replace("-", "‑");
					if (col == colKσ) e.Value = rp.Kσ;
					if (col == colσcr) e.Value = rp.σcr;
					if (col == colλρ) e.Value = rp.λρ;
					if (col == colρ) e.Value = rp.ρ;
					// The ineffective width shown is the zone's Bnoef plus its offset, rounded to
					// 3 decimals.
					if (col == colbnoef) e.Value = Math.Round(rp.Bnoef + rp.NoEffectiveOffset, 3);
					if (col == colbef)
					{
						// With a tension part Bt the cell shows the sum. For example, Bt 10, Bef
						// 20 and Bc 30 give "10 + (20/30) = 30".
						if (rp.Bt > 0)
						{
							e.Value = $"{rp.Bt} + ({rp.Bef}/{rp.Bc}) = {Math.Round(rp.Bt + rp.Bef, 3)}";
						}
						else
						{
							e.Value = $"{rp.Bef}/{rp.Bc}";
						}
					}
				}
				else
				{
					// Zones that were not reduced show only the stress pair; the reduction columns
					// stay empty.
					if (col == colψ) e.Value = $"{rp.σ2}/{rp.σ1}".Replace("-", "‑");
				}
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void dgvReductionGeometryParams_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				if (e.RowIndex >= reductionGeometryParameters.Count) return;
				var r = reductionGeometryParameters[e.RowIndex];
				// Each row shows the last, fully reduced iteration of its load case.
				var s = r.Iterations.Last().Section;
				DataGridViewColumn col = dgvReductionGeometryParams.Columns[e.ColumnIndex];

				if (col == colPartName) e.Value = r.Name;
				if (col == colA) e.Value = s.A_cm;
				if (col == colJx) e.Value = s.Jx_cm;
				if (col == colWx) e.Value = s.Wx_cm;
				if (col == colJy) e.Value = s.Jy_cm;
				if (col == colWy) e.Value = s.Wy_cm;
				// The button cell's label is the column header text.
				if (col == colApplyMoment) e.Value = colApplyMoment.HeaderText;
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btOpenFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => OpenFile();
		private void btOpenFile2_Click(object sender, EventArgs e) => OpenFile();

		private void OpenFile()
		{
			try
			{
				var fileManager = new FileManager(new ReducedSectionDocumentInfo());

				var pathes = fileManager.GetOpeningFilePathsByDialog();
				// A null result means no file was chosen, and the current section stays loaded.
				// Only the first path is used when several are returned.
				if (pathes == null) return;

				string path = pathes[0];
				section = new XMLSerializer().Load<ReducedSection>(path);
				Rebuild();

				// The help panel is hidden only after a successful load and rebuild. If loading
				// throws, the help stays on top.
				pnHelp.Visible = false;
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btSaveDebugFile_Click(object sender, EventArgs e)
		{
			try
			{
				var docInfo = new ReducedSectionDebugDocumentInfo();

				using (var saveFileDialog = new SaveFileDialog())
				{
					saveFileDialog.Filter = docInfo.Filter;
					saveFileDialog.DefaultExt = docInfo.Ext;
					saveFileDialog.AddExtension = true;
					saveFileDialog.Title = @"Сохранить " + docInfo.LowerDocText + @" как";
					saveFileDialog.OverwritePrompt = true;
					saveFileDialog.CheckPathExists = true;
					saveFileDialog.FileName = docInfo.NewDocText + " " + section.Name + docInfo.Ext;
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						// This saves the iteration on screen, not the loaded section, so the file
						// reflects whichever thumbnail is selected.
						new XMLSerializer().Save(saveFileDialog.FileName, reducedSection);
					}
				}


			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btFileHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(WebService.UrlHttps + "/Video/ReductionFile");
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btShowWebinar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(WebService.UrlHttps + "/Video/Webinar_ReducedCalculator");
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void pnPictureBox_Resize(object sender, EventArgs e)
		{
			try
			{
				PaintSection();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private async void btReportToWord_Click(object sender, EventArgs e)
		{
			var model = new ReductionModel();
			try
			{
				btReportToWord.Enabled = false;
				btReportToWord.IsProgressive = true;
				model.ReportProgressChanged += (s, e2) => TaskbarProgress.SetValue(model.Progress, model.ProgressMax);

				// The report runs on a worker thread so the form stays responsive. The button is
				// disabled until it finishes, which stops a second report from starting.
				await Task.Factory.StartNew(() => model.ReportToWord(section));
			}
			catch (Exception ex)
			{
				TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
				Error(ex);
				// Word is closed only on failure; on success it is left to the report model.
				model.CloseWord();
			}
			finally
			{
				btReportToWord.Enabled = true;
				btReportToWord.IsProgressive = false;
				TaskbarProgress.Finish();
			}
		}

		private async void btReportToWordForDB_Click(object sender, EventArgs e)
		{
			var model = new ReductionModel();
			try
			{
				btReportToWordForDB.Enabled = false;
				btReportToWordForDB.IsProgressive = true;
				model.ReportProgressChanged += (s, e2) => TaskbarProgress.SetValue(model.Progress, model.ProgressMax);

				// This report uses the rows built by RebuildReductionGeometryParameters, not the
				// section currently on screen.
				await Task.Factory.StartNew(() => model.ReportToWordDB(reductionGeometryParameters));
			}
			catch (Exception ex)
			{
				TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
				Error(ex);
				model.CloseWord();
			}
			finally
			{
				btReportToWordForDB.Enabled = true;
				btReportToWordForDB.IsProgressive = false;
				TaskbarProgress.Finish();
			}
		}

		private void lvPictures_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating) return;
				// ListView raises this event with no selected items while moving the selection
				// between items, so that call is ignored.
				if (lvPictures.SelectedItems.Count == 0)
				{
					return;
				}

				current = reducedSectionIterations[lvPictures.SelectedItems[0].Index];
				RebuildCurrent();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		/// <summary>
		/// Moments that bring a section to its design resistance, computed as Ry times the section
		/// modulus divided by 1,000,000. For example, Ry 215 and Wx 50,000 give 10.75.
		/// </summary>
		private static double Lz(ReducedSection s) => s.Ry * s.Wx / 1000000.0;
		private static double Ma(ReducedSection s) => s.Ry * s.Wy / 1000000.0;

		private void btCopyReductionGeometryParams_Click(object sender, EventArgs e)
		{
			try
			{
				// The first row is always the full section, as built by
				// RebuildReductionGeometryParameters. An empty table makes this index throw, and
				// the error goes to the catch.
				var s = reductionGeometryParameters[0].Iterations.Last().Section;

				var str = "A, см²\tIx, см⁴\tWx, см³\tIy, см⁴\tWy, см³\t";
				var str2 = "\t\tПолное сечение\t\t\t\t\t\tВнешнее сечение\t\t\t\t\t\tВнутреннее сечение\t\t\t\t\t\t";

				if (s.IsVerticalProfile)
				{
					str2 += "Левое сечение\t\t\t\t\t\tПравое сечение\t\t\t\t\t\t\r\n";
				}
				else
				{
					str2 += "Верхнее сечение\t\t\t\t\t\tНижнее сечение\t\t\t\t\t\t\r\n";
				}

				// The header repeats the five property columns once per load row, and each group
				// is preceded by a label column.
				str2 += "Наименование\tВес, кг/м.п.\t" + str + "Редуцируемый\tСжимаемая часть\t" + str + "Сжимаемая часть\t" + str + "Сжимаемая часть\t" + str + "Сжимаемая часть\t" + str + "Hx, м\r\n";

				// Weight per metre is density (7850 for steel, 2700 otherwise) times the area in
				// cm², divided by 10,000 to turn cm² into m². For example, 10 cm² of steel gives
				// 7.85.
				var w = Math.Round((s.IsSteel ? 7850 : 2700) * s.A_cm / 10000.0, 3);
				str2 += $"{s.Name}\t{w}\t";
				foreach (var s2 in reductionGeometryParameters)
				{
					var w2 = s2.Iterations.Last().Section;
					// The full section's group is followed by "Да" in its label column. Every
					// other group starts with an empty label cell, so the values stay under their
					// headers.
					if (w2 != s) str2 += "\t";
					str2 += $"{w2.A_cm}\t{w2.Jx_cm}\t{w2.Wx_cm}\t{w2.Jy_cm}\t{w2.Wy_cm}\t";
					if (w2 == s) str2 += "Да\t";
				}

				if (s.IsVerticalProfile)
				{
					// The last column is filled only for vertical profiles: |Y1| divided by 1000,
					// rounded to 4 decimals.
					str2 += $"{Math.Round(MathMethods.Abs(s.Y1) / 1000, 4)}\t";
				}
				else
				{
					str2 += "\t";
				}
				str2 += "\t\r\n";

				Clipboard.SetText(str2);
			}
			catch (Exception ex)
			{
				Error(ex);
			}

		}

		private void dgvReductionGeometryParams_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// The header row arrives as −1 and is ignored.
				if (e.RowIndex < 0 || e.RowIndex >= reductionGeometryParameters.Count)
				{
					return;
				}
				DataGridViewColumn col = dgvReductionGeometryParams.Columns[e.ColumnIndex];

				var r = reductionGeometryParameters[e.RowIndex];
				var s = r.Iterations.Last().Section;

				if (col == colApplyMoment)
				{
					// The row's loads and flags are copied into the user's section but not
					// recalculated. The next edit to any input will run a full rebuild with these
					// loads.
					section.MomentX = s.MomentX;
					section.MomentY = s.MomentY;
					section.IsUseIntermediaValue = s.IsUseIntermediaValue;
					section.IsMomentByXY = s.IsMomentByXY;

					// The row's precomputed iterations replace the displayed ones. Because the
					// partial Rebuild skips the geometry table, this row list survives the call.
					reducedSectionIterations = r.Iterations;
					current = reducedSectionIterations.Last();

					Rebuild(isRebuildGeometry: false);
				}
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}
	}
}
