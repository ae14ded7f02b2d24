/*
 * A Windows Forms window for one reduced-section calculation. The user edits the load, material
 * and option settings, and each change is written into the section held by a private
 * ReductionCalculateModel. The form then recalculates through Rebuild and refreshes its controls,
 * with the updating flag stopping the echoed control events from starting another rebuild. The
 * iteration list, info label, drawing and zone grid follow the selected ReductionIteration, while
 * the database grid follows the model's database directions. Besides editing, the form can open
 * and save XML files, write Word reports on a background task, save a debug file and copy a
 * tab-separated table to the clipboard.
 */
using MelteRio;
using MelteRio.BL.Reduction;
using MelteRio.BL.Reduction.Calculators;
using MelteRio.BL.Reduction.Model;
using MelteRio.BL.Web;
using MelteRio.BL.Web.Model.Statistics;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Geometry;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using static MelteRio.Services.MathMethods;

namespace StatUs.UI.Views.Reduction {

    /// <summary>
    /// Implements IFormHasFile, so it can report its file name and saved state. FileCategory
    /// decides whether closing the form asks to save.
    /// </summary>
    public class FrmReductionSingle : Form, IFormHasFile {
	
	/// <summary>
	/// Win32 call that stops painting of the given window until it is called again with
	/// IntPtr.Zero. Rebuild uses it to hide the many intermediate control updates.
	/// </summary>
	[DllImport("user32.dll")]
	private static extern bool LockWindowUpdate(IntPtr hWndLock);

	/// <summary>
	/// Deep copy owned by this form, so edits here never change the model passed to Init. It stays
	/// null until Init runs, and the iterations property cannot be read before then.
	/// </summary>
	private ReductionCalculateModel calculateModel;

	/// <summary>
	/// The input section whose loads and data the handlers edit. This is not the selected
	/// iteration's section.
	/// </summary>
	private ReductionSectionCalculation section => calculateModel?.Section;

	/// <summary>
	/// Iteration shown in the picture box, info label and zone grid. Rebuild and the database Apply
	/// button set it to the last iteration, and the thumbnail list can move it to any other.
	/// </summary>
	private ReductionIteration currentIteration;

	private System.Collections.Generic.List<ReductionIteration> iterations => calculateModel.CurrentDirection?.Iterations;

	private ReductionSectionCalculation currentSection => currentIteration?.Section;

	/// <summary>
	/// Starts true, so events raised while InitializeComponent assigns values (for example
	/// nudRy.Value = 135) are ignored. Rebuild sets it again while it writes model values back into
	/// the controls.
	/// </summary>
	private bool updating = true;

	public FileCategory FileCategory { get; private set; } = FileCategory.ReductionSingle;

	/// <summary>
	/// Handles the open and save dialogs and the save-on-close prompt for
	/// ReducedSectionSingleDocumentInfo files.
	/// </summary>
	private readonly FileManager fileManager = new FileManager(new ReducedSectionSingleDocumentInfo());

	private System.ComponentModel.IContainer components = null;

	private PictureBox pbSection;
	private Panel pnMain;
	private TableLayoutPanel pnLeft1;
	private System.Windows.Forms.Label lbN;
	private System.Windows.Forms.Label lbMy;
	private System.Windows.Forms.Label lbMx;
	private MelteRio.Controls.FNumericUpDown nudN;
	private MelteRio.Controls.FNumericUpDown nudMx;
	private MelteRio.Controls.FNumericUpDown nudMy;
	private CheckBox chbTest;
	private FNumericUpDown nudRy;
	private System.Windows.Forms.Label lbRy;
	private Panel pnIsPerpendicularAngle0;
	private RadioButton btNoPerpendicularAngle0;
	private RadioButton btIsPerpendicularAngle0;

	private DataGridView dgvReductionZone;
	private Label lbInfo;
	private CheckBox chbIsManyIteration;
	private Label lbIsPerpendicularAngle0;
	private Splitter splitterLeft;
	private Panel pnPictureBox;
	private FlowLayoutPanel pnOk;
	private FButton btReportToWord;
	private CheckBox chbIsUseIntermediaValue;
	private Panel pnIsMomentByXY;
	private RadioButton btIsMomentByXY;
	private FNumericUpDown nudMv;
	private FNumericUpDown nudMu;
	private System.Windows.Forms.Label lbMv;
	private System.Windows.Forms.Label lbMu;
	private Panel pnIsMomentByUV;
	private RadioButton btIsMomentByUV;
	private Panel pnSection;
	private Panel pnPictureList;
	private System.Windows.Forms.Label lbSection;
	private Panel pnLeft;
	private ListView lvPictures;
	private ImageList imageList;
	private Splitter splitterPictureList;
	private FButton btOpenFile;
	private FButton btSaveDebugFile;
	private ToolTip toolTip;
	private DataGridView dgvReductionGeometryParams;
	private System.Windows.Forms.Label lbReductionGeometryParams;
	private Panel pnReductionGeometryParams;
	private System.Windows.Forms.Button btCopyReductionGeometryParams;
	private Label lbHorLine;
	private Panel pnReductionGeometryParams1;
	private DataGridViewTextBoxColumn colPartName;
	private DataGridViewTextBoxColumn colA;
	private DataGridViewTextBoxColumn colJx;
	private DataGridViewTextBoxColumn colWx;
	private DataGridViewTextBoxColumn colJy;
	private DataGridViewTextBoxColumn colWy;
	private DataGridViewButtonColumn colApplyMoment;
	private DataGridViewTextBoxColumn colName;
	private DataGridViewTextBoxColumn colt;
	private DataGridViewTextBoxColumn colB;
	private DataGridViewTextBoxColumn colψ;
	private DataGridViewTextBoxColumn colKσ;
	private DataGridViewTextBoxColumn colσcr;
	private DataGridViewTextBoxColumn colλρ;
	private DataGridViewTextBoxColumn colρ;
	private DataGridViewTextBoxColumn colbef;
	private DataGridViewTextBoxColumn colbnoef;
	private FButton btReportToWordForDB;
	private Panel pnIsVerticalProfile;
	private RadioButton btIsHorizontalProfile;
	private RadioButton btIsVerticalProfile;
	private Panel pnAluminumSteel;
	private RadioButton btIsAluminum;
	private RadioButton btIsSteel;
	private FButton btSave;

