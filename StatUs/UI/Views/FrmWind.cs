/*
 * Lets the user edit the wind settings held in WindData inside a modal dialog that works on a
 * private copy of CommonData. Every user change goes through a handler that writes one field of
 * WindData and then calls Rebuild. Rebuild redraws every radio button, combo, numeric field and
 * group visibility from WindData alone. The updating flag ties the two together: Rebuild sets it
 * while it assigns control values, and every handler returns early while it is set. On closing,
 * WindService validates the copy and the user is asked whether to keep editing if validation
 * fails; after an accepted OK a further dialog from FrmBuildingDimensions.Factory may be shown.
 */
#region Using

using MelteRio.BL.Countries;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.BL.LoadServices;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace StatUs.UI.Views
{
  /// <summary>
  /// The result code comes from btOk (OK) or btCancel (Cancel), and FrmWind_FormClosing can replace
  /// OK with Cancel before the caller sees it.
  /// </summary>
  public class FrmWind : Form
  {
    /// <summary>
    /// Shared by Rebuild and every change handler; it is true only inside Rebuild's body and is
    /// cleared again in Rebuild's finally block.
    /// </summary>
    private bool updating;

    public FrmWind(CommonData cData)
    {
      try
      {
        // Must run before Rebuild so the controls exist; it also attaches the change handlers, so
        // they are live before CommonData is assigned.
        InitializeComponent();
        // Works on a deep copy so edits never reach the caller's data; the caller reads the result
        // back through CommonData after the dialog closes.
        CommonData = BinarySerializer.DeepCopy(cData);
        ControlMethods.AutoHeightButtons(pnByNormative);
        ControlMethods.AutoHeightButtons(pnByUser);
        // Runs only after CommonData is assigned, because WindData and IsModeIn read through it.
        Rebuild();
      }
      catch (Exception e)
      {
        // The failure is reported and the form is still created; if it happened before the
        // assignment, CommonData stays null.
        Error(e);
      }
    }

    public CommonData CommonData { get; }

    /// <summary>
    /// Not cached: each read goes through CommonData, so handler writes and Rebuild reads always
    /// reach the same copied object.
    /// </summary>
    public WindData WindData => CommonData.WindData;

    private void Rebuild()
    {
      try
      {
        // The inner catch reports errors from the value assignments, and the outer finally still
        // unlocks the window and clears the flag afterwards.
        try
        {
          // A call that arrives while a rebuild is already running is dropped.
          if (updating)
          {
            // This return still passes through the outer finally, which unlocks the window and
            // sets updating to false.
            return;
          }

          // Redraw of the form stays frozen while many controls change visibility and value at
          // once, and the finally block always releases it with IntPtr.Zero, even on early return
          // or exception.
          LockWindowUpdate(Handle);
          // Setting Checked, SelectedIndex and Value below raises the change handlers; each
          // handler checks this flag and returns, so it neither writes control values back into
          // WindData nor starts another Rebuild.
          updating = true;
          // The HasFlag tests below are true when every bit of country.Country is set in a
          // standard's Countries value.
          var country = CountryModel.Factory(CommonData);
          var isCalculated = IsModeIn(WindMode.ByUserWindCalc, WindMode.ByUserWindCalcAndDeflect);
          // ByUserWindCalcAndDeflect makes both isCalculated and isNormative true, so that mode
          // shows the union of the two manual field sets.
          var isNormative = IsModeIn(WindMode.ByUserWindDeflect, WindMode.ByUserWindCalcAndDeflect);
          var byCoefAero = WindData.Mode == WindMode.ByUserCoefAero;
          // Example: Mode ByUserWindCalc with PlusAndMinus gives isCalculated true, isNormative
          // false, byCoefAero false, isMinusPlus true, so gbByUser shows both calculated fields
          // and hides both normative fields, while gbByNormative and the coefficient fields stay
          // hidden.
          var isMinusPlus = WindData.PlusMinusMode == WindPlusMinusMode.PlusAndMinus;

          // Each standard's two buttons are shown only when the current country is among that
          // standard's flagged countries.
          btWindSP20.Visible = btWindSP20_CoefAero.Visible = new SP20_13330_2016().Countries.HasFlag(country.Country);

          btWindSPRK_506_19.Visible = btWindSPRK_506_19_CoefAero.Visible = new SPRK_506_19_2012().Countries.HasFlag(country.Country);

          // Hidden buttons are left unchecked, so a standard that does not apply to this country
          // can never show a stale checked state.
          if (new SP20_13330_2016().Countries.HasFlag(country.Country))
          {
            btWindSP20.Checked = WindData.Mode == WindMode.BySNIP;
            btWindSP20_CoefAero.Checked = byCoefAero;
          }

          if (new SPRK_506_19_2012().Countries.HasFlag(country.Country))
          {
            btWindSPRK_506_19.Checked = WindData.Mode == WindMode.BySNIP;
            btWindSPRK_506_19_CoefAero.Checked = byCoefAero;
          }

          // District, land type and coefficient inputs apply to both code-based modes.
          gbByNormative.Visible = IsModeIn(WindMode.BySNIP, WindMode.ByUserCoefAero);

          // At most one of these four is true for a given Mode; in the two code-based modes all
          // four end up unchecked.
          btWindCalc.Checked = WindData.Mode == WindMode.ByUserWindCalc;
          btWindNorm.Checked = WindData.Mode == WindMode.ByUserWindDeflect;
          btWindCalcAndNorm.Checked = WindData.Mode == WindMode.ByUserWindCalcAndDeflect;
          btWindOff.Checked = WindData.Mode == WindMode.Off;
          ControlMethods.SetChecked(gbMode);

          // The sign group is shown for every mode except ByNormative and None.
          gbMinusPlusMode.Visible = isCalculated | isNormative | byCoefAero;
          // These are set even while the group is hidden, so the earlier choice reappears when a
          // manual or coefficient mode is picked again.
          btPlusAndMinus.Checked = WindData.PlusMinusMode == WindPlusMinusMode.PlusAndMinus;
          btPlusEqualMinus.Checked = WindData.PlusMinusMode == WindPlusMinusMode.PlusEqualMinus;
          btOnlyMinus.Checked = WindData.PlusMinusMode == WindPlusMinusMode.OnlyMinus;
          ControlMethods.SetChecked(gbMinusPlusMode);

          lbCoefAero.Visible = nudCoefAero.Visible = byCoefAero;
          // The separate positive coefficient only matters when positive and negative pressure are
          // entered separately.
          lbCoefAero_Plus.Visible = nudCoefAero_Plus.Visible = byCoefAero & isMinusPlus;

          // The WindDistrict and WindLand enum values must line up one to one with the combo item
          // order ("Ia", "I", ... and "A", "B", "C"), because the index is used directly as the
          // enum value both here and in the change handlers.
          cbWindDistrict.SelectedIndex = (int)WindData.District;
          // Example: a District whose int value is 2 selects the third item, "II".
          cbWindLand.SelectedIndex = (int)WindData.Land;
          // Stored doubles become decimals for the up-down controls. A value outside the control's
          // range can throw, and that is caught and reported below.
          nudCoefAero.Value = (decimal)WindData.InputCoefAero;
          // Both coefficients are pushed even when hidden, so a later switch of sign mode shows
          // the stored value rather than a default.
          nudCoefAero_Plus.Value = (decimal)WindData.InputCoefAero_Plus;

          // The manual value group is shown only for the three manual entry modes.
          gbByUser.Visible = isCalculated | isNormative;

          lbWindCalc.Visible = nudWindCalc.Visible = isCalculated;
          // The positive manual value needs its own field only in PlusMinus mode. The same rule is
          // applied to the normative values below.
          lbWindCalc_Plus.Visible = nudWindCalc_Plus.Visible = isCalculated & isMinusPlus;

          lbWindNorm.Visible = nudWindNorm.Visible = isNormative;
          lbWindNorm_Plus.Visible = nudWindNorm_Plus.Visible = isNormative & isMinusPlus;

          nudWindCalc.Value = (decimal)WindData.InputWindCalc;
          nudWindCalc_Plus.Value = (decimal)WindData.InputWindCalc_Plus;
          nudWindNorm.Value = (decimal)WindData.InputWindNorm;
          nudWindNorm_Plus.Value = (decimal)WindData.InputWindNorm_Plus;

        }
        catch (Exception ex)
        {
          // Errors are reported here and not rethrown, so the handler that called Rebuild carries
          // on and the form stays open.
          Error(ex);
        }
      }
      finally
      {
        // IntPtr.Zero unlocks whichever window is currently locked.
        LockWindowUpdate(IntPtr.Zero);
        updating = false;
      }
    }

    [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
    private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

    // Without user32 (Mono) the window just paints while it is rebuilt.
    private static bool LockWindowUpdate(IntPtr hWndLock)
    {
        // Only the two library-loading failures become false; any other exception from the call
        // propagates to the caller's catch.
        try { return NativeLockWindowUpdate(hWndLock); }
        catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return false; }
    }

    /// <summary>
    /// When the owner is an IWorkForm, its file getter goes along with the report. If reporting
    /// itself fails, the failure is shown as a plain message so the dialog does not crash.
    /// </summary>
    private void Error(Exception ex)
    {
      try
      {
        // The owner's GetFile goes in as a delegate, not as its result; with any other owner, or
        // none, a null Action<string> is passed, which selects a different Report overload.
        if (Owner is IWorkForm) BugService.Report(this, ex, new Func<StatUsFile>(((IWorkForm)Owner).GetFile));
        else BugService.Report(this, ex, (Action<string>)null);
      }
      catch (Exception ex2)
      {
        MessageService.Error(ex2.ToString());
      }
    }

    /// <summary>
    /// Both standards' plain buttons map to the same ByNormative mode, and both coefficient buttons
    /// map to ByCoefAero. The country decides which pair is visible.
    /// </summary>
    private void btWindSP20_CheckedChanged(object sender, EventArgs e) => SetByNormative();
    /// <summary>
    /// None of these handlers reads the sender's Checked value, so they run on the uncheck event as
    /// well as the check event; the updating guard only stops calls raised inside Rebuild.
    /// </summary>
    private void btWindSP20_CoefAero_CheckedChanged(object sender, EventArgs e) => SetByCoefAero();
    private void btWindSPRK_506_19_CheckedChanged(object sender, EventArgs e) => SetByNormative();
    private void btWindSPRK_506_19_CoefAero_CheckedChanged(object sender, EventArgs e) => SetByCoefAero();

    /// <summary>
    /// Changes the mode in WindData first, then rebuilds the view from it. WindData is the single
    /// source of truth for what the controls show.
    /// </summary>
    private void SetByNormative()
    {
      try
      {
        if (updating)
        {
          return;
        }

        // The mode is stored before Rebuild, since Rebuild derives every checked state and
        // visibility from it.
        WindData.Mode = WindMode.BySNIP;
        Rebuild();
      }
      catch (Exception e)
      {
        Error(e);
      }
    }

    private void SetByCoefAero()
    {
      try
      {
        if (updating)
        {
          return;
        }

        WindData.Mode = WindMode.ByUserCoefAero;
        Rebuild();
      }
      catch (Exception e)
      {
        Error(e);
      }
    }

    private void btWindCalc_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        // Only Mode changes; District, Land and the coefficients stay in WindData when a
        // code-based mode is left.
        WindData.Mode = WindMode.ByUserWindCalc;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void btWindNorm_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        WindData.Mode = WindMode.ByUserWindDeflect;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void btWindCalcAndNorm_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        WindData.Mode = WindMode.ByUserWindCalcAndDeflect;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void btWindOff_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        // Off keeps every input value; Rebuild just hides gbMinusPlusMode, gbByNormative and
        // gbByUser.
        WindData.Mode = WindMode.Off;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void btPlusAndMinus_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        // The sign mode only decides which _Plus fields Rebuild shows; the stored _Plus values are
        // kept unchanged.
        WindData.PlusMinusMode = WindPlusMinusMode.PlusAndMinus;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void btPlusEqualMinus_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        WindData.PlusMinusMode = WindPlusMinusMode.PlusEqualMinus;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void btOnlyMinus_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        WindData.PlusMinusMode = WindPlusMinusMode.OnlyMinus;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        // Guards against the handler being wired to something other than a combo box, so the index
        // cast below is always taken from the control that fired.
        if (!(sender is ComboBox comboBox))
        {
          return;
        }

        // SelectedIndex is -1 when nothing is selected, and the cast turns that into an enum value
        // without any check.
        WindData.District = (WindDistrict)comboBox.SelectedIndex;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        if (!(sender is ComboBox comboBox))
        {
          return;
        }

        WindData.Land = (WindLand)comboBox.SelectedIndex;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void nudCoefAero_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        // Only the control that raised the event is read, so one handler cannot pick up another
        // field's value.
        if (!(sender is FNumericUpDown nudCoefAero))
        {
          return;
        }

        // Value is a decimal and is stored as double; Rebuild converts it back, so 0.8 entered
        // here displays again as 0.8.
        WindData.InputCoefAero = (double)nudCoefAero.Value;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void nudCoefAero_Plus_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        if (!(sender is FNumericUpDown nudCoefAero_Plus))
        {
          return;
        }

        WindData.InputCoefAero_Plus = (double)nudCoefAero_Plus.Value;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void nudWindCalc_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        if (!(sender is FNumericUpDown nudWindCalc))
        {
          return;
        }

        WindData.InputWindCalc = (double)nudWindCalc.Value;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void nudWindCalc_Plus_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        if (!(sender is FNumericUpDown nudWindCalc_Plus))
        {
          return;
        }

        WindData.InputWindCalc_Plus = (double)nudWindCalc_Plus.Value;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void nudWindNorm_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        if (!(sender is FNumericUpDown nudWindNorm))
        {
          return;
        }

        WindData.InputWindNorm = (double)nudWindNorm.Value;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    private void nudWindNorm_Plus_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (updating)
        {
          return;
        }

        if (!(sender is FNumericUpDown nudWindNorm_Plus))
        {
          return;
        }

        WindData.InputWindNorm_Plus = (double)nudWindNorm_Plus.Value;
        Rebuild();
      }
      catch (Exception e3)
      {
        Error(e3);
      }
    }

    /// <summary>
    /// Validation covers whatever the current mode requires. On failure the result is forced to
    /// Cancel so the caller treats the data as not accepted.
    /// </summary>
    private void FrmWind_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        // Validation runs on every close, including Cancel and the window's close box, so
        // incomplete data raises the question below in those cases too.
        var service = WindService.Factory(CommonData);
        if (!service.IsValidate)
        {
          DialogResult = DialogResult.Cancel;
          var format = new System.Text.StringBuilder();
          format.Append("Не все поля заполнены.\n");
          format.Append("\n");
          format.Append("Заполните все поля и повторите попытку.\n");
          format.Append("\n");
          format.Append("Нажмите \"Да\" чтобы продолжить заполнять поля в текущем окне,\n");
          format.Append("Нажмите \"Нет\" чтобы выйти из текущего окна без сохранения данных.\n");
          format.Append("\n");
          format.Append("Продолжить заполнять поля?");

          // Yes keeps the dialog open for more editing. No lets it close with the Cancel result.
          if (MessageService.Question(format.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            e.Cancel = true;
          }
        }

        // The factory may return no view, and then nothing is shown. A returned view is disposed
        // once its modal dialog ends.
        if (!e.Cancel && DialogResult == DialogResult.OK && FrmBuildingDimensions.Factory(service, CommonData) is { } view)
        {
          using (view)
          {
            // ShowDialog blocks this handler, with this form as owner, until the second dialog
            // closes.
            if (view.ShowDialog(this) == DialogResult.OK)
            {
            }
          }
        }
      }
      catch (Exception e2)
      {
        // An exception here leaves e.Cancel unset, so the form still closes after the report.
        Error(e2);
      }
    }

    /// <summary>
    /// The base Form.Dispose also disposes the child controls created in InitializeComponent.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Suspend/ResumeLayout and BeginInit/EndInit bracket the property assignments so layout and
    /// numeric setup are settled once at the end; btOk is the AcceptButton with result OK, so Enter
    /// closes the form with OK and runs the validation in FrmWind_FormClosing.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWind));
      pnOkCancel = new FlowLayoutPanel();
      btCancel = new Button();
      btOk = new Button();
      btWindOff = new RadioButton();
      btWindSP20 = new RadioButton();
      gbMode = new GroupBox();
      btWindCalcAndNorm = new RadioButton();
      btWindNorm = new RadioButton();
      btWindCalc = new RadioButton();
      btWindSPRK_506_19_CoefAero = new RadioButton();
      btWindSPRK_506_19 = new RadioButton();
      btWindSP20_CoefAero = new RadioButton();
      gbByUser = new GroupBox();
      pnByUser = new TableLayoutPanel();
      nudWindCalc_Plus = new FNumericUpDown();
      nudWindCalc = new FNumericUpDown();
      lbWindNorm_Plus = new FButton();
      lbWindNorm = new FButton();
      lbWindCalc_Plus = new FButton();
      lbWindCalc = new FButton();
      nudWindNorm_Plus = new FNumericUpDown();
      nudWindNorm = new FNumericUpDown();
      gbByNormative = new GroupBox();
      pnByNormative = new TableLayoutPanel();
      lbCoefAero_Plus = new FButton();
      lbCoefAero = new FButton();
      lbWindLand = new FButton();
      lbWindDistrict = new FButton();
      nudCoefAero_Plus = new FNumericUpDown();
      cbWindLand = new ComboBoxTextAlign();
      cbWindDistrict = new ComboBoxTextAlign();
      nudCoefAero = new FNumericUpDown();
      gbMinusPlusMode = new GroupBox();
      btOnlyMinus = new RadioButton();
      btPlusEqualMinus = new RadioButton();
      btPlusAndMinus = new RadioButton();
      pnMain = new TableLayoutPanel();
      pnOkCancel.SuspendLayout();
      gbMode.SuspendLayout();
      gbByUser.SuspendLayout();
      pnByUser.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)nudWindCalc_Plus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)nudWindCalc).BeginInit();
      ((System.ComponentModel.ISupportInitialize)nudWindNorm_Plus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)nudWindNorm).BeginInit();
      gbByNormative.SuspendLayout();
      pnByNormative.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)nudCoefAero_Plus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)nudCoefAero).BeginInit();
      gbMinusPlusMode.SuspendLayout();
      pnMain.SuspendLayout();
      SuspendLayout();
      // 
      // pnOkCancel
      // 
      pnOkCancel.AutoSize = true;
      pnOkCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      pnOkCancel.Controls.Add(btCancel);
      pnOkCancel.Controls.Add(btOk);
      pnOkCancel.Dock = DockStyle.Bottom;
      pnOkCancel.FlowDirection = FlowDirection.RightToLeft;
      pnOkCancel.Location = new System.Drawing.Point(0, 883);
      pnOkCancel.Name = "pnOkCancel";
      pnOkCancel.Padding = new Padding(3);
      pnOkCancel.Size = new System.Drawing.Size(367, 40);
      pnOkCancel.TabIndex = 2;
      // 
      // btCancel
      // 
      btCancel.AutoSize = true;
      btCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      btCancel.DialogResult = DialogResult.Cancel;
      btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      btCancel.FlatStyle = FlatStyle.Flat;
      btCancel.Location = new System.Drawing.Point(294, 6);
      btCancel.Name = "btCancel";
      btCancel.Size = new System.Drawing.Size(64, 28);
      btCancel.TabIndex = 1;
      btCancel.Text = "Отмена";
      btCancel.UseVisualStyleBackColor = false;
      // 
      // btOk
      // 
      btOk.AutoSize = true;
      btOk.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      btOk.DialogResult = DialogResult.OK;
      btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      btOk.FlatStyle = FlatStyle.Flat;
      btOk.Location = new System.Drawing.Point(221, 6);
      btOk.Name = "btOk";
      btOk.Size = new System.Drawing.Size(67, 28);
      btOk.TabIndex = 0;
      btOk.Text = "    Ok    ";
      btOk.UseVisualStyleBackColor = false;
      // 
      // btWindOff
      // 
      btWindOff.AutoSize = true;
      btWindOff.Dock = DockStyle.Top;
      btWindOff.Image = Resources.WindOff;
      btWindOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btWindOff.Location = new System.Drawing.Point(3, 376);
      btWindOff.Name = "btWindOff";
      btWindOff.Padding = new Padding(10, 0, 0, 3);
      btWindOff.Size = new System.Drawing.Size(355, 51);
      btWindOff.TabIndex = 4;
      btWindOff.TabStop = true;
      btWindOff.Text = "Без учёта ветровой нагрузки";
      btWindOff.TextImageRelation = TextImageRelation.ImageBeforeText;
      btWindOff.UseVisualStyleBackColor = true;
      btWindOff.CheckedChanged += btWindOff_CheckedChanged;
      // 
      // btWindSP20
      // 
      btWindSP20.AutoSize = true;
      btWindSP20.Dock = DockStyle.Top;
      btWindSP20.Image = Resources.WindCalculated;
      btWindSP20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btWindSP20.Location = new System.Drawing.Point(3, 19);
      btWindSP20.Name = "btWindSP20";
      btWindSP20.Padding = new Padding(10, 0, 0, 3);
      btWindSP20.Size = new System.Drawing.Size(355, 51);
      btWindSP20.TabIndex = 5;
      btWindSP20.TabStop = true;
      btWindSP20.Text = "Расчёт по СП 20.13330.2016";
      btWindSP20.TextImageRelation = TextImageRelation.ImageBeforeText;
      btWindSP20.UseVisualStyleBackColor = true;
      btWindSP20.CheckedChanged += btWindSP20_CheckedChanged;
      // 
      // gbMode
      // 
      gbMode.AutoSize = true;
      gbMode.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      gbMode.Controls.Add(btWindOff);
      gbMode.Controls.Add(btWindCalcAndNorm);
      gbMode.Controls.Add(btWindNorm);
      gbMode.Controls.Add(btWindCalc);
      gbMode.Controls.Add(btWindSPRK_506_19_CoefAero);
      gbMode.Controls.Add(btWindSPRK_506_19);
      gbMode.Controls.Add(btWindSP20_CoefAero);
      gbMode.Controls.Add(btWindSP20);
      gbMode.Dock = DockStyle.Top;
      gbMode.ForeColor = System.Drawing.Color.WhiteSmoke;
      gbMode.Location = new System.Drawing.Point(3, 3);
      gbMode.Name = "gbMode";
      gbMode.Padding = new Padding(3, 3, 3, 10);
      gbMode.Size = new System.Drawing.Size(361, 437);
      gbMode.TabIndex = 6;
      gbMode.TabStop = false;
      gbMode.Text = "Выберите тип расчёта";
      // 
      // btWindCalcAndNorm
      // 
      btWindCalcAndNorm.AutoSize = true;
      btWindCalcAndNorm.Dock = DockStyle.Top;
      btWindCalcAndNorm.Image = Resources.WindFixedCalcAndDeflect;
      btWindCalcAndNorm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btWindCalcAndNorm.Location = new System.Drawing.Point(3, 325);
      btWindCalcAndNorm.Name = "btWindCalcAndNorm";
      btWindCalcAndNorm.Padding = new Padding(10, 0, 0, 3);
      btWindCalcAndNorm.Size = new System.Drawing.Size(355, 51);
      btWindCalcAndNorm.TabIndex = 9;
      btWindCalcAndNorm.TabStop = true;
      btWindCalcAndNorm.Text = "Ввод данных вручную\r\nРасчётные и нормативные значения";
      btWindCalcAndNorm.TextImageRelation = TextImageRelation.ImageBeforeText;
      btWindCalcAndNorm.UseVisualStyleBackColor = true;
      btWindCalcAndNorm.CheckedChanged += btWindCalcAndNorm_CheckedChanged;
      // 
      // btWindNorm
      // 
      btWindNorm.AutoSize = true;
      btWindNorm.Dock = DockStyle.Top;
      btWindNorm.Image = Resources.WindFixedDeflect;
      btWindNorm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btWindNorm.Location = new System.Drawing.Point(3, 274);
      btWindNorm.Name = "btWindNorm";
      btWindNorm.Padding = new Padding(10, 0, 0, 3);
      btWindNorm.Size = new System.Drawing.Size(355, 51);
      btWindNorm.TabIndex = 8;
      btWindNorm.TabStop = true;
      btWindNorm.Text = "Ввод данных вручную\r\nНормативные значения";
      btWindNorm.TextImageRelation = TextImageRelation.ImageBeforeText;
      btWindNorm.UseVisualStyleBackColor = true;
      btWindNorm.CheckedChanged += btWindNorm_CheckedChanged;
      // 
      // btWindCalc
      // 
      btWindCalc.AutoSize = true;
      btWindCalc.Dock = DockStyle.Top;
      btWindCalc.Image = Resources.WindFixed;
      btWindCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btWindCalc.Location = new System.Drawing.Point(3, 223);
      btWindCalc.Name = "btWindCalc";
      btWindCalc.Padding = new Padding(10, 0, 0, 3);
      btWindCalc.Size = new System.Drawing.Size(355, 51);
      btWindCalc.TabIndex = 6;
      btWindCalc.TabStop = true;
      btWindCalc.Text = "Ввод данных вручную\r\nРасчётные значения";
      btWindCalc.TextImageRelation = TextImageRelation.ImageBeforeText;
      btWindCalc.UseVisualStyleBackColor = true;
      btWindCalc.CheckedChanged += btWindCalc_CheckedChanged;
      // 
      // btWindSPRK_506_19_CoefAero
      // 
      btWindSPRK_506_19_CoefAero.AutoSize = true;
      btWindSPRK_506_19_CoefAero.Dock = DockStyle.Top;
      btWindSPRK_506_19_CoefAero.Image = Resources.WindFixedCoefAero;
      btWindSPRK_506_19_CoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btWindSPRK_506_19_CoefAero.Location = new System.Drawing.Point(3, 172);
      btWindSPRK_506_19_CoefAero.Name = "btWindSPRK_506_19_CoefAero";
      btWindSPRK_506_19_CoefAero.Padding = new Padding(10, 0, 0, 3);
      btWindSPRK_506_19_CoefAero.Size = new System.Drawing.Size(355, 51);
      btWindSPRK_506_19_CoefAero.TabIndex = 10;
      btWindSPRK_506_19_CoefAero.TabStop = true;
      btWindSPRK_506_19_CoefAero.Text = "Расчёт по СП РК 5.06-19-2012\r\nАэродинамический коэффициент вручную";
      btWindSPRK_506_19_CoefAero.TextImageRelation = TextImageRelation.ImageBeforeText;
      btWindSPRK_506_19_CoefAero.UseVisualStyleBackColor = true;
      btWindSPRK_506_19_CoefAero.CheckedChanged += btWindSPRK_506_19_CoefAero_CheckedChanged;
      // 
      // btWindSPRK_506_19
      // 
      btWindSPRK_506_19.AutoSize = true;
      btWindSPRK_506_19.Dock = DockStyle.Top;
      btWindSPRK_506_19.Image = Resources.WindCalculated;
      btWindSPRK_506_19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btWindSPRK_506_19.Location = new System.Drawing.Point(3, 121);
      btWindSPRK_506_19.Name = "btWindSPRK_506_19";
      btWindSPRK_506_19.Padding = new Padding(10, 0, 0, 3);
      btWindSPRK_506_19.Size = new System.Drawing.Size(355, 51);
      btWindSPRK_506_19.TabIndex = 7;
      btWindSPRK_506_19.TabStop = true;
      btWindSPRK_506_19.Text = "Расчёт по СП РК 5.06-19-2012";
      btWindSPRK_506_19.TextImageRelation = TextImageRelation.ImageBeforeText;
      btWindSPRK_506_19.UseVisualStyleBackColor = true;
      btWindSPRK_506_19.CheckedChanged += btWindSPRK_506_19_CheckedChanged;
      // 
      // btWindSP20_CoefAero
      // 
      btWindSP20_CoefAero.AutoSize = true;
      btWindSP20_CoefAero.Dock = DockStyle.Top;
      btWindSP20_CoefAero.Image = Resources.WindFixedCoefAero;
      btWindSP20_CoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btWindSP20_CoefAero.Location = new System.Drawing.Point(3, 70);
      btWindSP20_CoefAero.Name = "btWindSP20_CoefAero";
      btWindSP20_CoefAero.Padding = new Padding(10, 0, 0, 3);
      btWindSP20_CoefAero.Size = new System.Drawing.Size(355, 51);
      btWindSP20_CoefAero.TabIndex = 9;
      btWindSP20_CoefAero.TabStop = true;
      btWindSP20_CoefAero.Text = "Расчёт по СП 20.13330.2016\r\nАэродинамический коэффициент вручную";
      btWindSP20_CoefAero.TextImageRelation = TextImageRelation.ImageBeforeText;
      btWindSP20_CoefAero.UseVisualStyleBackColor = true;
      btWindSP20_CoefAero.CheckedChanged += btWindSP20_CoefAero_CheckedChanged;
      // 
      // gbByUser
      // 
      gbByUser.AutoSize = true;
      gbByUser.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      gbByUser.Controls.Add(pnByUser);
      gbByUser.Dock = DockStyle.Top;
      gbByUser.ForeColor = System.Drawing.Color.WhiteSmoke;
      gbByUser.Location = new System.Drawing.Point(3, 761);
      gbByUser.Name = "gbByUser";
      gbByUser.Size = new System.Drawing.Size(361, 119);
      gbByUser.TabIndex = 10;
      gbByUser.TabStop = false;
      gbByUser.Text = "Данные для расчёта";
      // 
      // pnByUser
      // 
      pnByUser.AutoSize = true;
      pnByUser.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      pnByUser.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      pnByUser.ColumnCount = 2;
      pnByUser.ColumnStyles.Add(new ColumnStyle());
      pnByUser.ColumnStyles.Add(new ColumnStyle());
      pnByUser.Controls.Add(nudWindCalc_Plus, 1, 1);
      pnByUser.Controls.Add(nudWindCalc, 1, 0);
      pnByUser.Controls.Add(lbWindNorm_Plus, 0, 3);
      pnByUser.Controls.Add(lbWindNorm, 0, 2);
      pnByUser.Controls.Add(lbWindCalc_Plus, 0, 1);
      pnByUser.Controls.Add(lbWindCalc, 0, 0);
      pnByUser.Controls.Add(nudWindNorm_Plus, 1, 3);
      pnByUser.Controls.Add(nudWindNorm, 1, 2);
      pnByUser.Dock = DockStyle.Top;
      pnByUser.Location = new System.Drawing.Point(3, 19);
      pnByUser.Name = "pnByUser";
      pnByUser.Padding = new Padding(0, 1, 0, 0);
      pnByUser.RowCount = 4;
      pnByUser.RowStyles.Add(new RowStyle());
      pnByUser.RowStyles.Add(new RowStyle());
      pnByUser.RowStyles.Add(new RowStyle());
      pnByUser.RowStyles.Add(new RowStyle());
      pnByUser.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      pnByUser.Size = new System.Drawing.Size(355, 97);
      pnByUser.TabIndex = 8;
      // 
      // nudWindCalc_Plus
      // 
      nudWindCalc_Plus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      nudWindCalc_Plus.AutoSize = true;
      nudWindCalc_Plus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      nudWindCalc_Plus.DecimalPlacesMax = 3;
      nudWindCalc_Plus.ForeColor = System.Drawing.Color.Gainsboro;
      nudWindCalc_Plus.InterceptArrowKeys = false;
      nudWindCalc_Plus.Location = new System.Drawing.Point(175, 25);
      nudWindCalc_Plus.Margin = new Padding(0, 0, 1, 1);
      nudWindCalc_Plus.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      nudWindCalc_Plus.MeasureUnit = "кН/м²";
      nudWindCalc_Plus.Name = "nudWindCalc_Plus";
      nudWindCalc_Plus.Size = new System.Drawing.Size(179, 23);
      nudWindCalc_Plus.TabIndex = 1233;
      nudWindCalc_Plus.TextAlign = HorizontalAlignment.Center;
      nudWindCalc_Plus.ToolTipText = "";
      nudWindCalc_Plus.ValueChanged += nudWindCalc_Plus_ValueChanged;
      // 
      // nudWindCalc
      // 
      nudWindCalc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      nudWindCalc.AutoSize = true;
      nudWindCalc.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      nudWindCalc.DecimalPlacesMax = 3;
      nudWindCalc.ForeColor = System.Drawing.Color.Gainsboro;
      nudWindCalc.InterceptArrowKeys = false;
      nudWindCalc.Location = new System.Drawing.Point(175, 1);
      nudWindCalc.Margin = new Padding(0, 0, 1, 1);
      nudWindCalc.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      nudWindCalc.MeasureUnit = "кН/м²";
      nudWindCalc.Name = "nudWindCalc";
      nudWindCalc.Size = new System.Drawing.Size(179, 23);
      nudWindCalc.TabIndex = 1232;
      nudWindCalc.TextAlign = HorizontalAlignment.Center;
      nudWindCalc.ToolTipText = "";
      nudWindCalc.ValueChanged += nudWindCalc_ValueChanged;
      // 
      // lbWindNorm_Plus
      // 
      lbWindNorm_Plus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      lbWindNorm_Plus.BorderColor = System.Drawing.Color.Black;
      lbWindNorm_Plus.BorderStyle = BorderStyle.None;
      lbWindNorm_Plus.Checked = false;
      lbWindNorm_Plus.Dock = DockStyle.Top;
      lbWindNorm_Plus.EditButtonVisible = false;
      lbWindNorm_Plus.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      lbWindNorm_Plus.Image = null;
      lbWindNorm_Plus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbWindNorm_Plus.IsButton = false;
      lbWindNorm_Plus.IsProgressive = false;
      lbWindNorm_Plus.Location = new System.Drawing.Point(1, 73);
      lbWindNorm_Plus.Margin = new Padding(1, 0, 1, 1);
      lbWindNorm_Plus.Name = "lbWindNorm_Plus";
      lbWindNorm_Plus.OpeningControls = null;
      lbWindNorm_Plus.Size = new System.Drawing.Size(173, 23);
      lbWindNorm_Plus.TabIndex = 1231;
      lbWindNorm_Plus.TabStop = false;
      lbWindNorm_Plus.Text = "Норм. ветер +";
      lbWindNorm_Plus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbWindNorm_Plus.ToolTipText = "";
      lbWindNorm_Plus.Visible = false;
      // 
      // lbWindNorm
      // 
      lbWindNorm.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      lbWindNorm.BorderColor = System.Drawing.Color.Black;
      lbWindNorm.BorderStyle = BorderStyle.None;
      lbWindNorm.Checked = false;
      lbWindNorm.Dock = DockStyle.Top;
      lbWindNorm.EditButtonVisible = false;
      lbWindNorm.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      lbWindNorm.Image = null;
      lbWindNorm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbWindNorm.IsButton = false;
      lbWindNorm.IsProgressive = false;
      lbWindNorm.Location = new System.Drawing.Point(1, 49);
      lbWindNorm.Margin = new Padding(1, 0, 1, 1);
      lbWindNorm.Name = "lbWindNorm";
      lbWindNorm.OpeningControls = null;
      lbWindNorm.Size = new System.Drawing.Size(173, 23);
      lbWindNorm.TabIndex = 1230;
      lbWindNorm.TabStop = false;
      lbWindNorm.Text = "Норм. ветер -";
      lbWindNorm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbWindNorm.ToolTipText = "";
      lbWindNorm.Visible = false;
      // 
      // lbWindCalc_Plus
      // 
      lbWindCalc_Plus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      lbWindCalc_Plus.BorderColor = System.Drawing.Color.Black;
      lbWindCalc_Plus.BorderStyle = BorderStyle.None;
      lbWindCalc_Plus.Checked = false;
      lbWindCalc_Plus.Dock = DockStyle.Top;
      lbWindCalc_Plus.EditButtonVisible = false;
      lbWindCalc_Plus.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      lbWindCalc_Plus.Image = null;
      lbWindCalc_Plus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
      lbWindCalc_Plus.IsButton = false;
      lbWindCalc_Plus.IsProgressive = false;
      lbWindCalc_Plus.Location = new System.Drawing.Point(1, 25);
      lbWindCalc_Plus.Margin = new Padding(1, 0, 1, 1);
      lbWindCalc_Plus.Name = "lbWindCalc_Plus";
      lbWindCalc_Plus.OpeningControls = null;
      lbWindCalc_Plus.Size = new System.Drawing.Size(173, 23);
      lbWindCalc_Plus.TabIndex = 1179;
      lbWindCalc_Plus.TabStop = false;
      lbWindCalc_Plus.Text = "Расч. ветер +";
      lbWindCalc_Plus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbWindCalc_Plus.ToolTipText = "";
      // 
      // lbWindCalc
      // 
      lbWindCalc.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      lbWindCalc.BorderColor = System.Drawing.Color.Black;
      lbWindCalc.BorderStyle = BorderStyle.None;
      lbWindCalc.Checked = false;
      lbWindCalc.Dock = DockStyle.Top;
      lbWindCalc.EditButtonVisible = false;
      lbWindCalc.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      lbWindCalc.Image = null;
      lbWindCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
      lbWindCalc.IsButton = false;
      lbWindCalc.IsProgressive = false;
      lbWindCalc.Location = new System.Drawing.Point(1, 1);
      lbWindCalc.Margin = new Padding(1, 0, 1, 1);
      lbWindCalc.Name = "lbWindCalc";
      lbWindCalc.OpeningControls = null;
      lbWindCalc.Size = new System.Drawing.Size(173, 23);
      lbWindCalc.TabIndex = 1178;
      lbWindCalc.TabStop = false;
      lbWindCalc.Text = "Расч. ветер -";
      lbWindCalc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbWindCalc.ToolTipText = "";
      // 
      // nudWindNorm_Plus
      // 
      nudWindNorm_Plus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      nudWindNorm_Plus.AutoSize = true;
      nudWindNorm_Plus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      nudWindNorm_Plus.DecimalPlacesMax = 3;
      nudWindNorm_Plus.ForeColor = System.Drawing.Color.Gainsboro;
      nudWindNorm_Plus.InterceptArrowKeys = false;
      nudWindNorm_Plus.Location = new System.Drawing.Point(175, 73);
      nudWindNorm_Plus.Margin = new Padding(0, 0, 1, 1);
      nudWindNorm_Plus.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      nudWindNorm_Plus.MeasureUnit = "кН/м²";
      nudWindNorm_Plus.Name = "nudWindNorm_Plus";
      nudWindNorm_Plus.Size = new System.Drawing.Size(179, 23);
      nudWindNorm_Plus.TabIndex = 1177;
      nudWindNorm_Plus.TextAlign = HorizontalAlignment.Center;
      nudWindNorm_Plus.ToolTipText = "";
      nudWindNorm_Plus.ValueChanged += nudWindNorm_Plus_ValueChanged;
      // 
      // nudWindNorm
      // 
      nudWindNorm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      nudWindNorm.AutoSize = true;
      nudWindNorm.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      nudWindNorm.DecimalPlacesMax = 3;
      nudWindNorm.ForeColor = System.Drawing.Color.Gainsboro;
      nudWindNorm.InterceptArrowKeys = false;
      nudWindNorm.Location = new System.Drawing.Point(175, 49);
      nudWindNorm.Margin = new Padding(0, 0, 1, 1);
      nudWindNorm.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      nudWindNorm.MeasureUnit = "кН/м²";
      nudWindNorm.Name = "nudWindNorm";
      nudWindNorm.Size = new System.Drawing.Size(179, 23);
      nudWindNorm.TabIndex = 1172;
      nudWindNorm.TextAlign = HorizontalAlignment.Center;
      nudWindNorm.ToolTipText = "";
      nudWindNorm.ValueChanged += nudWindNorm_ValueChanged;
      // 
      // gbByNormative
      // 
      gbByNormative.AutoSize = true;
      gbByNormative.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      gbByNormative.Controls.Add(pnByNormative);
      gbByNormative.Dock = DockStyle.Top;
      gbByNormative.ForeColor = System.Drawing.Color.WhiteSmoke;
      gbByNormative.Location = new System.Drawing.Point(3, 634);
      gbByNormative.Name = "gbByNormative";
      gbByNormative.Size = new System.Drawing.Size(361, 121);
      gbByNormative.TabIndex = 9;
      gbByNormative.TabStop = false;
      gbByNormative.Text = "Данные для расчёта";
      // 
      // pnByNormative
      // 
      pnByNormative.AutoSize = true;
      pnByNormative.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      pnByNormative.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      pnByNormative.ColumnCount = 2;
      pnByNormative.ColumnStyles.Add(new ColumnStyle());
      pnByNormative.ColumnStyles.Add(new ColumnStyle());
      pnByNormative.Controls.Add(lbCoefAero_Plus, 0, 3);
      pnByNormative.Controls.Add(lbCoefAero, 0, 2);
      pnByNormative.Controls.Add(lbWindLand, 0, 1);
      pnByNormative.Controls.Add(lbWindDistrict, 0, 0);
      pnByNormative.Controls.Add(nudCoefAero_Plus, 1, 3);
      pnByNormative.Controls.Add(cbWindLand, 1, 1);
      pnByNormative.Controls.Add(cbWindDistrict, 1, 0);
      pnByNormative.Controls.Add(nudCoefAero, 1, 2);
      pnByNormative.Dock = DockStyle.Top;
      pnByNormative.Location = new System.Drawing.Point(3, 19);
      pnByNormative.Name = "pnByNormative";
      pnByNormative.RowCount = 4;
      pnByNormative.RowStyles.Add(new RowStyle());
      pnByNormative.RowStyles.Add(new RowStyle());
      pnByNormative.RowStyles.Add(new RowStyle());
      pnByNormative.RowStyles.Add(new RowStyle());
      pnByNormative.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      pnByNormative.Size = new System.Drawing.Size(355, 99);
      pnByNormative.TabIndex = 8;
      // 
      // lbCoefAero_Plus
      // 
      lbCoefAero_Plus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      lbCoefAero_Plus.BorderColor = System.Drawing.Color.Black;
      lbCoefAero_Plus.BorderStyle = BorderStyle.None;
      lbCoefAero_Plus.Checked = false;
      lbCoefAero_Plus.Dock = DockStyle.Top;
      lbCoefAero_Plus.EditButtonVisible = false;
      lbCoefAero_Plus.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      lbCoefAero_Plus.Image = null;
      lbCoefAero_Plus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbCoefAero_Plus.IsButton = false;
      lbCoefAero_Plus.IsProgressive = false;
      lbCoefAero_Plus.Location = new System.Drawing.Point(1, 75);
      lbCoefAero_Plus.Margin = new Padding(1, 0, 1, 1);
      lbCoefAero_Plus.Name = "lbCoefAero_Plus";
      lbCoefAero_Plus.OpeningControls = null;
      lbCoefAero_Plus.Size = new System.Drawing.Size(173, 23);
      lbCoefAero_Plus.TabIndex = 1231;
      lbCoefAero_Plus.TabStop = false;
      lbCoefAero_Plus.Text = "Аэро коэф. +";
      lbCoefAero_Plus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbCoefAero_Plus.ToolTipText = "";
      lbCoefAero_Plus.Visible = false;
      // 
      // lbCoefAero
      // 
      lbCoefAero.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      lbCoefAero.BorderColor = System.Drawing.Color.Black;
      lbCoefAero.BorderStyle = BorderStyle.None;
      lbCoefAero.Checked = false;
      lbCoefAero.Dock = DockStyle.Top;
      lbCoefAero.EditButtonVisible = false;
      lbCoefAero.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      lbCoefAero.Image = null;
      lbCoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbCoefAero.IsButton = false;
      lbCoefAero.IsProgressive = false;
      lbCoefAero.Location = new System.Drawing.Point(1, 51);
      lbCoefAero.Margin = new Padding(1, 0, 1, 1);
      lbCoefAero.Name = "lbCoefAero";
      lbCoefAero.OpeningControls = null;
      lbCoefAero.Size = new System.Drawing.Size(173, 23);
      lbCoefAero.TabIndex = 1230;
      lbCoefAero.TabStop = false;
      lbCoefAero.Text = "Аэро коэф. -";
      lbCoefAero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbCoefAero.ToolTipText = "";
      lbCoefAero.Visible = false;
      // 
      // lbWindLand
      // 
      lbWindLand.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      lbWindLand.BorderColor = System.Drawing.Color.Black;
      lbWindLand.BorderStyle = BorderStyle.None;
      lbWindLand.Checked = false;
      lbWindLand.Dock = DockStyle.Top;
      lbWindLand.EditButtonVisible = false;
      lbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      lbWindLand.Image = null;
      lbWindLand.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
      lbWindLand.IsButton = false;
      lbWindLand.IsProgressive = false;
      lbWindLand.Location = new System.Drawing.Point(1, 26);
      lbWindLand.Margin = new Padding(1, 0, 1, 1);
      lbWindLand.Name = "lbWindLand";
      lbWindLand.OpeningControls = null;
      lbWindLand.Size = new System.Drawing.Size(173, 24);
      lbWindLand.TabIndex = 1179;
      lbWindLand.TabStop = false;
      lbWindLand.Text = "Тип местности";
      lbWindLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbWindLand.ToolTipText = "";
      // 
      // lbWindDistrict
      // 
      lbWindDistrict.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      lbWindDistrict.BorderColor = System.Drawing.Color.Black;
      lbWindDistrict.BorderStyle = BorderStyle.None;
      lbWindDistrict.Checked = false;
      lbWindDistrict.Dock = DockStyle.Top;
      lbWindDistrict.EditButtonVisible = false;
      lbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      lbWindDistrict.Image = null;
      lbWindDistrict.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
      lbWindDistrict.IsButton = false;
      lbWindDistrict.IsProgressive = false;
      lbWindDistrict.Location = new System.Drawing.Point(1, 1);
      lbWindDistrict.Margin = new Padding(1);
      lbWindDistrict.Name = "lbWindDistrict";
      lbWindDistrict.OpeningControls = null;
      lbWindDistrict.Size = new System.Drawing.Size(173, 24);
      lbWindDistrict.TabIndex = 1178;
      lbWindDistrict.TabStop = false;
      lbWindDistrict.Text = "Ветровой район";
      lbWindDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbWindDistrict.ToolTipText = "";
      // 
      // nudCoefAero_Plus
      // 
      nudCoefAero_Plus.AutoSize = true;
      nudCoefAero_Plus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      nudCoefAero_Plus.DecimalPlacesMax = 3;
      nudCoefAero_Plus.Dock = DockStyle.Top;
      nudCoefAero_Plus.ForeColor = System.Drawing.Color.Gainsboro;
      nudCoefAero_Plus.InterceptArrowKeys = false;
      nudCoefAero_Plus.Location = new System.Drawing.Point(175, 75);
      nudCoefAero_Plus.Margin = new Padding(0, 0, 1, 1);
      nudCoefAero_Plus.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      nudCoefAero_Plus.MeasureUnit = "";
      nudCoefAero_Plus.Name = "nudCoefAero_Plus";
      nudCoefAero_Plus.Size = new System.Drawing.Size(179, 23);
      nudCoefAero_Plus.TabIndex = 1177;
      nudCoefAero_Plus.TextAlign = HorizontalAlignment.Center;
      nudCoefAero_Plus.ToolTipText = "";
      nudCoefAero_Plus.ValueChanged += nudCoefAero_Plus_ValueChanged;
      // 
      // cbWindLand
      // 
      cbWindLand.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      cbWindLand.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      cbWindLand.DropDownStyle = ComboBoxStyle.DropDownList;
      cbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      cbWindLand.ForeColor = System.Drawing.Color.Gainsboro;
      cbWindLand.FormattingEnabled = true;
      cbWindLand.FrontColor = System.Drawing.Color.FromArgb(50, 50, 50);
      cbWindLand.Items.AddRange(new object[] { "A", "B", "C" });
      cbWindLand.Location = new System.Drawing.Point(175, 26);
      cbWindLand.Margin = new Padding(0, 0, 1, 1);
      cbWindLand.Name = "cbWindLand";
      cbWindLand.Size = new System.Drawing.Size(179, 24);
      cbWindLand.TabIndex = 1175;
      cbWindLand.Text = "B";
      cbWindLand.SelectedIndexChanged += cbWindLand_SelectedIndexChanged;
      // 
      // cbWindDistrict
      // 
      cbWindDistrict.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      cbWindDistrict.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      cbWindDistrict.DropDownStyle = ComboBoxStyle.DropDownList;
      cbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      cbWindDistrict.ForeColor = System.Drawing.Color.Gainsboro;
      cbWindDistrict.FormattingEnabled = true;
      cbWindDistrict.FrontColor = System.Drawing.Color.FromArgb(50, 50, 50);
      cbWindDistrict.Items.AddRange(new object[] { "Ia", "I", "II", "III", "IV", "V", "VI", "VII" });
      cbWindDistrict.Location = new System.Drawing.Point(175, 1);
      cbWindDistrict.Margin = new Padding(0, 1, 1, 1);
      cbWindDistrict.Name = "cbWindDistrict";
      cbWindDistrict.Size = new System.Drawing.Size(179, 24);
      cbWindDistrict.TabIndex = 1174;
      cbWindDistrict.Text = "I";
      cbWindDistrict.SelectedIndexChanged += cbWindDistrict_SelectedIndexChanged;
      // 
      // nudCoefAero
      // 
      nudCoefAero.AutoSize = true;
      nudCoefAero.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      nudCoefAero.DecimalPlacesMax = 3;
      nudCoefAero.Dock = DockStyle.Top;
      nudCoefAero.ForeColor = System.Drawing.Color.Gainsboro;
      nudCoefAero.InterceptArrowKeys = false;
      nudCoefAero.Location = new System.Drawing.Point(175, 51);
      nudCoefAero.Margin = new Padding(0, 0, 1, 1);
      nudCoefAero.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      nudCoefAero.MeasureUnit = "";
      nudCoefAero.Name = "nudCoefAero";
      nudCoefAero.Size = new System.Drawing.Size(179, 23);
      nudCoefAero.TabIndex = 1172;
      nudCoefAero.TextAlign = HorizontalAlignment.Center;
      nudCoefAero.ToolTipText = "";
      nudCoefAero.ValueChanged += nudCoefAero_ValueChanged;
      // 
      // gbMinusPlusMode
      // 
      gbMinusPlusMode.AutoSize = true;
      gbMinusPlusMode.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      gbMinusPlusMode.Controls.Add(btOnlyMinus);
      gbMinusPlusMode.Controls.Add(btPlusEqualMinus);
      gbMinusPlusMode.Controls.Add(btPlusAndMinus);
      gbMinusPlusMode.Dock = DockStyle.Top;
      gbMinusPlusMode.ForeColor = System.Drawing.Color.WhiteSmoke;
      gbMinusPlusMode.Location = new System.Drawing.Point(3, 446);
      gbMinusPlusMode.Name = "gbMinusPlusMode";
      gbMinusPlusMode.Padding = new Padding(3, 3, 3, 10);
      gbMinusPlusMode.Size = new System.Drawing.Size(361, 182);
      gbMinusPlusMode.TabIndex = 11;
      gbMinusPlusMode.TabStop = false;
      gbMinusPlusMode.Text = "Отрицательное / положительное давление ветра";
      // 
      // btOnlyMinus
      // 
      btOnlyMinus.AutoSize = true;
      btOnlyMinus.Dock = DockStyle.Top;
      btOnlyMinus.Image = Resources.WindOnlyMinus;
      btOnlyMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btOnlyMinus.Location = new System.Drawing.Point(3, 121);
      btOnlyMinus.Name = "btOnlyMinus";
      btOnlyMinus.Padding = new Padding(10, 0, 0, 3);
      btOnlyMinus.Size = new System.Drawing.Size(355, 51);
      btOnlyMinus.TabIndex = 7;
      btOnlyMinus.TabStop = true;
      btOnlyMinus.Text = "Только отрицательное давление";
      btOnlyMinus.TextImageRelation = TextImageRelation.ImageBeforeText;
      btOnlyMinus.UseVisualStyleBackColor = true;
      btOnlyMinus.CheckedChanged += btOnlyMinus_CheckedChanged;
      // 
      // btPlusEqualMinus
      // 
      btPlusEqualMinus.AutoSize = true;
      btPlusEqualMinus.Dock = DockStyle.Top;
      btPlusEqualMinus.Image = Resources.WindPlusEqualMinus;
      btPlusEqualMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btPlusEqualMinus.Location = new System.Drawing.Point(3, 70);
      btPlusEqualMinus.Name = "btPlusEqualMinus";
      btPlusEqualMinus.Padding = new Padding(10, 0, 0, 3);
      btPlusEqualMinus.Size = new System.Drawing.Size(355, 51);
      btPlusEqualMinus.TabIndex = 9;
      btPlusEqualMinus.TabStop = true;
      btPlusEqualMinus.Text = "Отрицательное равно положительному давлению";
      btPlusEqualMinus.TextImageRelation = TextImageRelation.ImageBeforeText;
      btPlusEqualMinus.UseVisualStyleBackColor = true;
      btPlusEqualMinus.CheckedChanged += btPlusEqualMinus_CheckedChanged;
      // 
      // btPlusAndMinus
      // 
      btPlusAndMinus.AutoSize = true;
      btPlusAndMinus.Dock = DockStyle.Top;
      btPlusAndMinus.Image = Resources.WindPlusAndMinus;
      btPlusAndMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btPlusAndMinus.Location = new System.Drawing.Point(3, 19);
      btPlusAndMinus.Name = "btPlusAndMinus";
      btPlusAndMinus.Padding = new Padding(10, 0, 0, 3);
      btPlusAndMinus.Size = new System.Drawing.Size(355, 51);
      btPlusAndMinus.TabIndex = 5;
      btPlusAndMinus.TabStop = true;
      btPlusAndMinus.Text = "Отрицательное и положительное давление";
      btPlusAndMinus.TextImageRelation = TextImageRelation.ImageBeforeText;
      btPlusAndMinus.UseVisualStyleBackColor = true;
      btPlusAndMinus.CheckedChanged += btPlusAndMinus_CheckedChanged;
      // 
      // pnMain
      // 
      pnMain.AutoSize = true;
      pnMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      pnMain.ColumnCount = 1;
      pnMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      pnMain.Controls.Add(gbByUser, 0, 3);
      pnMain.Controls.Add(gbMinusPlusMode, 0, 1);
      pnMain.Controls.Add(gbByNormative, 0, 2);
      pnMain.Controls.Add(gbMode, 0, 0);
      pnMain.Dock = DockStyle.Top;
      pnMain.Location = new System.Drawing.Point(0, 0);
      pnMain.Name = "pnMain";
      pnMain.RowCount = 4;
      pnMain.RowStyles.Add(new RowStyle());
      pnMain.RowStyles.Add(new RowStyle());
      pnMain.RowStyles.Add(new RowStyle());
      pnMain.RowStyles.Add(new RowStyle());
      pnMain.Size = new System.Drawing.Size(367, 883);
      pnMain.TabIndex = 11;
      // 
      // FrmWind
      // 
      AcceptButton = btOk;
      AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
      AutoScaleMode = AutoScaleMode.Font;
      AutoScroll = true;
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      CancelButton = btCancel;
      ClientSize = new System.Drawing.Size(384, 636);
      Controls.Add(pnMain);
      Controls.Add(pnOkCancel);
      DoubleBuffered = true;
      Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
      ForeColor = System.Drawing.Color.Gainsboro;
      FormBorderStyle = FormBorderStyle.FixedDialog;
      Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
      Margin = new Padding(3, 4, 3, 4);
      MaximizeBox = false;
      MinimizeBox = false;
      MinimumSize = new System.Drawing.Size(400, 39);
      Name = "FrmWind";
      SizeGripStyle = SizeGripStyle.Hide;
      Text = "Ветровая нагрузка";
      FormClosing += FrmWind_FormClosing;
      pnOkCancel.ResumeLayout(false);
      pnOkCancel.PerformLayout();
      gbMode.ResumeLayout(false);
      gbMode.PerformLayout();
      gbByUser.ResumeLayout(false);
      gbByUser.PerformLayout();
      pnByUser.ResumeLayout(false);
      pnByUser.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)nudWindCalc_Plus).EndInit();
      ((System.ComponentModel.ISupportInitialize)nudWindCalc).EndInit();
      ((System.ComponentModel.ISupportInitialize)nudWindNorm_Plus).EndInit();
      ((System.ComponentModel.ISupportInitialize)nudWindNorm).EndInit();
      gbByNormative.ResumeLayout(false);
      gbByNormative.PerformLayout();
      pnByNormative.ResumeLayout(false);
      pnByNormative.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)nudCoefAero_Plus).EndInit();
      ((System.ComponentModel.ISupportInitialize)nudCoefAero).EndInit();
      gbMinusPlusMode.ResumeLayout(false);
      gbMinusPlusMode.PerformLayout();
      pnMain.ResumeLayout(false);
      pnMain.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }

    private System.ComponentModel.IContainer components = null;
    private FlowLayoutPanel pnOkCancel;
    private Button btCancel;
    private Button btOk;
    private RadioButton btWindOff;
    private RadioButton btWindSP20;
    private GroupBox gbMode;
    private RadioButton btWindCalc;
    private GroupBox gbByNormative;
    private TableLayoutPanel pnByNormative;
    private FNumericUpDown nudCoefAero;
    /// <summary>
    /// Eight items, so District values 0 to 7 each map to one index.
    /// </summary>
    private ComboBoxTextAlign cbWindDistrict;
    private RadioButton btWindSPRK_506_19;
    private RadioButton btWindNorm;
    private RadioButton btWindSP20_CoefAero;
    private RadioButton btWindCalcAndNorm;
    private RadioButton btWindSPRK_506_19_CoefAero;
    /// <summary>
    /// Three items, so Land values 0 to 2 each map to one index.
    /// </summary>
    private ComboBoxTextAlign cbWindLand;
    private FNumericUpDown nudCoefAero_Plus;
    private FButton lbWindDistrict;
    private FButton lbWindLand;
    private FButton lbCoefAero;
    private FButton lbCoefAero_Plus;
    private GroupBox gbMinusPlusMode;
    private RadioButton btOnlyMinus;
    private RadioButton btPlusEqualMinus;
    private RadioButton btPlusAndMinus;
    private GroupBox gbByUser;
    /// <summary>
    /// Holds the four manual fields in rows 0 to 3: calculated, calculated plus, normative,
    /// normative plus, each with its label in column 0.
    /// </summary>
    private TableLayoutPanel pnByUser;
    private FNumericUpDown nudWindCalc_Plus;
    private FNumericUpDown nudWindCalc;
    private FButton lbWindNorm_Plus;
    private FButton lbWindNorm;
    private FButton lbWindCalc_Plus;
    private FButton lbWindCalc;
    private FNumericUpDown nudWindNorm_Plus;
    private FNumericUpDown nudWindNorm;
    /// <summary>
    /// Root layout: rows 0 to 3 hold gbMode, gbMinusPlusMode, gbByNormative and gbByUser, in that
    /// order.
    /// </summary>
    private TableLayoutPanel pnMain;

    /// <summary>
    /// True when the current WindData mode is any of the given modes. Used to group related modes
    /// for visibility decisions.
    /// </summary>
    private bool IsModeIn(params WindMode[] modes) => modes.Contains(WindData.Mode);
  }
}
