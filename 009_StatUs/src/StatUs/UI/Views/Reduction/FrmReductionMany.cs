/*
 * Loads an array of reduction sections from an XML file, wraps each in a ReductionCalculateModel
 * and recalculates them all in Rebuild. The results are shown as five grid rows per model, with a
 * drawing of the selected row's section on the right. Each settings control writes one shared
 * value into every model's Data and calls Rebuild again. Rebuild copies the first model's Data
 * back into the controls while `updating` is true, so the change events those assignments raise
 * return at once instead of recursing. Saving converts the models back to sections. Opening,
 * saving and closing go through FileManager, with IsFileSaved telling whether the current data
 * differs from the file.
 */
using MelteRio;
using MelteRio.BL.Reduction;
using MelteRio.BL.Reduction.Model;
using MelteRio.BL.Reduction.Windows;
using MelteRio.BL.Web;
using MelteRio.BL.Web.Model.Statistics;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Controls.Triangle;
using MelteRio.Data;
using MelteRio.Geometry;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace StatUs.UI.Views.Reduction {

	public partial class FrmReductionMany : Form, IFormHasFile {

		public FrmReductionMany() {
			try {
				InitializeComponent();
				// The start panel covers pnMain until a file has been loaded; Rebuild hides it.
				pnStart.BringToFront();
				WarningService.ShowStartReducedCalculator(this);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}
		/// <summary>
		/// Replaces all current models with the loaded ones.
		/// </summary>
		public void Init(string filePath) {
			 var section = XMLSerializer.Load<ReductionSection[]>(filePath);
			 FileName = filePath;
			 this.Text = "Расчёт редукции группы сечений - " + System.IO.Path.GetFileNameWithoutExtension(filePath);

			 calculateModels = new ReductionCalculateModel[section.Length];
			 for (int i = 0; i < section.Length; i++) {
				 var sectionCalculation = section[i].ToReductionSectionCalculation();
				 calculateModels[i] = new ReductionCalculateModel(sectionCalculation);
			 }

			 Rebuild();

			 FileCategory = FileCategory.ReducedSectionMany;
			 // Set after Rebuild because Rebuild's finally block always marks the file as unsaved.
			 IsFileSaved = true;
		}

		#region Редукция. Основной код.

		/// <summary>
		/// Stays null until Init; every handler that loops over it relies on `updating` still being
		/// true before the first load.
		/// </summary>
		private ReductionCalculateModel[] calculateModels;

		/// <summary>
		/// Passing a window handle freezes its redrawing; passing IntPtr.Zero in Rebuild's finally
		/// releases the lock again.
		/// </summary>
		[DllImport("user32.dll")]
		private extern static bool LockWindowUpdate(IntPtr hWndLock);

		/// <summary>
		/// Starts true so that events raised during InitializeComponent return before touching the
		/// null model array; setting nudRy.Value there, for example, raises ValueChanged.
		/// </summary>
		private bool updating = true;
		private void Rebuild() {
			try {
				if (calculateModels == null) return;

				updating = true;
				LockWindowUpdate(this.Handle);

				// Collects every iteration, in any direction of any model, whose section carries a
				// non-empty error, so that one message can list them all after the calculation.
				var errors = new List<ReductionIteration>();
				for (int i = 0; i < calculateModels.Length; i++) {
					var model = calculateModels[i];
					TaskbarProgress.SetValue(i, calculateModels.Length);
					// Each model is calculated with its own IsUseIntermediaValue flag.
					model.CalculateForDatabase(model.Section.Data.IsUseIntermediaValue);
					var newErrors = model.DataBaseDirections
						.SelectMany(d => d.Iterations)
						.Where(it => it.Section.Error.NoEmpty())
						.ToArray();
					errors.AddRangeIfNoEmpty(newErrors, false);
				}

				// The controls show only the first model's settings; the handlers keep all models
				// in step by writing the same value to each. If no sections were loaded, this
				// index throws inside the try and the exception is passed to Error.
				ReductionSectionData data = calculateModels[0].Section.Data;
				btIsSteel.Checked = data.IsSteel;
				btIsAluminum.Checked = !data.IsSteel;
				btIsVerticalProfile.Checked = data.IsVerticalProfile;
				btIsHorizontalProfile.Checked = !data.IsVerticalProfile;
				lbRy.Text = data.IsSteel ? "Расчётное сопротивление, Ry" : "Расчётное сопротивление, R";
				nudRy.Value = (decimal)data.Ry;
				btIsPerpendicularAngle0.Checked = data.IsPerpendicularAngle0;
				btNoPerpendicularAngle0.Checked = !data.IsPerpendicularAngle0;
				chbIsUseIntermediaValue.Checked = data.IsUseIntermediaValue;
				chbIsManyIteration.Checked = data.IsManyIteration;

				// Five rows per model, matching the localRow values 0 to 4 used by
				// CellValueNeeded. For example, 3 models give 15 rows, and row 7 maps to model 1,
				// local row 2. Resetting to 0 first discards rows left over from the previous
				// model count.
				if (dgvGeometryParams.RowCount != calculateModels.Length * 5) {
					dgvGeometryParams.RowCount = 0;
					dgvGeometryParams.RowCount = calculateModels.Length * 5;
				}
				dgvGeometryParams.Invalidate();
				// Raising and then lowering the count leaves it unchanged but changes the row
				// collection, so the virtual grid asks for the values again before the row heights
				// are fitted.
				dgvGeometryParams.RowCount++;
				dgvGeometryParams.RowCount--;
				DgvMethods.SetAutoHeight(dgvGeometryParams);

				PaintSection();

				// The error message is shown only after the grid and picture are updated, with one
				// block per failing iteration name.
				if (errors.Any()) {
					string errorText = "В результате расчётов замечены следующие ошибки:\n" + string.Join("\n",
						errors.Select(e => e.Name + ":\n" + e.Section.Error).ToArray());
					using (var mf = new MessageForm(errorText)) {
						mf.ShowDialog(this);
					}
				}

				pnStart.Visible = false;
				WebService.AddStatisticService(ServiceName.CalcReductionSections);
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				// Runs even when the calculation fails, so the window is never left locked and the
				// events are re-enabled.
				LockWindowUpdate(IntPtr.Zero);
				updating = false;
				IsFileSaved = false;
				TaskbarProgress.Finish();
			}
		}

		/// <summary>
		/// Hands BugService a callback that, given a directory, writes the current calculation
		/// models as XML under the loaded file's name with the document extension. These are the
		/// models themselves, not the converted sections that TrySaveFile writes. Nothing is
		/// written when no file has been loaded.
		/// </summary>
		private void Error(Exception ex) {
			Action<string> ext = dir => {
				if (calculateModels == null) return;
				var manyInfo = new ReducedSectionManyDocumentInfo();
				string ext1 = manyInfo.Ext;
				string filename = System.IO.Path.GetFileNameWithoutExtension(FileName);
				var path = System.IO.Path.Combine(dir, filename + ext1);
				XMLSerializer.Save(path, calculateModels);
			};

			BugService.Report(this, ex, ext);
		}

		#endregion Редукция. Основной код.

		#region Панель слева. Типы сечений.

		/// <summary>
		/// Choosing steel overwrites any entered resistance with 215 and the modulus with 210000 in
		/// every model; Rebuild then shows 215 in nudRy.
		/// </summary>
		private void btSteel_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsSteel = true;
					model.Section.Data.Ry = 215;
					model.Section.Data.E = 210000;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		/// <summary>
		/// The aluminium defaults are Ry 135 and E 70000, and Rebuild relabels the field as R.
		/// </summary>
		private void btAluminum_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsSteel = false;
					model.Section.Data.Ry = 135;
					model.Section.Data.E = 70000;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		#endregion Панель слева. Типы сечений.

		#region Панель слева. Параметры расчёта

		private void btIsVerticalProfile_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsVerticalProfile = true;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void btIsHorizontalProfile_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsVerticalProfile = false;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudRy_ValueChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					// The decimal from the control is stored as a double in every model.
					model.Section.Data.Ry = (double)nudRy.Value;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void btIsPerpendicularAngle0_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsPerpendicularAngle0 = true;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void btNoPerpendicularAngle0_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsPerpendicularAngle0 = false;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void chbIsManyIteration_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsManyIteration = chbIsManyIteration.Checked;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void chbIsUseIntermediaValue_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsUseIntermediaValue = chbIsUseIntermediaValue.Checked;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		/// <summary>
		/// Rebuild ends in PaintSection, which reads chbTest.Checked to decide how the section is
		/// rendered.
		/// </summary>
		private void chbTest_CheckedChanged(object sender, EventArgs e) {
			try {
				if (updating) return;

				foreach (var model in calculateModels) {
					model.Section.Data.IsUseIntermediaValue = chbIsUseIntermediaValue.Checked;
				}
				Rebuild();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		#endregion Панель слева. Параметры расчёта

		#region Панель слева. dgv сежении

		/// <summary>
		/// Maps a virtual row to its model and direction, then shows the last iteration's section.
		/// Row 12, for example, gives model 2, local row 2. The section name appears only on the
		/// first row of each block. Rows past models × 5, such as the extra row Rebuild adds
		/// briefly, are skipped.
		/// </summary>
		private void dgvGeometryParams_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
			try {
				if (e.RowIndex >= calculateModels.Length * 5) return;

				int modelIndex = e.RowIndex / 5;
				int localRow = e.RowIndex - modelIndex * 5;
				var direction = calculateModels[modelIndex].DataBaseDirections[localRow];
				var section = direction.Iterations.Last().Section;
				var param = ((Section)section).GeometryParameters;

				var col = dgvGeometryParams.Columns[e.ColumnIndex];

				if (col == colSectionName && localRow == 0) e.Value = ((Section)section).Name;
				if (col == colPartName) e.Value = direction.Name;
				if (col == colA) e.Value = param.A_cm;
				if (col == colJx) e.Value = param.Jx_cm;
				if (col == colWx) e.Value = param.Wx_cm;
				if (col == colJy) e.Value = param.Jy_cm;
				if (col == colWy) e.Value = param.Wy_cm;
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		/// <summary>
		/// A double-click on any cell opens the whole model of the current row, not a single
		/// direction.
		/// </summary>
		private void dgvGeometryParams_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
			=> OpenSingleSection();

		/// <summary>
		/// Removes the bottom borders of all rows except the last. In the name column it also
		/// removes the top border inside each five-row block, so the block looks like one merged
		/// cell. A row with localRow 0, such as row 5, keeps its top border and starts the next
		/// block.
		/// </summary>
		private void dgvGeometryParams_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			try {
				if (e.RowIndex >= calculateModels.Length * 5) return;
				// A negative index is the header row, which keeps its default painting.
				if (e.RowIndex < 0) return;

				if (e.RowIndex != dgvGeometryParams.RowCount - 1) {
					e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
				}

				int modelIndex = e.RowIndex / 5;
				int localRow = e.RowIndex - modelIndex * 5;

				var col = dgvGeometryParams.Columns[e.ColumnIndex];
				if (col == colSectionName && e.RowIndex > 0 && localRow > 0) {
					e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
				}
				else {
					e.AdvancedBorderStyle.Top = dgvGeometryParams.AdvancedCellBorderStyle.Top;
				}
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		#endregion Панель слева. dgv сежении

		private void dgvGeometryParams_SelectionChanged(object sender, EventArgs e) {
			try {
				PaintSection();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		#region Панель справа

		private void pnPictureBox_Resize(object sender, EventArgs e) {
			try {
				PaintSection();
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void PaintSection() {
			var cell = dgvGeometryParams.CurrentCell;
			if (cell == null) return;
			// A zero-sized Bitmap cannot be created, so painting is skipped while the box is
			// collapsed.
			if (pbSection.Width <= 0 || pbSection.Height <= 0) return;

			int modelIndex = cell.RowIndex / 5;
			// Guards against the extra row Rebuild adds briefly and against a grid that holds no
			// models.
			if (modelIndex > calculateModels.Length - 1) return;

			int localRow = cell.RowIndex - modelIndex * 5;
			var direction = calculateModels[modelIndex].DataBaseDirections[localRow];
			var section = direction.Iterations.Last().Section;

			Bitmap bitmap = new Bitmap(pbSection.Width, pbSection.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap)) {
				ReductionSectionRender render = new ReductionSectionRender {
					IsTest = chbTest.Checked,               
				};
				render.Paint(graphics, section, bitmap.Width, bitmap.Height);

				// The previous image is disposed before it is replaced, because a new bitmap is
				// created on every repaint.
				pbSection.Image?.Dispose();
				pbSection.Image = bitmap;
			}
		}
		#endregion Панель справа

		#region Меню

		public FileCategory FileCategory { get; private set; }
		public string FileName { get; private set; }
		/// <summary>
		/// Starts true so that an empty form never asks to save. Rebuild sets it false, and Init
		/// and TrySaveFile set it true again.
		/// </summary>
		public bool IsFileSaved { get; private set; } = true;
		#region Открыть

		private void btOpenFile_Click(object sender, EventArgs e) => OpenFile();
		private void btOpenFileStart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => OpenFile();
		private void OpenFile() {
			try {
				// An unsaved current file is offered for saving first; if that does not succeed,
				// nothing is opened.
				if (!fileManager.TrySaveFileOnClosing(this)) return;
				var filePaths = fileManager.GetOpeningFilePathsByDialog();
				// A null result means the dialog was cancelled; only the first selected path is
				// loaded.
				if (filePaths != null) {
					string filePath = filePaths[0];
					Init(filePath);
				}
			}
			catch (Exception ex) {
				Error(ex);
			}
		}
		#endregion Открыть

		#region Сохранить
		private void btSave_Click(object sender, EventArgs e) {
			try {
				fileManager.TrySaveFile(this);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}
		private readonly FileManager fileManager = new FileManager(new ReducedSectionManyDocumentInfo());
		/// <summary>
		/// Writes the same ReductionSection array shape that Init loads, so a saved file can be
		/// reopened. It returns true whenever it completes; exceptions pass to the caller.
		/// </summary>
		public bool TrySaveFile(string filePath) {
			var sections = calculateModels.Select(m => m.Section.ToReductionSection()).ToArray();
			XMLSerializer.Save(filePath, sections);
			IsFileSaved = true;
			return true;
		}

		#endregion Сохранить

		#region Другое

		private void btOpenSingle_Click(object sender, EventArgs e) => OpenSingleSection();

		private void OpenSingleSection() {
			try {
				// A null current cell gives -1, and nothing opens.
				int modelIndex = dgvGeometryParams.CurrentCell?.RowIndex / 5 ?? -1;
				if (modelIndex == -1) return;

				var model = calculateModels[modelIndex];
				using (var f = new FrmReductionSingle()) {
					// The dialog receives this form's own model instance rather than a new one.
					f.Init(model);
					f.ShowDialog(this);
				}
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		#endregion Другое

		#endregion Меню

		#region Файл сечения НВ

		private void FrmReductionMany_FormClosing(object sender, FormClosingEventArgs e) {
			try {
				// Closing is cancelled whenever FileManager reports that the save step did not
				// succeed.
				e.Cancel = !fileManager.TrySaveFileOnClosing(this);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private async void btReportToWordForDB_Click(object sender, EventArgs e) {
			var model = new ReductionReportModel();
			try {
				// Above 30 sections the user must confirm, and any answer other than Yes aborts
				// before anything is disabled.
				if (calculateModels.Length > 30) {
					string text = "При выводе отчёта по большому количеству сечений возможно превышение максимального размера файла Word (32 Мбайт) и, как следствие, завершение отчёта с ошибкой и аварийным закрытием Word." +
						"\nРекомендуется разделить список сечений, так чтобы в каждом отдельном списке ориентировочно было не более 30 сечений.\n\nПродолжить?";
					var r = MessageService.Question(text, MessageBoxButtons.YesNoCancel);
					if (r != DialogResult.Yes) return;
				}

				btReportToWordForDB.Enabled = false;
				btReportToWordForDB.IsProgressive = true;
				model.ReportProgressChanged += (s, e2) => TaskbarProgress.SetValue(model.Progress, model.ProgressMax);
				// The report runs on a background task; an exception thrown there resurfaces at
				// the await and reaches the catch, which also closes Word.
				await Task.Factory.StartNew(() => model.ReportToWordDB(FileName, calculateModels));
			}
			catch (Exception ex) {
				TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
				Error(ex);
				model.CloseWord();
			}
			finally {
				// The button is re-enabled and the progress state cleared whether the report
				// succeeded, failed or was aborted.
				btReportToWordForDB.Enabled = true;
				btReportToWordForDB.IsProgressive = false;
				TaskbarProgress.Finish();
			}
		}

		private void btCopyToDB_Click(object sender, EventArgs e) {
			try {
				const string header = "A, см²\tIx, см⁴\tWx, см³\tIy, см⁴\tWy, см³\t";
				string first = "\t\tПолное сечение\t\t\t\t\t\tВнешнее сечение\t\t\t\t\t\tВнутреннее сечение\t\t\t\t\t\t";
				// The layout of the two last header groups follows the first model's orientation:
				// left and right for vertical profiles, top and bottom otherwise.
				if (calculateModels[0].Section.Data.IsVerticalProfile) {
					first += "Левое сечение\t\t\t\t\t\tПравое сечение\t\t\t\t\t\t\r\n";
				}
				else {
					first += "Верхнее сечение\t\t\t\t\t\tНижнее сечение\t\t\t\t\t\t\r\n";
				}
				string text =
					first +
					"Наименование\tВес, кг/м.п.\t" +
					header +
					"Редуцируемый\tСжимаемая часть\t" +
					header +
					"Сжимаемая часть\t" +
					header +
					"Сжимаемая часть\t" +
					header +
					"Сжимаемая часть\t" +
					header +
					"Hx, м\r\n";

				foreach (var model in calculateModels) {
					var fullSection = Enumerable.Last(model.DataBaseDirections[0].Iterations).Section;
					// Density is 7850 for steel and 2700 otherwise, times the area in cm² divided
					// by 10000. For example, a steel section with A = 10 gives 7850 × 10 / 10000 =
					// 7.85 kg per metre.
					var weight = Math.Round((fullSection.Data.IsSteel ? 7850 : 2700) * ((Section)fullSection).GeometryParameters.A_cm / 10000, 3);
					text += $"{((Section)fullSection).Name}\t{weight}\t";

					for (int i = 0; i < model.DataBaseDirections.Count; i++) {
						var direction = model.DataBaseDirections[i];
						var section = Enumerable.Last(direction.Iterations).Section;
						var param = ((Section)section).GeometryParameters;

						// Sections are compared by reference, and direction 0 always yields the
						// full section. Its five values are followed by "Да" in the reducible
						// column. Every other section first gets an empty cell under its
						// compressed-part heading.
						if (section != fullSection) {
							text += "\t";
						}
						text += $"{param.A_cm}\t{param.Jx_cm}\t{param.Wx_cm}\t{param.Jy_cm}\t{param.Wy_cm}\t";

						if (section == fullSection) {
							text += "Да\t";
						}
					}
					if (fullSection.Data.IsVerticalProfile) {
						// For vertical profiles the absolute Y_bottom is divided by 1000 and
						// rounded to four places; −125 gives 0.125. Horizontal profiles leave the
						// cell empty.
						text += $"{Math.Round(((Section)fullSection).GeometryParameters.Y_bottom.Abs() / 1000, 4)}\t";
					}
					else {
						text += $"\t";
					}

					text += "\t\r\n";
				}

				Clipboard.SetText(text);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		/// <summary>
		/// Both links are built on WebService.UrlHttps.
		/// </summary>
		private void btFileHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => GoToUrl(WebService.UrlHttps + "/Video/ReductionFile");
		private void btShowWebinar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => GoToUrl(WebService.UrlHttps + "/Video/Webinar_ReducedCalculator");

		private void GoToUrl(string url) {
			try {
				// Failures to start the URL are passed to Error rather than thrown.
				Process.Start(url);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		#endregion Файл сечения НВ

	}
}