	/// <summary>
	/// Any failure is passed to Error. Because calculateModel is still null here, the bug report
	/// then carries no section file.
	/// </summary>
	public FrmReductionSingle() {
	    try {
		InitializeComponent();
		WarningService.ShowStartReducedCalculator(this);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// Opens a saved section. Init(calculateModel) sets FileCategory to ReductionElement, so the
	/// category must be set back to ReductionSingle after that call; only this category gets the
	/// save prompt on closing.
	/// </summary>
	public void Init(string filePath) {
	    var reductionSection = XMLSerializer.Load<ReductionSection>(filePath);
	    var calculateModel = new ReductionCalculateModel(reductionSection.ToReductionSectionCalculation());
	    FileName = filePath;
	    Text = "Расчёт редукции сечения " + System.IO.Path.GetFileNameWithoutExtension(filePath);
	    btOpenFile.Visible = btSave.Visible = true;
	    Init(calculateModel);
	    FileCategory = FileCategory.ReductionSingle;
	}

	/// <summary>
	/// Rebuild's finally block marks the file unsaved, so IsFileSaved must be set to true after
	/// Rebuild for a freshly loaded model.
	/// </summary>
	public void Init(ReductionCalculateModel calculateModel) {
	    this.calculateModel = BinarySerializer.DeepCopy(calculateModel);
	    Rebuild();
	    IsFileSaved = true;
	    FileCategory = FileCategory.ReductionElement;
	}

	/// <summary>
	/// Recalculates the section and the current direction, writes every model value back into the
	/// input controls, and redraws one thumbnail per iteration. When isRebuildForDataBase is true
	/// it also recalculates the database directions. Load edits and the Apply button pass false, so
	/// the database grid keeps its previous results; material, Ry and option edits pass true.
	/// </summary>
	private void Rebuild(bool isRebuildForDataBase = true) {
	    try {
		// With no section, the method returns at once; the finally block still unlocks painting,
		// clears updating and marks the file unsaved.
		if (section == null)
		    return;
		updating = true;
		LockWindowUpdate(Handle);

		ReductionSectionCalculator calculator = new ReductionSectionCalculator(section);
		calculator.Calculate(true);

		calculateModel.CalculateCurrentDirection();
		// Iterations must hold at least one entry here, because Last() and the later lvPictures
		// index both depend on it.
		currentIteration = iterations.Last();

		var sectionData = section.Data;
		btIsSteel.Checked = sectionData.IsSteel;
		btIsAluminum.Checked = !sectionData.IsSteel;
		btIsVerticalProfile.Checked = sectionData.IsVerticalProfile;
		btIsHorizontalProfile.Checked = !sectionData.IsVerticalProfile;

		lbRy.Text = sectionData.IsSteel ? "Расчётное сопротивление, Ry" : "Расчётное сопротивление, R";

		nudRy.Value = (decimal) sectionData.Ry;
		nudN.Value = (decimal) section.N;

		btIsMomentByXY.Checked = sectionData.IsMomentByXY;
		nudMx.Value = (decimal) Round(section.MomentX, 6);
		nudMy.Value = (decimal) Round(section.MomentY, 6);
		btIsMomentByUV.Checked = !sectionData.IsMomentByXY;
		nudMu.Value = (decimal) Round(section.MomentU, 6);
		nudMv.Value = (decimal) Round(section.MomentV, 6);

		nudMx.Enabled = nudMy.Enabled = sectionData.IsMomentByXY;
		nudMu.Enabled = nudMv.Enabled = !sectionData.IsMomentByXY;

		btIsPerpendicularAngle0.Checked = sectionData.IsPerpendicularAngle0;
		btNoPerpendicularAngle0.Checked = !sectionData.IsPerpendicularAngle0;

		chbIsUseIntermediaValue.Checked = sectionData.IsUseIntermediaValue;
		chbIsManyIteration.Checked = sectionData.IsManyIteration;

		// Thumbnails are drawn at 512×512 and the ImageList scales them to its 256×256 size. The
		// item index equals the iteration index, which the selection handler relies on.
		lvPictures.Items.Clear();
		imageList.Images.Clear();
		for (int i = 0; i < iterations.Count; i++) {
		    var iteration = iterations[i];
		    Bitmap bmp = new Bitmap(512, 512);
		    using (Graphics g = Graphics.FromImage(bmp)) {
			ReductionSectionRender render = new ReductionSectionRender();
			render.Paint(g, iteration.Section, bmp.Width, bmp.Height);
			imageList.Images.Add(bmp);
		    }
		    lvPictures.Items.Add(iteration.Name, i);
		}
		// Selecting the item does not reach lvPictures_SelectedIndexChanged while updating is
		// true, so RebuildCurrent is called explicitly.
		lvPictures.Items[iterations.Count - 1].Selected = true;
		RebuildCurrent();


		// The σcr column is shown only for steel, and the bef column is always hidden here.
		colσcr.Visible = sectionData.IsSteel;
		colbef.Visible = false;


		if (isRebuildForDataBase) {
		    calculateModel.CalculateForDatabase(true);
		    if (dgvReductionGeometryParams.RowCount != calculateModel.DataBaseDirections.Count) {
			dgvReductionGeometryParams.RowCount = calculateModel.DataBaseDirections.Count;
		    }
		}

		dgvReductionGeometryParams.Invalidate();
		// The grid is in virtual mode. Changing RowCount up and back makes it ask for every cell
		// value again and resize rows, even when the count did not change.
		dgvReductionGeometryParams.RowCount++;
		dgvReductionGeometryParams.RowCount--;
		DgvMethods.SetAutoHeight(dgvReductionGeometryParams, 0);


		//check errrors
		var errorIterations = iterations.Where(i => i.Section.Error.NoEmpty()).ToArray();
		if (errorIterations.Any()) {
		    var message = "В результате расчётов замечены следующие ошибки:\n" +
			string.Join("\n", errorIterations.Select(e => e.Name + ":\n" + e.Section.Error).ToArray());
		    using (var f = new MessageForm(message)) {
			f.ShowDialog(this);
		    }
		}

		WebService.AddStatisticService(ServiceName.ReductionSection);
	    } catch (Exception ex) {
		Error(ex);
	    } finally {
		LockWindowUpdate(IntPtr.Zero);
		IsFileSaved = false;
		updating = false;
	    }
	}

	/// <summary>
	/// Fills the info label, drawing and zone grid for currentIteration only, without
	/// recalculating. Geometry values are shown in cm, and angles are converted from radians:
	/// AngleAxes = π/6 gives "30°" and the direction "(0.866;-0.5)".
	/// </summary>
	private void RebuildCurrent() {
	    var p = currentSection.GeometryParameters;
	    lbSection.Text = currentIteration.Name;
	    lbInfo.Text = $"Максимальное напряжение: {Round(currentSection.StressMax, 1)}МПа\n" +
		$"Минимальное напряжение: {Round(currentSection.StressMin, 1)}МПа\n" +
		$"A: {p.A_cm}см²\n" +
		$"Jx: {p.Jx_cm}см⁴\n" +
		$"Wx: {p.Wx_cm}см³\n" +
		$"Jy: {p.Jy_cm}см⁴\n" +
		$"Wy: {p.Wy_cm}см³\n" +
		$"Jxy: {Mm4ToCm4(p.Jxy)}см⁴\n" +
		$"Jx0: {Mm4ToCm4(currentSection.Jx0)}см⁴\n" +
		$"Угол наклона осей: {Round(p.AngleAxes * 180 / Math.PI, 1)}° " +
		$"({Round(Math.Cos(p.AngleAxes), 4)};{-Round(Math.Sin(p.AngleAxes), 4)})\n" +
		$"Ju: {Mm4ToCm4(p.Ju)}см⁴\n" +
		$"Jv: {Mm4ToCm4(p.Jv)}см⁴\n" +
		$"Mu: {Round(currentSection.MomentU, 4)}см⁴\n" +
		$"Mv: {Round(currentSection.MomentV, 4)}см⁴\n" +
		$"Угол нейтральной оси: {Round(currentSection.Angle0 * 180 / Math.PI, 1)}°";

	    PaintSection();

	    // The row count comes from the input section's zones, while cell values come from
	    // currentSection. Rows beyond the current iteration's zone list are left empty by the
	    // guard in dgvReductionZone_CellValueNeeded.
	    if (dgvReductionZone.RowCount != section.ReductionZones.Count) {
		dgvReductionZone.RowCount = section.ReductionZones.Count;
	    }
	    dgvReductionZone.Invalidate();
	    dgvReductionZone.RowCount++;
	    dgvReductionZone.RowCount--;
	    DgvMethods.SetAutoHeight(dgvReductionZone, 3);
	}

	/// <summary>
	/// Sends the exception to BugService. The local function is handed to the service and saves the
	/// input section as XML into the directory the service supplies.
	/// </summary>
	private void Error(Exception ex) {
	    void AdditionalAction(string dir) {
		if (section == null)
		    return;
		string ext = new ReducedSectionSingleDocumentInfo().Ext;
		string fileName = System.IO.Path.Combine(dir, section.Name + ext);
		XMLSerializer.Save(fileName, section);
	    }

	    BugService.Report(this, ex, AdditionalAction);
	}

	/// <summary>
	/// Does nothing before Init or when the picture box has no area, for example while the window
	/// is minimized.
	/// </summary>
	private void PaintSection() {
	    if (currentSection == null)
		return;
	    if (pbSection.Width <= 0 || pbSection.Height <= 0)
		return;
	    Bitmap bmp = new Bitmap(pbSection.Width, pbSection.Height);
	    using (Graphics g = Graphics.FromImage(bmp)) {
		ReductionSectionRender render = new ReductionSectionRender {
		    IsTest = chbTest.Checked
		};
		render.Paint(g, currentSection, bmp.Width, bmp.Height);
		// The previous bitmap is disposed before it is replaced, so each repaint does not keep
		// another GDI bitmap alive.
		pbSection.Image?.Dispose();
		pbSection.Image = bmp;
	    }
	}


	/// <summary>
	/// Switching material also resets Ry to a default of 215 for steel, and the aluminium handler
	/// resets it to 135. Any value typed into nudRy is replaced.
	/// </summary>
	private void btSteel_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsSteel = true;
		section.Data.Ry = 215;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void btAluminum_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;

		section.Data.IsSteel = false;
		section.Data.Ry = 135;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void btIsVerticalProfile_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsVerticalProfile = true;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void btIsHorizontalProfile_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsVerticalProfile = false;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// Load handlers call Rebuild(false), so only the current direction is recalculated.
	/// </summary>
	private void nudN_ValueChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.N = (double) nudN.Value;

		Rebuild(false);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void btIsMomentByXY_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsMomentByXY = true;

		Rebuild(false);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void nudMx_ValueChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.MomentX = (double) nudMx.Value;

		Rebuild(false);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void nudMy_ValueChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.MomentY = (double) nudMy.Value;

		Rebuild(false);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void btIsMomentByUV_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsMomentByXY = false;

		Rebuild(false);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void nudMu_ValueChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.MomentU = (double) nudMu.Value;

		Rebuild(false);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void nudMv_ValueChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.MomentV = (double) nudMv.Value;

		Rebuild(false);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void nudRy_ValueChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.Ry = (double) nudRy.Value;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// Changes only the rendering (IsTest shows working layers), so no recalculation is needed.
	/// </summary>
	private void chbTest_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		RebuildCurrent();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void btIsPerpendicularAngle0_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsPerpendicularAngle0 = true;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void btNoPerpendicularAngle0_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsPerpendicularAngle0 = false;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void chbIsManyIteration_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsManyIteration = chbIsManyIteration.Checked;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void chbIsUseIntermediaValue_CheckedChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		section.Data.IsUseIntermediaValue = chbIsUseIntermediaValue.Checked;

		Rebuild();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}


	/// <summary>
	/// Supplies cell text for the virtual zone grid. Zones that were not reduced show only name, t,
	/// b and the stress ratio σ2/σ1; hyphen-minus signs are replaced with a non-breaking hyphen.
	/// </summary>
	private void dgvReductionZone_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
	    try {
		if (e.RowIndex >= currentSection.ReductionZones.Count)
		    return;
		var reductionZone = currentSection.ReductionZones[e.RowIndex];
		var column = dgvReductionZone.Columns[e.ColumnIndex];

		if (column == colName) e.Value = reductionZone.Name;
		if (column == colt) e.Value = reductionZone.Thickness;
		if (column == colB) e.Value = reductionZone.Width;

		if (reductionZone.WasReduced) {
		    if (column == colψ) e.Value = $"{reductionZone.ψ}\n({reductionZone.σ2}/{reductionZone.σ1})".Replace("-", "‑");
		    if (column == colKσ) e.Value = reductionZone.Kσ;
		    if (column == colσcr) e.Value = reductionZone.σcr;
		    if (column == colλρ) e.Value = reductionZone.λρ;
		    if (column == colρ) e.Value = reductionZone.ρ;

		    if (column == colbnoef) e.Value = Math.Round(reductionZone.Bnoef, 3);
		    if (column == colbef) {
			if (reductionZone.Bt > 0) {
			    // With Bt = 10, Bef = 20 and Bc = 30 the cell reads "10 + (20/30) = 30".
			    e.Value = $"{reductionZone.Bt} + ({reductionZone.Bef}/{reductionZone.Bc}) = {Math.Round(reductionZone.Bt + reductionZone.Bef, 3)}";
			} else {
			    e.Value = $"{reductionZone.Bef}/{reductionZone.Bc}";
			}
		    }
		} else {
		    if (column == colψ) e.Value = $"{reductionZone.σ2}/{reductionZone.σ1}".Replace("-", "‑");
		}

	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// One row per database direction, with values from the last iteration of that direction. The
	/// button column shows its own header text as the caption.
	/// </summary>
	private void dgvReductionGeometryParams_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
	    try {
		if (e.RowIndex >= calculateModel.DataBaseDirections.Count)
		    return;
		var reductionDirection = calculateModel.DataBaseDirections[e.RowIndex];
		var p = reductionDirection.Iterations.Last().Section.GeometryParameters;
		var column = dgvReductionGeometryParams.Columns[e.ColumnIndex];
		if (column == colPartName) e.Value = reductionDirection.Name;
		if (column == colA) e.Value = p.A_cm;
		if (column == colJx) e.Value = p.Jx_cm;
		if (column == colWx) e.Value = p.Wx_cm;
		if (column == colJy) e.Value = p.Jy_cm;
		if (column == colWy) e.Value = p.Wy_cm;
		if (column == colApplyMoment) e.Value = colApplyMoment.HeaderText;


	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void dgvReductionGeometryParams_CellClick(object sender, DataGridViewCellEventArgs e) {
	    try {
		// Rejects the header row (-1) and any index past the last direction.
		if (e.RowIndex < 0 || e.RowIndex > calculateModel.DataBaseDirections.Count - 1)
		    return;
		var column = dgvReductionGeometryParams.Columns[e.ColumnIndex];
		var reductionDirection = calculateModel.DataBaseDirections[e.RowIndex];

		if (column == colApplyMoment) {
		    // Makes the clicked direction current and shows its final iteration. Rebuild(false)
		    // keeps the database results unchanged.
		    calculateModel.SetCurrentDirection(reductionDirection);
		    currentIteration = iterations.Last();
		    Rebuild(false);
		}
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// The current file is offered for saving first, and if that returns false the open is
	/// abandoned. Only the first chosen path is used.
	/// </summary>
	private void btOpenFile_Click(object sender, EventArgs e) {
	    try {
		if (!fileManager.TrySaveFileOnClosing(this))
		    return;
		var filePaths = fileManager.GetOpeningFilePathsByDialog();
		if (filePaths != null) {
		    var filePath = filePaths[0];
		    Init(filePath);
		}
	    } catch (Exception ex) {
		Error(ex);
	    }
	}


	public string FileName { get; private set; }
	public bool IsFileSaved { get; private set; }


	private void btSave_Click(object sender, EventArgs e) {
	    try {
		fileManager.TrySaveFile(this);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// Converts the calculation section back to a ReductionSection for XML. Serializer exceptions
	/// reach the caller; otherwise the method always returns true.
	/// </summary>
	public bool TrySaveFile(string filePath) {
	    XMLSerializer.Save(filePath, section.ToReductionSection());
	    IsFileSaved = true;
	    return true;
	}

	private void FrmReductionSingle_FormClosing(object sender, FormClosingEventArgs e) {
	    if (FileCategory != FileCategory.ReductionSingle)
		return;
	    try {
		fileManager.TrySaveFileOnClosing(this);
		// Setting Cancel keeps the window open when the save prompt returns false.
		e.Cancel = !fileManager.TrySaveFileOnClosing(this);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// Saves the selected iteration's section, not the input section, while the suggested file name
	/// uses the input section's name.
	/// </summary>
	private void btSaveDebugFile_Click(object sender, EventArgs e) {
	    try {
		ReducedSectionDebugDocumentInfo di = new ReducedSectionDebugDocumentInfo();
		using (SaveFileDialog saveFileDialog = new SaveFileDialog()) {
		    saveFileDialog.Filter = di.Filter;
		    saveFileDialog.DefaultExt = di.Ext;
		    saveFileDialog.AddExtension = true;
		    saveFileDialog.Title = "Сохранить " + di.LowerDocText + " как";
		    saveFileDialog.OverwritePrompt = true;
		    saveFileDialog.CheckPathExists = true;
		    saveFileDialog.FileName = di.NewDocText + " " + section.Name + di.Ext;
		    if (saveFileDialog.ShowDialog() == DialogResult.OK) {
			XMLSerializer.Save(saveFileDialog.FileName, currentSection);
		    }
		}
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	private void pnPictureBox_Resize(object sender, EventArgs e) {
	    try {
		PaintSection();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// The report runs on a thread-pool task and is awaited, so the form stays responsive. The
	/// button is disabled until the task ends, and progress events are forwarded to the taskbar. On
	/// failure Word is closed.
	/// </summary>
	private async void btReportToWord_Click(object sender, EventArgs e) {
	    var model = new ReductionReportModel();
	    try {
		btReportToWord.Enabled = false;
		btReportToWord.IsProgressive = true;

		model.ReportProgressChanged += (s, e2) => TaskbarProgress.SetValue(model.Progress, model.ProgressMax);

		await Task.Factory.StartNew(() => model.ReportToWord(calculateModel));

	    } catch (Exception ex) {
		TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
		Error(ex);
		model.CloseWord();
	    } finally {
		btReportToWord.Enabled = true;
		btReportToWord.IsProgressive = false;
		TaskbarProgress.Finish();
	    }
	}

	/// <summary>
	/// Same flow as btReportToWord_Click, but it writes the database-geometry report.
	/// </summary>
	private async void btReportToWordForDB_Click(object sender, EventArgs e) {
	    var model = new ReductionReportModel();
	    try {
		btReportToWordForDB.Enabled = false;
		btReportToWordForDB.IsProgressive = true;

		model.ReportProgressChanged += (s, e2) => TaskbarProgress.SetValue(model.Progress, model.ProgressMax);

		await Task.Factory.StartNew(() => model.ReportToWordDB(calculateModel));

	    } catch (Exception ex) {
		TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
		Error(ex);
		model.CloseWord();
	    } finally {
		btReportToWordForDB.Enabled = true;
		btReportToWordForDB.IsProgressive = false;
		TaskbarProgress.Finish();
	    }
	}

	private void lvPictures_SelectedIndexChanged(object sender, EventArgs e) {
	    try {
		if (updating)
		    return;
		// Changing the selection raises this event also when the old item is deselected and none
		// is selected, so an empty selection is skipped.
		if (lvPictures.SelectedItems.Count == 0) {
		    return;
		}
		currentIteration = iterations[lvPictures.SelectedItems[0].Index];

		RebuildCurrent();
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	/// <summary>
	/// Builds a two-line tab-separated header and one data row and puts them on the clipboard. The
	/// master section is the first database direction's final section.
	/// </summary>
	private void btCopyReductionGeometryParams_Click(object sender, EventArgs e) {
	    try {
		var masterSection = calculateModel.DataBaseDirections[0].Iterations.Last().Section;
		string value = "A, см²\tIx, см⁴\tWx, см³\tIy, см⁴\tWy, см³\t";
		string value1 = "\t\tПолное сечение\t\t\t\t\t\tВнешнее сечение\t\t\t\t\t\tВнутреннее сечение\t\t\t\t\t\t";
		if (masterSection.Data.IsVerticalProfile) {
		    value1 += "Левое сечение\t\t\t\t\t\tПравое сечение\t\t\t\t\t\t\r\n";
		} else {
		    value1 += "Верхнее сечение\t\t\t\t\t\tНижнее сечение\t\t\t\t\t\t\r\n";
		}

		string value2 = string.Concat(value1, "Наименование\tВес, кг/м.п.\t", value, "Редуцируемый\tСжимаемая часть\t", value, "Сжимаемая часть\t", value, "Сжимаемая часть\t", value, "Сжимаемая часть\t", value, "Hx, м\r\n");
		// Mass per metre from density (7850 for steel, 2700 for aluminium) times area: for a steel
		// section with A = 12.5 cm², 7850 × 12.5 / 10000 = 9.8125, which is shown as 9.813.
		double num = Math.Round((masterSection.Data.IsSteel ? 7850 : 2700) * (double) masterSection.GeometryParameters.A_cm / 10000, 3);
		value2 += $"{masterSection.Name}\t{num}\t";
		for (int i = 0; i < calculateModel.DataBaseDirections.Count; i++) {
		    ReductionDirection reductionDirection = calculateModel.DataBaseDirections[i];
		    ReductionSectionCalculation reductionSectionCalculation = reductionDirection.Iterations.Last().Section;
		    GeometrySectionParameters geometryParameters = reductionSectionCalculation.GeometryParameters;
		    // Sections are compared by reference. Every direction after the master gets an empty
		    // cell first, under that block's "Сжимаемая часть" column, and only the master gets
		    // "Да" under "Редуцируемый".
		    if (reductionSectionCalculation != masterSection) {
			value2 += "\t";
		    }
		    value2 += $"{geometryParameters.A_cm}\t{geometryParameters.Jx_cm}\t{geometryParameters.Wx_cm}\t{geometryParameters.Jy_cm}\t{geometryParameters.Wy_cm}\t";
		    if (reductionSectionCalculation == masterSection) {
			value2 += "Да\t";
		    }
		}
		if (masterSection.Data.IsVerticalProfile) {
		    // Only vertical profiles fill Hx, using |Y_bottom| / 1000 to four places; Y_bottom =
		    // -85 gives 0.085.
		    value2 += $"{Math.Round(Abs(masterSection.GeometryParameters.Y_bottom) / 1000, 4)}\t";
		} else {
		    value2 += "\t";
		}
		value2 += "\t\r\n";
		Clipboard.SetText(value2);
	    } catch (Exception ex) {
		Error(ex);
	    }
	}

	protected override void Dispose(bool disposing) {
	    if (disposing && (components != null)) {
		components.Dispose();
	    }
	    base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires every event handler. Value assignments here raise ValueChanged
	/// before Init, which the updating flag absorbs. The open and save buttons start hidden and
	/// only Init(filePath) shows them.
	/// </summary>
	private void InitializeComponent() {
	    this.components = new System.ComponentModel.Container();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatUs.UI.Views.Reduction.FrmReductionSingle));
	    this.pbSection = new System.Windows.Forms.PictureBox();
	    this.pnMain = new System.Windows.Forms.Panel();
	    this.pnPictureBox = new System.Windows.Forms.Panel();
	    this.pnSection = new System.Windows.Forms.Panel();
	    this.lbSection = new System.Windows.Forms.Label();
	    this.splitterPictureList = new System.Windows.Forms.Splitter();
	    this.pnPictureList = new System.Windows.Forms.Panel();
	    this.lvPictures = new System.Windows.Forms.ListView();
	    this.imageList = new System.Windows.Forms.ImageList(this.components);
	    this.splitterLeft = new System.Windows.Forms.Splitter();
	    this.pnLeft = new System.Windows.Forms.Panel();
	    this.pnReductionGeometryParams = new System.Windows.Forms.Panel();
	    this.dgvReductionGeometryParams = new System.Windows.Forms.DataGridView();
	    this.colPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colA = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colJx = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colWx = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colJy = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colWy = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colApplyMoment = new System.Windows.Forms.DataGridViewButtonColumn();
	    this.pnReductionGeometryParams1 = new System.Windows.Forms.Panel();
	    this.btCopyReductionGeometryParams = new System.Windows.Forms.Button();
	    this.lbReductionGeometryParams = new System.Windows.Forms.Label();
	    this.lbHorLine = new System.Windows.Forms.Label();
	    this.pnLeft1 = new System.Windows.Forms.TableLayoutPanel();
	    this.pnIsVerticalProfile = new System.Windows.Forms.Panel();
	    this.btIsHorizontalProfile = new System.Windows.Forms.RadioButton();
	    this.btIsVerticalProfile = new System.Windows.Forms.RadioButton();
	    this.pnAluminumSteel = new System.Windows.Forms.Panel();
	    this.btIsAluminum = new System.Windows.Forms.RadioButton();
	    this.btIsSteel = new System.Windows.Forms.RadioButton();
	    this.pnIsMomentByUV = new System.Windows.Forms.Panel();
	    this.btIsMomentByUV = new System.Windows.Forms.RadioButton();
	    this.chbIsUseIntermediaValue = new System.Windows.Forms.CheckBox();
	    this.dgvReductionZone = new System.Windows.Forms.DataGridView();
	    this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colt = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colB = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colψ = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colKσ = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colσcr = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colλρ = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colρ = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colbef = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.colbnoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.chbIsManyIteration = new System.Windows.Forms.CheckBox();
	    this.pnIsPerpendicularAngle0 = new System.Windows.Forms.Panel();
	    this.btNoPerpendicularAngle0 = new System.Windows.Forms.RadioButton();
	    this.btIsPerpendicularAngle0 = new System.Windows.Forms.RadioButton();
	    this.lbIsPerpendicularAngle0 = new System.Windows.Forms.Label();
	    this.lbRy = new System.Windows.Forms.Label();
	    this.lbN = new System.Windows.Forms.Label();
	    this.lbMy = new System.Windows.Forms.Label();
	    this.lbMx = new System.Windows.Forms.Label();
	    this.chbTest = new System.Windows.Forms.CheckBox();
	    this.lbInfo = new System.Windows.Forms.Label();
	    this.pnIsMomentByXY = new System.Windows.Forms.Panel();
	    this.btIsMomentByXY = new System.Windows.Forms.RadioButton();
	    this.nudMx = new MelteRio.Controls.FNumericUpDown();
	    this.nudMy = new MelteRio.Controls.FNumericUpDown();
	    this.lbMu = new System.Windows.Forms.Label();
	    this.nudMu = new MelteRio.Controls.FNumericUpDown();
	    this.nudMv = new MelteRio.Controls.FNumericUpDown();
	    this.lbMv = new System.Windows.Forms.Label();
	    this.nudRy = new MelteRio.Controls.FNumericUpDown();
	    this.nudN = new MelteRio.Controls.FNumericUpDown();
	    this.pnOk = new System.Windows.Forms.FlowLayoutPanel();
	    this.btOpenFile = new MelteRio.Controls.FButton.FButton();
	    this.btSave = new MelteRio.Controls.FButton.FButton();
	    this.btReportToWord = new MelteRio.Controls.FButton.FButton();
	    this.btReportToWordForDB = new MelteRio.Controls.FButton.FButton();
	    this.btSaveDebugFile = new MelteRio.Controls.FButton.FButton();
	    this.toolTip = new System.Windows.Forms.ToolTip(this.components);
	    ((System.ComponentModel.ISupportInitialize)(this.pbSection)).BeginInit();
	    this.pnMain.SuspendLayout();
	    this.pnPictureBox.SuspendLayout();
	    this.pnSection.SuspendLayout();
	    this.pnPictureList.SuspendLayout();
	    this.pnLeft.SuspendLayout();
	    this.pnReductionGeometryParams.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.dgvReductionGeometryParams)).BeginInit();
	    this.pnReductionGeometryParams1.SuspendLayout();
	    this.pnLeft1.SuspendLayout();
	    this.pnIsVerticalProfile.SuspendLayout();
	    this.pnAluminumSteel.SuspendLayout();
	    this.pnIsMomentByUV.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.dgvReductionZone)).BeginInit();
	    this.pnIsPerpendicularAngle0.SuspendLayout();
	    this.pnIsMomentByXY.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.nudMx)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudMy)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudMu)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudMv)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudRy)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudN)).BeginInit();
	    this.pnOk.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // pbSection
	    // 
	    this.pbSection.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.pbSection.Location = new System.Drawing.Point(0, 0);
	    this.pbSection.Margin = new System.Windows.Forms.Padding(0);
	    this.pbSection.Name = "pbSection";
	    this.pbSection.Size = new System.Drawing.Size(443, 457);
	    this.pbSection.TabIndex = 1;
	    this.pbSection.TabStop = false;
	    // 
	    // pnMain
	    // 
	    this.pnMain.Controls.Add(this.pnPictureBox);
	    this.pnMain.Controls.Add(this.splitterLeft);
	    this.pnMain.Controls.Add(this.pnLeft);
	    this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.pnMain.Location = new System.Drawing.Point(0, 0);
	    this.pnMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnMain.Name = "pnMain";
	    this.pnMain.Size = new System.Drawing.Size(1038, 761);
	    this.pnMain.TabIndex = 31;
	    // 
	    // pnPictureBox
	    // 
	    this.pnPictureBox.Controls.Add(this.pnSection);
	    this.pnPictureBox.Controls.Add(this.splitterPictureList);
	    this.pnPictureBox.Controls.Add(this.pnPictureList);
	    this.pnPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.pnPictureBox.Location = new System.Drawing.Point(595, 0);
	    this.pnPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnPictureBox.Name = "pnPictureBox";
	    this.pnPictureBox.Size = new System.Drawing.Size(443, 761);
	    this.pnPictureBox.TabIndex = 35;
	    this.pnPictureBox.Resize += new System.EventHandler(this.pnPictureBox_Resize);
	    // 
	    // pnSection
	    // 
	    this.pnSection.Controls.Add(this.lbSection);
	    this.pnSection.Controls.Add(this.pbSection);
	    this.pnSection.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.pnSection.Location = new System.Drawing.Point(0, 0);
	    this.pnSection.Margin = new System.Windows.Forms.Padding(0);
	    this.pnSection.Name = "pnSection";
	    this.pnSection.Size = new System.Drawing.Size(443, 457);
	    this.pnSection.TabIndex = 0;
	    // 
	    // lbSection
	    // 
	    this.lbSection.AutoSize = true;
	    this.lbSection.Location = new System.Drawing.Point(6, 6);
	    this.lbSection.Name = "lbSection";
	    this.lbSection.Size = new System.Drawing.Size(159, 20);
	    this.lbSection.TabIndex = 2;
	    this.lbSection.Text = "Сечение до редукции";
	    // 
	    // splitterPictureList
	    // 
	    this.splitterPictureList.BackColor = System.Drawing.Color.Gainsboro;
	    this.splitterPictureList.Dock = System.Windows.Forms.DockStyle.Bottom;
	    this.splitterPictureList.Location = new System.Drawing.Point(0, 457);
	    this.splitterPictureList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.splitterPictureList.Name = "splitterPictureList";
	    this.splitterPictureList.Size = new System.Drawing.Size(443, 4);
	    this.splitterPictureList.TabIndex = 1;
	    this.splitterPictureList.TabStop = false;
	    // 
	    // pnPictureList
	    // 
	    this.pnPictureList.Controls.Add(this.lvPictures);
	    this.pnPictureList.Dock = System.Windows.Forms.DockStyle.Bottom;
	    this.pnPictureList.Location = new System.Drawing.Point(0, 461);
	    this.pnPictureList.Margin = new System.Windows.Forms.Padding(0);
	    this.pnPictureList.Name = "pnPictureList";
	    this.pnPictureList.Size = new System.Drawing.Size(443, 300);
	    this.pnPictureList.TabIndex = 1;
	    // 
	    // lvPictures
	    // 
	    this.lvPictures.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.lvPictures.HideSelection = false;
	    this.lvPictures.LargeImageList = this.imageList;
	    this.lvPictures.Location = new System.Drawing.Point(0, 0);
	    this.lvPictures.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.lvPictures.MultiSelect = false;
	    this.lvPictures.Name = "lvPictures";
	    this.lvPictures.Size = new System.Drawing.Size(443, 300);
	    this.lvPictures.TabIndex = 0;
	    this.lvPictures.UseCompatibleStateImageBehavior = false;
	    this.lvPictures.SelectedIndexChanged += new System.EventHandler(this.lvPictures_SelectedIndexChanged);
	    // 
	    // imageList
	    // 
	    this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
	    this.imageList.ImageSize = new System.Drawing.Size(256, 256);
	    this.imageList.TransparentColor = System.Drawing.Color.Transparent;
	    // 
	    // splitterLeft
	    // 
	    this.splitterLeft.BackColor = System.Drawing.Color.Gainsboro;
	    this.splitterLeft.Location = new System.Drawing.Point(590, 0);
	    this.splitterLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.splitterLeft.Name = "splitterLeft";
	    this.splitterLeft.Size = new System.Drawing.Size(5, 761);
	    this.splitterLeft.TabIndex = 34;
	    this.splitterLeft.TabStop = false;
	    // 
	    // pnLeft
	    // 
	    this.pnLeft.AutoScroll = true;
	    this.pnLeft.Controls.Add(this.pnReductionGeometryParams);
	    this.pnLeft.Controls.Add(this.lbHorLine);
	    this.pnLeft.Controls.Add(this.pnLeft1);
	    this.pnLeft.Controls.Add(this.pnOk);
	    this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
	    this.pnLeft.Location = new System.Drawing.Point(0, 0);
	    this.pnLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnLeft.Name = "pnLeft";
	    this.pnLeft.Size = new System.Drawing.Size(590, 761);
	    this.pnLeft.TabIndex = 1;
	    // 
	    // pnReductionGeometryParams
	    // 
	    this.pnReductionGeometryParams.AutoSize = true;
	    this.pnReductionGeometryParams.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.pnReductionGeometryParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.pnReductionGeometryParams.Controls.Add(this.dgvReductionGeometryParams);
	    this.pnReductionGeometryParams.Controls.Add(this.pnReductionGeometryParams1);
	    this.pnReductionGeometryParams.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnReductionGeometryParams.Location = new System.Drawing.Point(0, 562);
	    this.pnReductionGeometryParams.Margin = new System.Windows.Forms.Padding(0);
	    this.pnReductionGeometryParams.MinimumSize = new System.Drawing.Size(2, 33);
	    this.pnReductionGeometryParams.Name = "pnReductionGeometryParams";
	    this.pnReductionGeometryParams.Size = new System.Drawing.Size(590, 185);
	    this.pnReductionGeometryParams.TabIndex = 52;
	    // 
	    // dgvReductionGeometryParams
	    // 
	    this.dgvReductionGeometryParams.AllowUserToAddRows = false;
	    this.dgvReductionGeometryParams.AllowUserToDeleteRows = false;
	    this.dgvReductionGeometryParams.AllowUserToResizeColumns = false;
	    this.dgvReductionGeometryParams.AllowUserToResizeRows = false;
	    this.dgvReductionGeometryParams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
	    this.dgvReductionGeometryParams.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
	    this.dgvReductionGeometryParams.BackgroundColor = System.Drawing.Color.WhiteSmoke;
	    this.dgvReductionGeometryParams.BorderStyle = System.Windows.Forms.BorderStyle.None;
	    dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	    dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
	    dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
	    dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	    dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	    dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	    this.dgvReductionGeometryParams.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
	    this.dgvReductionGeometryParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	    this.dgvReductionGeometryParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPartName,
            this.colA,
            this.colJx,
            this.colWx,
            this.colJy,
            this.colWy,
            this.colApplyMoment});
	    dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	    dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
	    dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
	    dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightBlue;
	    dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
	    dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	    this.dgvReductionGeometryParams.DefaultCellStyle = dataGridViewCellStyle2;
	    this.dgvReductionGeometryParams.Dock = System.Windows.Forms.DockStyle.Top;
	    this.dgvReductionGeometryParams.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
	    this.dgvReductionGeometryParams.GridColor = System.Drawing.Color.Black;
	    this.dgvReductionGeometryParams.Location = new System.Drawing.Point(0, 27);
	    this.dgvReductionGeometryParams.Margin = new System.Windows.Forms.Padding(0);
	    this.dgvReductionGeometryParams.MultiSelect = false;
	    this.dgvReductionGeometryParams.Name = "dgvReductionGeometryParams";
	    this.dgvReductionGeometryParams.ReadOnly = true;
	    this.dgvReductionGeometryParams.RowHeadersVisible = false;
	    this.dgvReductionGeometryParams.RowHeadersWidth = 51;
	    this.dgvReductionGeometryParams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
	    this.dgvReductionGeometryParams.Size = new System.Drawing.Size(588, 156);
	    this.dgvReductionGeometryParams.TabIndex = 50;
	    this.dgvReductionGeometryParams.VirtualMode = true;
	    this.dgvReductionGeometryParams.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReductionGeometryParams_CellClick);
	    this.dgvReductionGeometryParams.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvReductionGeometryParams_CellValueNeeded);
	    // 
	    // colPartName
	    // 
	    this.colPartName.HeaderText = "Сжаты волокна";
	    this.colPartName.MinimumWidth = 6;
	    this.colPartName.Name = "colPartName";
	    this.colPartName.ReadOnly = true;
	    this.colPartName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colPartName.Width = 122;
	    // 
	    // colA
	    // 
	    this.colA.HeaderText = "A, см2";
	    this.colA.Name = "colA";
	    this.colA.ReadOnly = true;
	    this.colA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colA.Width = 58;
	    // 
	    // colJx
	    // 
	    this.colJx.HeaderText = "Jx, см4";
	    this.colJx.Name = "colJx";
	    this.colJx.ReadOnly = true;
	    this.colJx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colJx.Width = 60;
	    // 
	    // colWx
	    // 
	    this.colWx.HeaderText = "Wx, см3";
	    this.colWx.MinimumWidth = 6;
	    this.colWx.Name = "colWx";
	    this.colWx.ReadOnly = true;
	    this.colWx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colWx.Width = 69;
	    // 
	    // colJy
	    // 
	    this.colJy.HeaderText = "Jy, см4";
	    this.colJy.MinimumWidth = 6;
	    this.colJy.Name = "colJy";
	    this.colJy.ReadOnly = true;
	    this.colJy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colJy.Width = 60;
	    // 
	    // colWy
	    // 
	    this.colWy.HeaderText = "Wy, см3";
	    this.colWy.MinimumWidth = 6;
	    this.colWy.Name = "colWy";
	    this.colWy.ReadOnly = true;
	    this.colWy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colWy.Width = 69;
	    // 
	    // colApplyMoment
	    // 
	    this.colApplyMoment.HeaderText = "Применить";
	    this.colApplyMoment.Name = "colApplyMoment";
	    this.colApplyMoment.ReadOnly = true;
	    this.colApplyMoment.Text = "Применить";
	    this.colApplyMoment.ToolTipText = "Применить нагрузки для достижения состояния";
	    this.colApplyMoment.Width = 95;
	    // 
	    // pnReductionGeometryParams1
	    // 
	    this.pnReductionGeometryParams1.BackColor = System.Drawing.Color.WhiteSmoke;
	    this.pnReductionGeometryParams1.Controls.Add(this.btCopyReductionGeometryParams);
	    this.pnReductionGeometryParams1.Controls.Add(this.lbReductionGeometryParams);
	    this.pnReductionGeometryParams1.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnReductionGeometryParams1.Location = new System.Drawing.Point(0, 0);
	    this.pnReductionGeometryParams1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnReductionGeometryParams1.Name = "pnReductionGeometryParams1";
	    this.pnReductionGeometryParams1.Size = new System.Drawing.Size(588, 27);
	    this.pnReductionGeometryParams1.TabIndex = 53;
	    // 
	    // btCopyReductionGeometryParams
	    // 
	    this.btCopyReductionGeometryParams.AutoSize = true;
	    this.btCopyReductionGeometryParams.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.btCopyReductionGeometryParams.Dock = System.Windows.Forms.DockStyle.Right;
	    this.btCopyReductionGeometryParams.Image = global::StatUs.UI.Properties.Resources.CloneFileIcon;
	    this.btCopyReductionGeometryParams.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.btCopyReductionGeometryParams.Location = new System.Drawing.Point(469, 0);
	    this.btCopyReductionGeometryParams.Margin = new System.Windows.Forms.Padding(0);
	    this.btCopyReductionGeometryParams.Name = "btCopyReductionGeometryParams";
	    this.btCopyReductionGeometryParams.Size = new System.Drawing.Size(119, 27);
	    this.btCopyReductionGeometryParams.TabIndex = 52;
	    this.btCopyReductionGeometryParams.Text = "    Копировать";
	    this.btCopyReductionGeometryParams.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    this.toolTip.SetToolTip(this.btCopyReductionGeometryParams, "Скопировать данные в буфер обмена");
	    this.btCopyReductionGeometryParams.UseVisualStyleBackColor = true;
	    this.btCopyReductionGeometryParams.Click += new System.EventHandler(this.btCopyReductionGeometryParams_Click);
	    // 
	    // lbReductionGeometryParams
	    // 
	    this.lbReductionGeometryParams.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.lbReductionGeometryParams.Location = new System.Drawing.Point(0, 0);
	    this.lbReductionGeometryParams.Name = "lbReductionGeometryParams";
	    this.lbReductionGeometryParams.Size = new System.Drawing.Size(588, 27);
	    this.lbReductionGeometryParams.TabIndex = 51;
	    this.lbReductionGeometryParams.Text = "Геометрические характеристики для Базы данных";
	    this.lbReductionGeometryParams.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.toolTip.SetToolTip(this.lbReductionGeometryParams, "Геометрические характеристики сечения при критических напряжениях");
	    // 
	    // lbHorLine
	    // 
	    this.lbHorLine.BackColor = System.Drawing.Color.White;
	    this.lbHorLine.Dock = System.Windows.Forms.DockStyle.Top;
	    this.lbHorLine.Location = new System.Drawing.Point(0, 558);
	    this.lbHorLine.Name = "lbHorLine";
	    this.lbHorLine.Size = new System.Drawing.Size(590, 4);
	    this.lbHorLine.TabIndex = 53;
	    // 
	    // pnLeft1
	    // 
	    this.pnLeft1.AutoSize = true;
	    this.pnLeft1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.pnLeft1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
	    this.pnLeft1.ColumnCount = 4;
	    this.pnLeft1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	    this.pnLeft1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
	    this.pnLeft1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	    this.pnLeft1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
	    this.pnLeft1.Controls.Add(this.pnIsVerticalProfile, 0, 0);
	    this.pnLeft1.Controls.Add(this.pnAluminumSteel, 2, 0);
	    this.pnLeft1.Controls.Add(this.pnIsMomentByUV, 2, 3);
	    this.pnLeft1.Controls.Add(this.chbIsUseIntermediaValue, 0, 7);
	    this.pnLeft1.Controls.Add(this.dgvReductionZone, 0, 10);
	    this.pnLeft1.Controls.Add(this.chbIsManyIteration, 0, 8);
	    this.pnLeft1.Controls.Add(this.pnIsPerpendicularAngle0, 0, 6);
	    this.pnLeft1.Controls.Add(this.lbRy, 0, 1);
	    this.pnLeft1.Controls.Add(this.lbN, 0, 2);
	    this.pnLeft1.Controls.Add(this.lbMy, 0, 5);
	    this.pnLeft1.Controls.Add(this.lbMx, 0, 4);
	    this.pnLeft1.Controls.Add(this.chbTest, 2, 8);
	    this.pnLeft1.Controls.Add(this.lbInfo, 0, 9);
	    this.pnLeft1.Controls.Add(this.pnIsMomentByXY, 0, 3);
	    this.pnLeft1.Controls.Add(this.nudMx, 1, 4);
	    this.pnLeft1.Controls.Add(this.nudMy, 1, 5);
	    this.pnLeft1.Controls.Add(this.lbMu, 2, 4);
	    this.pnLeft1.Controls.Add(this.nudMu, 3, 4);
	    this.pnLeft1.Controls.Add(this.nudMv, 3, 5);
	    this.pnLeft1.Controls.Add(this.lbMv, 2, 5);
	    this.pnLeft1.Controls.Add(this.nudRy, 2, 1);
	    this.pnLeft1.Controls.Add(this.nudN, 2, 2);
	    this.pnLeft1.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnLeft1.Location = new System.Drawing.Point(0, 48);
	    this.pnLeft1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnLeft1.Name = "pnLeft1";
	    this.pnLeft1.RowCount = 11;
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
	    this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	    this.pnLeft1.Size = new System.Drawing.Size(590, 510);
	    this.pnLeft1.TabIndex = 31;
	    // 
	    // pnIsVerticalProfile
	    // 
	    this.pnIsVerticalProfile.AutoSize = true;
	    this.pnIsVerticalProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.pnLeft1.SetColumnSpan(this.pnIsVerticalProfile, 2);
	    this.pnIsVerticalProfile.Controls.Add(this.btIsHorizontalProfile);
	    this.pnIsVerticalProfile.Controls.Add(this.btIsVerticalProfile);
	    this.pnIsVerticalProfile.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnIsVerticalProfile.Location = new System.Drawing.Point(1, 1);
	    this.pnIsVerticalProfile.Margin = new System.Windows.Forms.Padding(0);
	    this.pnIsVerticalProfile.Name = "pnIsVerticalProfile";
	    this.pnIsVerticalProfile.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnIsVerticalProfile.Size = new System.Drawing.Size(293, 71);
	    this.pnIsVerticalProfile.TabIndex = 49;
	    // 
	    // btIsHorizontalProfile
	    // 
	    this.btIsHorizontalProfile.AutoSize = true;
	    this.btIsHorizontalProfile.Dock = System.Windows.Forms.DockStyle.Top;
	    this.btIsHorizontalProfile.Location = new System.Drawing.Point(3, 33);
	    this.btIsHorizontalProfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btIsHorizontalProfile.Name = "btIsHorizontalProfile";
	    this.btIsHorizontalProfile.Padding = new System.Windows.Forms.Padding(5);
	    this.btIsHorizontalProfile.Size = new System.Drawing.Size(287, 34);
	    this.btIsHorizontalProfile.TabIndex = 1;
	    this.btIsHorizontalProfile.TabStop = true;
	    this.btIsHorizontalProfile.Text = "Горизонтальный профиль";
	    this.toolTip.SetToolTip(this.btIsHorizontalProfile, "Влияет на программный поиск полок");
	    this.btIsHorizontalProfile.UseVisualStyleBackColor = true;
	    this.btIsHorizontalProfile.CheckedChanged += new System.EventHandler(this.btIsHorizontalProfile_CheckedChanged);
	    // 
	    // btIsVerticalProfile
	    // 
	    this.btIsVerticalProfile.AutoSize = true;
	    this.btIsVerticalProfile.Dock = System.Windows.Forms.DockStyle.Top;
	    this.btIsVerticalProfile.Location = new System.Drawing.Point(3, 4);
	    this.btIsVerticalProfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btIsVerticalProfile.Name = "btIsVerticalProfile";
	    this.btIsVerticalProfile.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
	    this.btIsVerticalProfile.Size = new System.Drawing.Size(287, 29);
	    this.btIsVerticalProfile.TabIndex = 0;
	    this.btIsVerticalProfile.TabStop = true;
	    this.btIsVerticalProfile.Text = "Вертикальный профиль";
	    this.toolTip.SetToolTip(this.btIsVerticalProfile, "Влияет на программный поиск полок");
	    this.btIsVerticalProfile.UseVisualStyleBackColor = true;
	    this.btIsVerticalProfile.CheckedChanged += new System.EventHandler(this.btIsVerticalProfile_CheckedChanged);
	    // 
	    // pnAluminumSteel
	    // 
	    this.pnAluminumSteel.AutoSize = true;
	    this.pnAluminumSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.pnLeft1.SetColumnSpan(this.pnAluminumSteel, 2);
	    this.pnAluminumSteel.Controls.Add(this.btIsAluminum);
	    this.pnAluminumSteel.Controls.Add(this.btIsSteel);
	    this.pnAluminumSteel.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnAluminumSteel.Location = new System.Drawing.Point(295, 1);
	    this.pnAluminumSteel.Margin = new System.Windows.Forms.Padding(0);
	    this.pnAluminumSteel.Name = "pnAluminumSteel";
	    this.pnAluminumSteel.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnAluminumSteel.Size = new System.Drawing.Size(294, 71);
	    this.pnAluminumSteel.TabIndex = 50;
	    // 
	    // btIsAluminum
	    // 
	    this.btIsAluminum.AutoSize = true;
	    this.btIsAluminum.Dock = System.Windows.Forms.DockStyle.Top;
	    this.btIsAluminum.Location = new System.Drawing.Point(3, 33);
	    this.btIsAluminum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btIsAluminum.Name = "btIsAluminum";
	    this.btIsAluminum.Padding = new System.Windows.Forms.Padding(5);
	    this.btIsAluminum.Size = new System.Drawing.Size(288, 34);
	    this.btIsAluminum.TabIndex = 1;
	    this.btIsAluminum.TabStop = true;
	    this.btIsAluminum.Text = "Алюминиевый профиль";
	    this.toolTip.SetToolTip(this.btIsAluminum, "Влияет на программный поиск полок");
	    this.btIsAluminum.UseVisualStyleBackColor = true;
	    this.btIsAluminum.CheckedChanged += new System.EventHandler(this.btAluminum_CheckedChanged);
	    // 
	    // btIsSteel
	    // 
	    this.btIsSteel.AutoSize = true;
	    this.btIsSteel.Dock = System.Windows.Forms.DockStyle.Top;
	    this.btIsSteel.Location = new System.Drawing.Point(3, 4);
	    this.btIsSteel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btIsSteel.Name = "btIsSteel";
	    this.btIsSteel.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
	    this.btIsSteel.Size = new System.Drawing.Size(288, 29);
	    this.btIsSteel.TabIndex = 0;
	    this.btIsSteel.TabStop = true;
	    this.btIsSteel.Text = "Стальной профиль";
	    this.toolTip.SetToolTip(this.btIsSteel, "Влияет на программный поиск полок");
	    this.btIsSteel.UseVisualStyleBackColor = true;
	    this.btIsSteel.CheckedChanged += new System.EventHandler(this.btSteel_CheckedChanged);
	    // 
	    // pnIsMomentByUV
	    // 
	    this.pnIsMomentByUV.AutoSize = true;
	    this.pnIsMomentByUV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.pnLeft1.SetColumnSpan(this.pnIsMomentByUV, 2);
	    this.pnIsMomentByUV.Controls.Add(this.btIsMomentByUV);
	    this.pnIsMomentByUV.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnIsMomentByUV.Location = new System.Drawing.Point(295, 129);
	    this.pnIsMomentByUV.Margin = new System.Windows.Forms.Padding(0);
	    this.pnIsMomentByUV.Name = "pnIsMomentByUV";
	    this.pnIsMomentByUV.Size = new System.Drawing.Size(294, 34);
	    this.pnIsMomentByUV.TabIndex = 44;
	    // 
	    // btIsMomentByUV
	    // 
	    this.btIsMomentByUV.AutoSize = true;
	    this.btIsMomentByUV.Dock = System.Windows.Forms.DockStyle.Top;
	    this.btIsMomentByUV.Location = new System.Drawing.Point(0, 0);
	    this.btIsMomentByUV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btIsMomentByUV.Name = "btIsMomentByUV";
	    this.btIsMomentByUV.Padding = new System.Windows.Forms.Padding(5);
	    this.btIsMomentByUV.Size = new System.Drawing.Size(294, 34);
	    this.btIsMomentByUV.TabIndex = 0;
	    this.btIsMomentByUV.TabStop = true;
	    this.btIsMomentByUV.Text = "Моменты вокруг осей U и V";
	    this.btIsMomentByUV.UseVisualStyleBackColor = true;
	    this.btIsMomentByUV.CheckedChanged += new System.EventHandler(this.btIsMomentByUV_CheckedChanged);
	    // 
	    // chbIsUseIntermediaValue
	    // 
	    this.chbIsUseIntermediaValue.AutoSize = true;
	    this.pnLeft1.SetColumnSpan(this.chbIsUseIntermediaValue, 4);
	    this.chbIsUseIntermediaValue.Dock = System.Windows.Forms.DockStyle.Top;
	    this.chbIsUseIntermediaValue.Location = new System.Drawing.Point(1, 317);
	    this.chbIsUseIntermediaValue.Margin = new System.Windows.Forms.Padding(0);
	    this.chbIsUseIntermediaValue.Name = "chbIsUseIntermediaValue";
	    this.chbIsUseIntermediaValue.Padding = new System.Windows.Forms.Padding(5);
	    this.chbIsUseIntermediaValue.Size = new System.Drawing.Size(588, 34);
	    this.chbIsUseIntermediaValue.TabIndex = 42;
	    this.chbIsUseIntermediaValue.Text = "Использовать пониженную условную гибкость при σ< Ry";
	    this.chbIsUseIntermediaValue.UseVisualStyleBackColor = true;
	    this.chbIsUseIntermediaValue.CheckedChanged += new System.EventHandler(this.chbIsUseIntermediaValue_CheckedChanged);
	    // 
	    // dgvReductionZone
	    // 
	    this.dgvReductionZone.AllowUserToAddRows = false;
	    this.dgvReductionZone.AllowUserToDeleteRows = false;
	    this.dgvReductionZone.AllowUserToResizeColumns = false;
	    this.dgvReductionZone.AllowUserToResizeRows = false;
	    this.dgvReductionZone.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
	    this.dgvReductionZone.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
	    this.dgvReductionZone.BackgroundColor = System.Drawing.Color.White;
	    this.dgvReductionZone.BorderStyle = System.Windows.Forms.BorderStyle.None;
	    dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	    dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
	    dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
	    dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	    dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	    dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	    this.dgvReductionZone.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
	    this.dgvReductionZone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	    this.dgvReductionZone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colt,
            this.colB,
            this.colψ,
            this.colKσ,
            this.colσcr,
            this.colλρ,
            this.colρ,
            this.colbef,
            this.colbnoef});
	    this.pnLeft1.SetColumnSpan(this.dgvReductionZone, 4);
	    dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	    dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
	    dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
	    dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
	    dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Desktop;
	    dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	    this.dgvReductionZone.DefaultCellStyle = dataGridViewCellStyle4;
	    this.dgvReductionZone.Dock = System.Windows.Forms.DockStyle.Top;
	    this.dgvReductionZone.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
	    this.dgvReductionZone.GridColor = System.Drawing.Color.Black;
	    this.dgvReductionZone.Location = new System.Drawing.Point(1, 409);
	    this.dgvReductionZone.Margin = new System.Windows.Forms.Padding(0);
	    this.dgvReductionZone.MultiSelect = false;
	    this.dgvReductionZone.Name = "dgvReductionZone";
	    this.dgvReductionZone.ReadOnly = true;
	    this.dgvReductionZone.RowHeadersVisible = false;
	    this.dgvReductionZone.RowHeadersWidth = 51;
	    this.dgvReductionZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
	    this.dgvReductionZone.Size = new System.Drawing.Size(588, 100);
	    this.dgvReductionZone.TabIndex = 32;
	    this.dgvReductionZone.VirtualMode = true;
	    this.dgvReductionZone.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvReductionZone_CellValueNeeded);
	    // 
	    // colName
	    // 
	    this.colName.HeaderText = "Наименование зоны редукции";
	    this.colName.MinimumWidth = 6;
	    this.colName.Name = "colName";
	    this.colName.ReadOnly = true;
	    this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colName.ToolTipText = "Наименование зоны редукции";
	    this.colName.Width = 149;
	    // 
	    // colt
	    // 
	    this.colt.HeaderText = "t, мм";
	    this.colt.Name = "colt";
	    this.colt.ReadOnly = true;
	    this.colt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colt.Width = 44;
	    // 
	    // colB
	    // 
	    this.colB.HeaderText = "b, мм";
	    this.colB.Name = "colB";
	    this.colB.ReadOnly = true;
	    this.colB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colB.Width = 48;
	    // 
	    // colψ
	    // 
	    this.colψ.HeaderText = "ψ";
	    this.colψ.MinimumWidth = 6;
	    this.colψ.Name = "colψ";
	    this.colψ.ReadOnly = true;
	    this.colψ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colψ.Width = 26;
	    // 
	    // colKσ
	    // 
	    this.colKσ.HeaderText = "Kσ";
	    this.colKσ.MinimumWidth = 6;
	    this.colKσ.Name = "colKσ";
	    this.colKσ.ReadOnly = true;
	    this.colKσ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colKσ.Width = 33;
	    // 
	    // colσcr
	    // 
	    this.colσcr.HeaderText = "σcr";
	    this.colσcr.MinimumWidth = 6;
	    this.colσcr.Name = "colσcr";
	    this.colσcr.ReadOnly = true;
	    this.colσcr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colσcr.Width = 36;
	    // 
	    // colλρ
	    // 
	    this.colλρ.HeaderText = "λρ";
	    this.colλρ.Name = "colλρ";
	    this.colλρ.ReadOnly = true;
	    this.colλρ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colλρ.Width = 31;
	    // 
	    // colρ
	    // 
	    this.colρ.HeaderText = "ρ";
	    this.colρ.Name = "colρ";
	    this.colρ.ReadOnly = true;
	    this.colρ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colρ.Width = 24;
	    // 
	    // colbef
	    // 
	    this.colbef.HeaderText = "bef";
	    this.colbef.Name = "colbef";
	    this.colbef.ReadOnly = true;
	    this.colbef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colbef.Width = 37;
	    // 
	    // colbnoef
	    // 
	    this.colbnoef.HeaderText = "bnoef";
	    this.colbnoef.Name = "colbnoef";
	    this.colbnoef.ReadOnly = true;
	    this.colbnoef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.colbnoef.ToolTipText = "Неэффективная ширина";
	    this.colbnoef.Width = 54;
	    // 
	    // chbIsManyIteration
	    // 
	    this.chbIsManyIteration.AutoSize = true;
	    this.pnLeft1.SetColumnSpan(this.chbIsManyIteration, 2);
	    this.chbIsManyIteration.Dock = System.Windows.Forms.DockStyle.Top;
	    this.chbIsManyIteration.Location = new System.Drawing.Point(1, 352);
	    this.chbIsManyIteration.Margin = new System.Windows.Forms.Padding(0);
	    this.chbIsManyIteration.Name = "chbIsManyIteration";
	    this.chbIsManyIteration.Padding = new System.Windows.Forms.Padding(5);
	    this.chbIsManyIteration.Size = new System.Drawing.Size(293, 34);
	    this.chbIsManyIteration.TabIndex = 41;
	    this.chbIsManyIteration.Text = "Считать в несколько итераций";
	    this.chbIsManyIteration.UseVisualStyleBackColor = true;
	    this.chbIsManyIteration.CheckedChanged += new System.EventHandler(this.chbIsManyIteration_CheckedChanged);
	    // 
	    // pnIsPerpendicularAngle0
	    // 
	    this.pnIsPerpendicularAngle0.AutoSize = true;
	    this.pnIsPerpendicularAngle0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.pnLeft1.SetColumnSpan(this.pnIsPerpendicularAngle0, 4);
	    this.pnIsPerpendicularAngle0.Controls.Add(this.btNoPerpendicularAngle0);
	    this.pnIsPerpendicularAngle0.Controls.Add(this.btIsPerpendicularAngle0);
	    this.pnIsPerpendicularAngle0.Controls.Add(this.lbIsPerpendicularAngle0);
	    this.pnIsPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnIsPerpendicularAngle0.Location = new System.Drawing.Point(1, 220);
	    this.pnIsPerpendicularAngle0.Margin = new System.Windows.Forms.Padding(0);
	    this.pnIsPerpendicularAngle0.Name = "pnIsPerpendicularAngle0";
	    this.pnIsPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnIsPerpendicularAngle0.Size = new System.Drawing.Size(588, 96);
	    this.pnIsPerpendicularAngle0.TabIndex = 32;
	    // 
	    // btNoPerpendicularAngle0
	    // 
	    this.btNoPerpendicularAngle0.AutoSize = true;
	    this.btNoPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
	    this.btNoPerpendicularAngle0.Location = new System.Drawing.Point(3, 58);
	    this.btNoPerpendicularAngle0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btNoPerpendicularAngle0.Name = "btNoPerpendicularAngle0";
	    this.btNoPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(5);
	    this.btNoPerpendicularAngle0.Size = new System.Drawing.Size(582, 34);
	    this.btNoPerpendicularAngle0.TabIndex = 1;
	    this.btNoPerpendicularAngle0.TabStop = true;
	    this.btNoPerpendicularAngle0.Text = "Расчётный угол наклона нейтральной оси (как в сопромате)";
	    this.btNoPerpendicularAngle0.UseVisualStyleBackColor = true;
	    this.btNoPerpendicularAngle0.CheckedChanged += new System.EventHandler(this.btNoPerpendicularAngle0_CheckedChanged);
	    // 
	    // btIsPerpendicularAngle0
	    // 
	    this.btIsPerpendicularAngle0.AutoSize = true;
	    this.btIsPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
	    this.btIsPerpendicularAngle0.Location = new System.Drawing.Point(3, 34);
	    this.btIsPerpendicularAngle0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btIsPerpendicularAngle0.Name = "btIsPerpendicularAngle0";
	    this.btIsPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
	    this.btIsPerpendicularAngle0.Size = new System.Drawing.Size(582, 24);
	    this.btIsPerpendicularAngle0.TabIndex = 0;
	    this.btIsPerpendicularAngle0.TabStop = true;
	    this.btIsPerpendicularAngle0.Text = "Перпендикулярна нагрузке (как считали всегда)";
	    this.btIsPerpendicularAngle0.UseVisualStyleBackColor = true;
	    this.btIsPerpendicularAngle0.CheckedChanged += new System.EventHandler(this.btIsPerpendicularAngle0_CheckedChanged);
	    // 
	    // lbIsPerpendicularAngle0
	    // 
	    this.lbIsPerpendicularAngle0.AutoSize = true;
	    this.lbIsPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
	    this.lbIsPerpendicularAngle0.Location = new System.Drawing.Point(3, 4);
	    this.lbIsPerpendicularAngle0.Name = "lbIsPerpendicularAngle0";
	    this.lbIsPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(5);
	    this.lbIsPerpendicularAngle0.Size = new System.Drawing.Size(332, 30);
	    this.lbIsPerpendicularAngle0.TabIndex = 2;
	    this.lbIsPerpendicularAngle0.Text = "Нейтральная ось (ось нулевых напряжений)";
	    // 
	    // lbRy
	    // 
	    this.lbRy.AutoSize = true;
	    this.pnLeft1.SetColumnSpan(this.lbRy, 2);
	    this.lbRy.Location = new System.Drawing.Point(4, 73);
	    this.lbRy.Name = "lbRy";
	    this.lbRy.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
	    this.lbRy.Size = new System.Drawing.Size(225, 25);
	    this.lbRy.TabIndex = 38;
	    this.lbRy.Text = "Расчётное сопротивление, Ry";
	    // 
	    // lbN
	    // 
	    this.lbN.AutoSize = true;
	    this.pnLeft1.SetColumnSpan(this.lbN, 2);
	    this.lbN.Location = new System.Drawing.Point(4, 101);
	    this.lbN.Name = "lbN";
	    this.lbN.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
	    this.lbN.Size = new System.Drawing.Size(152, 25);
	    this.lbN.TabIndex = 31;
	    this.lbN.Text = "Осевая нагрузка, N";
	    // 
	    // lbMy
	    // 
	    this.lbMy.AutoSize = true;
	    this.lbMy.Location = new System.Drawing.Point(4, 192);
	    this.lbMy.Name = "lbMy";
	    this.lbMy.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
	    this.lbMy.Size = new System.Drawing.Size(39, 25);
	    this.lbMy.TabIndex = 33;
	    this.lbMy.Text = "My";
	    // 
	    // lbMx
	    // 
	    this.lbMx.AutoSize = true;
	    this.lbMx.Location = new System.Drawing.Point(4, 164);
	    this.lbMx.Name = "lbMx";
	    this.lbMx.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
	    this.lbMx.Size = new System.Drawing.Size(39, 25);
	    this.lbMx.TabIndex = 32;
	    this.lbMx.Text = "Mx";
	    // 
	    // chbTest
	    // 
	    this.chbTest.AutoSize = true;
	    this.pnLeft1.SetColumnSpan(this.chbTest, 2);
	    this.chbTest.Dock = System.Windows.Forms.DockStyle.Top;
	    this.chbTest.Location = new System.Drawing.Point(295, 352);
	    this.chbTest.Margin = new System.Windows.Forms.Padding(0);
	    this.chbTest.Name = "chbTest";
	    this.chbTest.Padding = new System.Windows.Forms.Padding(5);
	    this.chbTest.Size = new System.Drawing.Size(294, 34);
	    this.chbTest.TabIndex = 37;
	    this.chbTest.Text = "Показать рабочие слои";
	    this.chbTest.UseVisualStyleBackColor = true;
	    this.chbTest.CheckedChanged += new System.EventHandler(this.chbTest_CheckedChanged);
	    // 
	    // lbInfo
	    // 
	    this.lbInfo.AutoSize = true;
	    this.pnLeft1.SetColumnSpan(this.lbInfo, 4);
	    this.lbInfo.Dock = System.Windows.Forms.DockStyle.Top;
	    this.lbInfo.Location = new System.Drawing.Point(4, 388);
	    this.lbInfo.Name = "lbInfo";
	    this.lbInfo.Size = new System.Drawing.Size(582, 20);
	    this.lbInfo.TabIndex = 40;
	    this.lbInfo.Text = "Информация";
	    // 
	    // pnIsMomentByXY
	    // 
	    this.pnIsMomentByXY.AutoSize = true;
	    this.pnIsMomentByXY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.pnLeft1.SetColumnSpan(this.pnIsMomentByXY, 2);
	    this.pnIsMomentByXY.Controls.Add(this.btIsMomentByXY);
	    this.pnIsMomentByXY.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnIsMomentByXY.Location = new System.Drawing.Point(1, 129);
	    this.pnIsMomentByXY.Margin = new System.Windows.Forms.Padding(0);
	    this.pnIsMomentByXY.Name = "pnIsMomentByXY";
	    this.pnIsMomentByXY.Size = new System.Drawing.Size(293, 34);
	    this.pnIsMomentByXY.TabIndex = 43;
	    // 
	    // btIsMomentByXY
	    // 
	    this.btIsMomentByXY.Dock = System.Windows.Forms.DockStyle.Top;
	    this.btIsMomentByXY.Location = new System.Drawing.Point(0, 0);
	    this.btIsMomentByXY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btIsMomentByXY.Name = "btIsMomentByXY";
	    this.btIsMomentByXY.Padding = new System.Windows.Forms.Padding(5);
	    this.btIsMomentByXY.Size = new System.Drawing.Size(293, 34);
	    this.btIsMomentByXY.TabIndex = 0;
	    this.btIsMomentByXY.TabStop = true;
	    this.btIsMomentByXY.Text = "Моменты вокруг осей X и Y";
	    this.btIsMomentByXY.UseVisualStyleBackColor = true;
	    this.btIsMomentByXY.CheckedChanged += new System.EventHandler(this.btIsMomentByXY_CheckedChanged);
	    // 
	    // nudMx
	    // 
	    this.nudMx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.nudMx.DecimalPlacesMax = 6;
	    this.nudMx.Dock = System.Windows.Forms.DockStyle.Top;
	    this.nudMx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
	    this.nudMx.Location = new System.Drawing.Point(47, 164);
	    this.nudMx.Margin = new System.Windows.Forms.Padding(0);
	    this.nudMx.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
	    this.nudMx.MeasureUnit = "кНм";
	    this.nudMx.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
	    this.nudMx.Name = "nudMx";
	    this.nudMx.Size = new System.Drawing.Size(247, 27);
	    this.nudMx.TabIndex = 35;
	    this.nudMx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
	    this.nudMx.ToolTipText = "";
	    this.nudMx.ValueChanged += new System.EventHandler(this.nudMx_ValueChanged);
	    // 
	    // nudMy
	    // 
	    this.nudMy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.nudMy.DecimalPlacesMax = 6;
	    this.nudMy.Dock = System.Windows.Forms.DockStyle.Top;
	    this.nudMy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
	    this.nudMy.Location = new System.Drawing.Point(47, 192);
	    this.nudMy.Margin = new System.Windows.Forms.Padding(0);
	    this.nudMy.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
	    this.nudMy.MeasureUnit = "кНм";
	    this.nudMy.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
	    this.nudMy.Name = "nudMy";
	    this.nudMy.Size = new System.Drawing.Size(247, 27);
	    this.nudMy.TabIndex = 36;
	    this.nudMy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
	    this.nudMy.ToolTipText = "";
	    this.nudMy.ValueChanged += new System.EventHandler(this.nudMy_ValueChanged);
	    // 
	    // lbMu
	    // 
	    this.lbMu.AutoSize = true;
	    this.lbMu.Location = new System.Drawing.Point(298, 164);
	    this.lbMu.Name = "lbMu";
	    this.lbMu.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
	    this.lbMu.Size = new System.Drawing.Size(40, 25);
	    this.lbMu.TabIndex = 45;
	    this.lbMu.Text = "Mu";
	    // 
	    // nudMu
	    // 
	    this.nudMu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.nudMu.DecimalPlacesMax = 6;
	    this.nudMu.Dock = System.Windows.Forms.DockStyle.Top;
	    this.nudMu.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
	    this.nudMu.Location = new System.Drawing.Point(342, 164);
	    this.nudMu.Margin = new System.Windows.Forms.Padding(0);
	    this.nudMu.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
	    this.nudMu.MeasureUnit = "кНм";
	    this.nudMu.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
	    this.nudMu.Name = "nudMu";
	    this.nudMu.Size = new System.Drawing.Size(247, 27);
	    this.nudMu.TabIndex = 47;
	    this.nudMu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
	    this.nudMu.ToolTipText = "";
	    this.nudMu.ValueChanged += new System.EventHandler(this.nudMu_ValueChanged);
	    // 
	    // nudMv
	    // 
	    this.nudMv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.nudMv.DecimalPlacesMax = 6;
	    this.nudMv.Dock = System.Windows.Forms.DockStyle.Top;
	    this.nudMv.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
	    this.nudMv.Location = new System.Drawing.Point(342, 192);
	    this.nudMv.Margin = new System.Windows.Forms.Padding(0);
	    this.nudMv.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
	    this.nudMv.MeasureUnit = "кНм";
	    this.nudMv.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
	    this.nudMv.Name = "nudMv";
	    this.nudMv.Size = new System.Drawing.Size(247, 27);
	    this.nudMv.TabIndex = 48;
	    this.nudMv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
	    this.nudMv.ToolTipText = "";
	    this.nudMv.ValueChanged += new System.EventHandler(this.nudMv_ValueChanged);
	    // 
	    // lbMv
	    // 
	    this.lbMv.AutoSize = true;
	    this.lbMv.Location = new System.Drawing.Point(298, 192);
	    this.lbMv.Name = "lbMv";
	    this.lbMv.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
	    this.lbMv.Size = new System.Drawing.Size(39, 25);
	    this.lbMv.TabIndex = 46;
	    this.lbMv.Text = "Mv";
	    // 
	    // nudRy
	    // 
	    this.nudRy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.pnLeft1.SetColumnSpan(this.nudRy, 2);
	    this.nudRy.DecimalPlacesMax = 0;
	    this.nudRy.Dock = System.Windows.Forms.DockStyle.Top;
	    this.nudRy.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
	    this.nudRy.Location = new System.Drawing.Point(295, 73);
	    this.nudRy.Margin = new System.Windows.Forms.Padding(0);
	    this.nudRy.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
	    this.nudRy.MeasureUnit = "МПа";
	    this.nudRy.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
	    this.nudRy.Name = "nudRy";
	    this.nudRy.Size = new System.Drawing.Size(294, 27);
	    this.nudRy.TabIndex = 39;
	    this.nudRy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
	    this.nudRy.ToolTipText = "";
	    this.nudRy.Value = new decimal(new int[] {
            135,
            0,
            0,
            0});
	    this.nudRy.ValueChanged += new System.EventHandler(this.nudRy_ValueChanged);
	    // 
	    // nudN
	    // 
	    this.nudN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.pnLeft1.SetColumnSpan(this.nudN, 2);
	    this.nudN.DecimalPlacesMax = 5;
	    this.nudN.Dock = System.Windows.Forms.DockStyle.Top;
	    this.nudN.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
	    this.nudN.Location = new System.Drawing.Point(295, 101);
	    this.nudN.Margin = new System.Windows.Forms.Padding(0);
	    this.nudN.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
	    this.nudN.MeasureUnit = "кН";
	    this.nudN.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
	    this.nudN.Name = "nudN";
	    this.nudN.Size = new System.Drawing.Size(294, 27);
	    this.nudN.TabIndex = 34;
	    this.nudN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
	    this.nudN.ToolTipText = "";
	    this.nudN.ValueChanged += new System.EventHandler(this.nudN_ValueChanged);
	    // 
	    // pnOk
	    // 
	    this.pnOk.AutoSize = true;
	    this.pnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	    this.pnOk.Controls.Add(this.btOpenFile);
	    this.pnOk.Controls.Add(this.btSave);
	    this.pnOk.Controls.Add(this.btReportToWord);
	    this.pnOk.Controls.Add(this.btReportToWordForDB);
	    this.pnOk.Controls.Add(this.btSaveDebugFile);
	    this.pnOk.Dock = System.Windows.Forms.DockStyle.Top;
	    this.pnOk.Location = new System.Drawing.Point(0, 0);
	    this.pnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.pnOk.Name = "pnOk";
	    this.pnOk.Size = new System.Drawing.Size(590, 48);
	    this.pnOk.TabIndex = 0;
	    // 
	    // btOpenFile
	    // 
	    this.btOpenFile.BorderColor = System.Drawing.Color.Black;
	    this.btOpenFile.Checked = false;
	    this.btOpenFile.EditButtonVisible = false;
	    this.btOpenFile.Image = global::StatUs.UI.Properties.Resources.OpenFile321;
	    this.btOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.btOpenFile.IsProgressive = false;
	    this.btOpenFile.Location = new System.Drawing.Point(3, 4);
	    this.btOpenFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btOpenFile.Name = "btOpenFile";
	    this.btOpenFile.OpeningControls = null;
	    this.btOpenFile.Size = new System.Drawing.Size(105, 40);
	    this.btOpenFile.TabIndex = 1;
	    this.btOpenFile.Text = "Открыть";
	    this.btOpenFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    this.toolTip.SetToolTip(this.btOpenFile, "Открыть файл редукции");
	    this.btOpenFile.ToolTipText = "";
	    this.btOpenFile.Visible = false;
	    this.btOpenFile.Click += new System.EventHandler(this.btOpenFile_Click);
	    // 
	    // btSave
	    // 
	    this.btSave.BorderColor = System.Drawing.Color.Black;
	    this.btSave.Checked = false;
	    this.btSave.EditButtonVisible = false;
	    this.btSave.Image = global::StatUs.UI.Properties.Resources.SaveFile32;
	    this.btSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.btSave.IsProgressive = false;
	    this.btSave.Location = new System.Drawing.Point(114, 4);
	    this.btSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btSave.Name = "btSave";
	    this.btSave.OpeningControls = null;
	    this.btSave.Size = new System.Drawing.Size(125, 40);
	    this.btSave.TabIndex = 6;
	    this.btSave.Text = "Сохранить";
	    this.btSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    this.toolTip.SetToolTip(this.btSave, "Сохранить файл редукции");
	    this.btSave.ToolTipText = "";
	    this.btSave.Visible = false;
	    this.btSave.Click += new System.EventHandler(this.btSave_Click);
	    // 
	    // btReportToWord
	    // 
	    this.btReportToWord.BorderColor = System.Drawing.Color.Black;
	    this.btReportToWord.Checked = false;
	    this.btReportToWord.EditButtonVisible = false;
	    this.btReportToWord.Image = global::StatUs.UI.Properties.Resources.WordIcon;
	    this.btReportToWord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.btReportToWord.IsProgressive = false;
	    this.btReportToWord.Location = new System.Drawing.Point(245, 4);
	    this.btReportToWord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btReportToWord.Name = "btReportToWord";
	    this.btReportToWord.OpeningControls = null;
	    this.btReportToWord.Size = new System.Drawing.Size(90, 40);
	    this.btReportToWord.TabIndex = 0;
	    this.btReportToWord.Text = "Отчёт";
	    this.btReportToWord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    this.toolTip.SetToolTip(this.btReportToWord, "Вывести отчёт в Word профиля с текущими нагрузками");
	    this.btReportToWord.ToolTipText = "";
	    this.btReportToWord.Click += new System.EventHandler(this.btReportToWord_Click);
	    // 
	    // btReportToWordForDB
	    // 
	    this.btReportToWordForDB.BorderColor = System.Drawing.Color.Black;
	    this.btReportToWordForDB.Checked = false;
	    this.btReportToWordForDB.EditButtonVisible = false;
	    this.btReportToWordForDB.Image = global::StatUs.UI.Properties.Resources.WordIcon;
	    this.btReportToWordForDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.btReportToWordForDB.IsProgressive = false;
	    this.btReportToWordForDB.Location = new System.Drawing.Point(341, 4);
	    this.btReportToWordForDB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btReportToWordForDB.Name = "btReportToWordForDB";
	    this.btReportToWordForDB.OpeningControls = null;
	    this.btReportToWordForDB.Size = new System.Drawing.Size(140, 40);
	    this.btReportToWordForDB.TabIndex = 3;
	    this.btReportToWordForDB.Text = "Отчёт для БД";
	    this.btReportToWordForDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    this.toolTip.SetToolTip(this.btReportToWordForDB, "Вывести отчёт в Word расчёт геометрических характеристик для базы данных");
	    this.btReportToWordForDB.ToolTipText = "";
	    this.btReportToWordForDB.Click += new System.EventHandler(this.btReportToWordForDB_Click);
	    // 
	    // btSaveDebugFile
	    // 
	    this.btSaveDebugFile.BorderColor = System.Drawing.Color.Black;
	    this.btSaveDebugFile.Checked = false;
	    this.btSaveDebugFile.EditButtonVisible = false;
	    this.btSaveDebugFile.Image = global::StatUs.UI.Properties.Resources.Bug_32;
	    this.btSaveDebugFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.btSaveDebugFile.IsProgressive = false;
	    this.btSaveDebugFile.Location = new System.Drawing.Point(487, 4);
	    this.btSaveDebugFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    this.btSaveDebugFile.Name = "btSaveDebugFile";
	    this.btSaveDebugFile.OpeningControls = null;
	    this.btSaveDebugFile.Size = new System.Drawing.Size(100, 40);
	    this.btSaveDebugFile.TabIndex = 2;
	    this.btSaveDebugFile.Text = "Отладка";
	    this.btSaveDebugFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    this.toolTip.SetToolTip(this.btSaveDebugFile, "Сохранить текущее сечение в отладочный файл, который можно потом открыть в AutoCAD" +
		    " для анализа при помощи плагина FsiCAD");
	    this.btSaveDebugFile.ToolTipText = "";
	    this.btSaveDebugFile.Click += new System.EventHandler(this.btSaveDebugFile_Click);
	    // 
	    // FrmReductionSingle
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.BackColor = System.Drawing.Color.White;
	    this.ClientSize = new System.Drawing.Size(1038, 761);
	    this.Controls.Add(this.pnMain);
	    this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	    this.Margin = new System.Windows.Forms.Padding(5);
	    this.Name = "FrmReductionSingle";
	    this.Text = "Расчёт редукции сечения";
	    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
	    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReductionSingle_FormClosing);
	    ((System.ComponentModel.ISupportInitialize)(this.pbSection)).EndInit();
	    this.pnMain.ResumeLayout(false);
	    this.pnPictureBox.ResumeLayout(false);
	    this.pnSection.ResumeLayout(false);
	    this.pnSection.PerformLayout();
	    this.pnPictureList.ResumeLayout(false);
	    this.pnLeft.ResumeLayout(false);
	    this.pnLeft.PerformLayout();
	    this.pnReductionGeometryParams.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.dgvReductionGeometryParams)).EndInit();
	    this.pnReductionGeometryParams1.ResumeLayout(false);
	    this.pnReductionGeometryParams1.PerformLayout();
	    this.pnLeft1.ResumeLayout(false);
	    this.pnLeft1.PerformLayout();
	    this.pnIsVerticalProfile.ResumeLayout(false);
	    this.pnIsVerticalProfile.PerformLayout();
	    this.pnAluminumSteel.ResumeLayout(false);
	    this.pnAluminumSteel.PerformLayout();
	    this.pnIsMomentByUV.ResumeLayout(false);
	    this.pnIsMomentByUV.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.dgvReductionZone)).EndInit();
	    this.pnIsPerpendicularAngle0.ResumeLayout(false);
	    this.pnIsPerpendicularAngle0.PerformLayout();
	    this.pnIsMomentByXY.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.nudMx)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudMy)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudMu)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudMv)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudRy)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nudN)).EndInit();
	    this.pnOk.ResumeLayout(false);
	    this.ResumeLayout(false);

	}
    }
}
