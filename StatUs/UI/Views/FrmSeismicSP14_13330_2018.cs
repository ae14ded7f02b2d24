/*
 * A modal dialog that edits the score and the K0, K1 and Kᴪ coefficients of a SeismicData object
 * it receives. Rebuild copies the model into the numeric inputs, and each ValueChanged handler
 * writes one input back to the model and then calls Rebuild again. The shared updating flag keeps
 * those programmatic writes from looping back into the handlers. Every exception goes to Error,
 * which reports it through BugService instead of letting it leave the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StatUs.UI.Services;
using MelteRio;
using MelteRio.UI;
using MelteRio.Data;

namespace StatUs.UI.Views {
    public class FrmSeismicSP14_13330_2018 : Form, ISeismicForm {
        /// <summary>
        /// SeismicData is assigned before the controls are built so the handlers always have a
        /// model to write to. Rebuild then replaces designer defaults, such as the score of 9, with
        /// the model's values.
        /// </summary>
        public FrmSeismicSP14_13330_2018(SeismicData seismicData) {
            try {
                SeismicData = seismicData;
                InitializeComponent();
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            } //catch
        } //FrmSeismicSP14_13330_2018
        /// <summary>
        /// True while Rebuild writes to the controls. Setting a control's Value raises
        /// ValueChanged, so without this flag each refresh would write back to the model and call
        /// Rebuild again.
        /// </summary>
        private bool updating;
        public SeismicData SeismicData { get; }

        /// <summary>
        /// Перестройка содержимого окна
        /// </summary>
        private void Rebuild() {
            try {
                if (updating) return;
                updating = true;
                // Балльность
                nudScore.Value = SeismicData.Score;
                // Коэффициент K0
                nudK0.Value = (decimal)SeismicData.K0;
                // Коэффициент K1
                nudK1.Value = (decimal)SeismicData.K1;
                // Коэффициент Kᴪ
                nudKᴪ.Value = (decimal)SeismicData.Kᴪ;
            } catch (Exception ex) {
                Error(ex);
            } finally {
                // Cleared in finally so a failing assignment cannot leave the flag set, which
                // would make every later edit ignored.
                updating = false;
            } //finally
        }//Rebuild

        #region Вспомогательные функции

        /// <summary>
        /// Безопасное получения значения из строки
        /// </summary>
        /// <param name="txt">Входная строка</param>
        /// <returns>Double значение</returns>
        private static double GetValue(string txt) {
            var v = StringMethods.ToDouble(txt);
            // A negative result throws FormatException, so zero is accepted: "0" returns 0, while
            // "-1" throws.
            if(v < 0)
                throw new FormatException();
            return v;
        } //GetValue

        /// <summary>
        /// Просто метод обработки ошибок
        /// </summary>
        /// <param name="ex">Exception</param>
        private void Error(Exception ex) {
            try {
                // When the owner implements IWorkForm, its GetFile is passed to the report.
                // Otherwise a null callback is passed, and the cast selects the overload that
                // takes Action<string>.
                var w = Owner as IWorkForm;
                if(w != null)
                    BugService.Report(this, ex, w.GetFile);
                else
                    BugService.Report(this, ex, (Action<string>)null);
            } catch (Exception exx) {
                // If reporting itself fails, only the reporting exception is shown, not the
                // original one.
                MessageService.Error(exx.ToString());
            } //catch
        } //Error

        #endregion

        #region  MD методы

        /// <summary>
        /// Балльность
        /// </summary>
        private void nudScore_ValueChanged(object sender, EventArgs e) {
            try {
                if(updating) return;
                // The designer limits this input to whole numbers from 7 to 9, so the int cast
                // loses nothing. Calling Rebuild afterwards makes the inputs show what SeismicData
                // holds once its setter has run.
                SeismicData.Score = (int)nudScore.Value;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            } //catch
        } // nudScore_ValueChanged


        /// <summary>
        /// Коээфициент K0
        /// </summary>
        private void nudK0_ValueChanged(object sender, EventArgs e) {
            try {
                if(updating) return;
                // The decimal-to-double conversion turns an input of up to 4 decimal places,
                // bounded above by 5, into the model's double.
                SeismicData.K0 = (double)nudK0.Value;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            } //catch
        } //nudK0_ValueChanged


        /// <summary>
        /// Коэффициент K1
        /// </summary>
        private void nudK1_ValueChanged(object sender, EventArgs e) {
            try {
                if(updating) return;
                SeismicData.K1 = (double)nudK1.Value;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            } //catch
        } //nudK1_ValueChanged


        /// <summary>
        /// Коэффициент Kᴪ
        /// </summary>
        private void nudKᴪ_ValueChanged(object sender, EventArgs e) {
            try {
                if(updating) return;
                SeismicData.Kᴪ = (double)nudKᴪ.Value;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            } //catch
        } //nudKᴪ_ValueChanged

        #endregion

        /// <summary>
        /// Passing the owner window sets Owner, which lets Error find an IWorkForm to attach to the
        /// report.
        /// </summary>
        DialogResult ISeismicForm.ShowDialog(IWin32Window commonDataPanel) => ShowDialog(commonDataPanel);

        #region Windows Form Designer generated code

        private TableLayoutPanel pnMain;
        private FlowLayoutPanel pnOkCancel;
        private Button btCancel;
        private Button btOk;
        private MelteRio.Controls.FNumericUpDown nudScore;
        private MelteRio.Controls.FButton.FButton lbScore;
        private MelteRio.Controls.FButton.FButton lbK0;
        private MelteRio.Controls.FButton.FButton lbK1;
        private MelteRio.Controls.FButton.FButton lbKᴪ;
        private Label lbHelpK0;
        private Label lbHelpK1;
        private Label lbHelpKᴪ;
        private MelteRio.Controls.FNumericUpDown nudK0;
        private MelteRio.Controls.FNumericUpDown nudKᴪ;
        private MelteRio.Controls.FNumericUpDown nudK1;
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels go in column 0, inputs in column 1 and table references in column 2. nudScore
        /// gets its Value before its handler is attached, so building the controls does not write
        /// to the model.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSeismicSP14_13330_2018));
            this.pnMain = new TableLayoutPanel();
            this.nudK0 = new MelteRio.Controls.FNumericUpDown();
            this.nudKᴪ = new MelteRio.Controls.FNumericUpDown();
            this.nudK1 = new MelteRio.Controls.FNumericUpDown();
            this.lbKᴪ = new MelteRio.Controls.FButton.FButton();
            this.lbK1 = new MelteRio.Controls.FButton.FButton();
            this.lbK0 = new MelteRio.Controls.FButton.FButton();
            this.lbScore = new MelteRio.Controls.FButton.FButton();
            this.nudScore = new MelteRio.Controls.FNumericUpDown();
            this.lbHelpK0 = new Label();
            this.lbHelpK1 = new Label();
            this.lbHelpKᴪ = new Label();
            this.pnOkCancel = new FlowLayoutPanel();
            this.btCancel = new Button();
            this.btOk = new Button();
            this.pnMain.SuspendLayout();
            ((ISupportInitialize)(this.nudK0)).BeginInit();
            ((ISupportInitialize)(this.nudKᴪ)).BeginInit();
            ((ISupportInitialize)(this.nudK1)).BeginInit();
            ((ISupportInitialize)(this.nudScore)).BeginInit();
            this.pnOkCancel.SuspendLayout();
            this.SuspendLayout();
            //
            // pnMain
            //
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnMain.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.pnMain.ColumnCount = 3;
            this.pnMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.pnMain.ColumnStyles.Add(new ColumnStyle());
            this.pnMain.ColumnStyles.Add(new ColumnStyle());
            this.pnMain.Controls.Add(this.nudK0, 1, 1);
            this.pnMain.Controls.Add(this.nudKᴪ, 1, 3);
            this.pnMain.Controls.Add(this.nudK1, 1, 2);
            this.pnMain.Controls.Add(this.lbKᴪ, 0, 3);
            this.pnMain.Controls.Add(this.lbK1, 0, 2);
            this.pnMain.Controls.Add(this.lbK0, 0, 1);
            this.pnMain.Controls.Add(this.lbScore, 0, 0);
            this.pnMain.Controls.Add(this.nudScore, 1, 0);
            this.pnMain.Controls.Add(this.lbHelpK0, 2, 1);
            this.pnMain.Controls.Add(this.lbHelpK1, 2, 2);
            this.pnMain.Controls.Add(this.lbHelpKᴪ, 2, 3);
            this.pnMain.Dock = DockStyle.Top;
            this.pnMain.Location = new Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Padding = new Padding(10);
            this.pnMain.RowCount = 4;
            this.pnMain.RowStyles.Add(new RowStyle());
            this.pnMain.RowStyles.Add(new RowStyle());
            this.pnMain.RowStyles.Add(new RowStyle());
            this.pnMain.RowStyles.Add(new RowStyle());
            this.pnMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.pnMain.Size = new Size(532, 134);
            this.pnMain.TabIndex = 0;
            //
            // nudK0
            //
            this.nudK0.DecimalPlacesMax = 4;
            this.nudK0.Dock = DockStyle.Top;
            this.nudK0.InterceptArrowKeys = false;
            this.nudK0.Location = new Point(112, 40);
            this.nudK0.Margin = new Padding(0, 0, 1, 1);
            this.nudK0.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudK0.MeasureUnit = "";
            this.nudK0.Name = "nudK0";
            this.nudK0.Size = new Size(109, 23);
            this.nudK0.TabIndex = 1172;
            this.nudK0.TextAlign = HorizontalAlignment.Center;
            this.nudK0.ToolTipText = "";
            this.nudK0.ValueChanged += new EventHandler(this.nudK0_ValueChanged);
            //
            // nudKᴪ
            //
            this.nudKᴪ.DecimalPlacesMax = 4;
            this.nudKᴪ.Dock = DockStyle.Top;
            this.nudKᴪ.InterceptArrowKeys = false;
            this.nudKᴪ.Location = new Point(112, 96);
            this.nudKᴪ.Margin = new Padding(0, 0, 1, 1);
            this.nudKᴪ.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudKᴪ.MeasureUnit = "";
            this.nudKᴪ.Name = "nudKᴪ";
            this.nudKᴪ.Size = new Size(109, 23);
            this.nudKᴪ.TabIndex = 1171;
            this.nudKᴪ.TextAlign = HorizontalAlignment.Center;
            this.nudKᴪ.ToolTipText = "";
            this.nudKᴪ.ValueChanged += new EventHandler(this.nudKᴪ_ValueChanged);
            //
            // nudK1
            //
            this.nudK1.DecimalPlacesMax = 4;
            this.nudK1.Dock = DockStyle.Top;
            this.nudK1.InterceptArrowKeys = false;
            this.nudK1.Location = new Point(112, 68);
            this.nudK1.Margin = new Padding(0, 0, 1, 1);
            this.nudK1.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudK1.MeasureUnit = "";
            this.nudK1.Name = "nudK1";
            this.nudK1.Size = new Size(109, 23);
            this.nudK1.TabIndex = 1170;
            this.nudK1.TextAlign = HorizontalAlignment.Center;
            this.nudK1.ToolTipText = "";
            this.nudK1.ValueChanged += new EventHandler(this.nudK1_ValueChanged);
            //
            // lbKᴪ
            //
            this.lbKᴪ.BackColor = SystemColors.Control;
            this.lbKᴪ.BorderColor = Color.Black;
            this.lbKᴪ.BorderStyle = BorderStyle.None;
            this.lbKᴪ.Checked = false;
            this.lbKᴪ.Dock = DockStyle.Fill;
            this.lbKᴪ.EditButtonVisible = false;
            this.lbKᴪ.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbKᴪ.Image = null;
            this.lbKᴪ.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbKᴪ.IsButton = false;
            this.lbKᴪ.IsProgressive = false;
            this.lbKᴪ.Location = new Point(11, 96);
            this.lbKᴪ.Margin = new Padding(0, 0, 1, 1);
            this.lbKᴪ.Name = "lbKᴪ";
            this.lbKᴪ.OpeningControls = null;
            this.lbKᴪ.Size = new Size(99, 26);
            this.lbKᴪ.TabIndex = 1158;
            this.lbKᴪ.TabStop = false;
            this.lbKᴪ.Text = "Kᴪ";
            this.lbKᴪ.TextAlign = ContentAlignment.MiddleLeft;
            this.lbKᴪ.ToolTipText = "";
            //
            // lbK1
            //
            this.lbK1.BackColor = SystemColors.Control;
            this.lbK1.BorderColor = Color.Black;
            this.lbK1.BorderStyle = BorderStyle.None;
            this.lbK1.Checked = false;
            this.lbK1.Dock = DockStyle.Fill;
            this.lbK1.EditButtonVisible = false;
            this.lbK1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbK1.Image = null;
            this.lbK1.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbK1.IsButton = false;
            this.lbK1.IsProgressive = false;
            this.lbK1.Location = new Point(11, 68);
            this.lbK1.Margin = new Padding(0, 0, 1, 1);
            this.lbK1.Name = "lbK1";
            this.lbK1.OpeningControls = null;
            this.lbK1.Size = new Size(99, 26);
            this.lbK1.TabIndex = 1156;
            this.lbK1.TabStop = false;
            this.lbK1.Text = "K1";
            this.lbK1.TextAlign = ContentAlignment.MiddleLeft;
            this.lbK1.ToolTipText = "";
            //
            // lbK0
            //
            this.lbK0.BackColor = SystemColors.Control;
            this.lbK0.BorderColor = Color.Black;
            this.lbK0.BorderStyle = BorderStyle.None;
            this.lbK0.Checked = false;
            this.lbK0.Dock = DockStyle.Fill;
            this.lbK0.EditButtonVisible = false;
            this.lbK0.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbK0.Image = null;
            this.lbK0.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbK0.IsButton = false;
            this.lbK0.IsProgressive = false;
            this.lbK0.Location = new Point(11, 40);
            this.lbK0.Margin = new Padding(0, 0, 1, 1);
            this.lbK0.Name = "lbK0";
            this.lbK0.OpeningControls = null;
            this.lbK0.Size = new Size(99, 26);
            this.lbK0.TabIndex = 1155;
            this.lbK0.TabStop = false;
            this.lbK0.Text = "K0";
            this.lbK0.TextAlign = ContentAlignment.MiddleLeft;
            this.lbK0.ToolTipText = "";
            //
            // lbScore
            //
            this.lbScore.BackColor = SystemColors.Control;
            this.lbScore.BorderColor = Color.Black;
            this.lbScore.BorderStyle = BorderStyle.None;
            this.lbScore.Checked = false;
            this.lbScore.Dock = DockStyle.Fill;
            this.lbScore.EditButtonVisible = false;
            this.lbScore.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbScore.Image = null;
            this.lbScore.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbScore.IsButton = false;
            this.lbScore.IsProgressive = false;
            this.lbScore.Location = new Point(11, 11);
            this.lbScore.Margin = new Padding(0, 0, 1, 1);
            this.lbScore.Name = "lbScore";
            this.lbScore.OpeningControls = null;
            this.lbScore.Size = new Size(99, 27);
            this.lbScore.TabIndex = 1154;
            this.lbScore.TabStop = false;
            this.lbScore.Text = "Балльность";
            this.lbScore.TextAlign = ContentAlignment.MiddleLeft;
            this.lbScore.ToolTipText = "";
            //
            // nudScore
            //
            this.nudScore.DecimalPlacesMax = 0;
            this.nudScore.Dock = DockStyle.Top;
            this.nudScore.InterceptArrowKeys = false;
            this.nudScore.Location = new Point(112, 11);
            this.nudScore.Margin = new Padding(0, 0, 1, 1);
            this.nudScore.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudScore.MeasureUnit = "баллов";
            this.nudScore.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nudScore.Name = "nudScore";
            this.nudScore.Size = new Size(109, 23);
            this.nudScore.TabIndex = 1065;
            this.nudScore.TextAlign = HorizontalAlignment.Center;
            this.nudScore.ToolTipText = "";
            this.nudScore.Value = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudScore.ValueChanged += new EventHandler(this.nudScore_ValueChanged);
            //
            // lbHelpK0
            //
            this.lbHelpK0.AutoSize = true;
            this.lbHelpK0.Location = new Point(226, 40);
            this.lbHelpK0.Name = "lbHelpK0";
            this.lbHelpK0.Padding = new Padding(1);
            this.lbHelpK0.Size = new Size(210, 18);
            this.lbHelpK0.TabIndex = 1166;
            this.lbHelpK0.Text = "см. таблицу 4.2 СП 14.13330.2018";
            //
            // lbHelpK1
            //
            this.lbHelpK1.AutoSize = true;
            this.lbHelpK1.Location = new Point(226, 68);
            this.lbHelpK1.Name = "lbHelpK1";
            this.lbHelpK1.Padding = new Padding(1);
            this.lbHelpK1.Size = new Size(210, 18);
            this.lbHelpK1.TabIndex = 1167;
            this.lbHelpK1.Text = "см. таблицу 5.2 СП 14.13330.2018";
            //
            // lbHelpKᴪ
            //
            this.lbHelpKᴪ.AutoSize = true;
            this.lbHelpKᴪ.Location = new Point(226, 96);
            this.lbHelpKᴪ.Name = "lbHelpKᴪ";
            this.lbHelpKᴪ.Padding = new Padding(1);
            this.lbHelpKᴪ.Size = new Size(210, 18);
            this.lbHelpKᴪ.TabIndex = 1169;
            this.lbHelpKᴪ.Text = "см. таблицу 5.3 СП 14.13330.2018";
            //
            // pnOkCancel
            //
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = Color.FromArgb(240, 240, 240);
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btOk);
            this.pnOkCancel.Dock = DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new Point(0, 143);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Padding = new Padding(3);
            this.pnOkCancel.Size = new Size(532, 40);
            this.pnOkCancel.TabIndex = 2;
            //
            // btCancel
            //
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = Color.DimGray;
            this.btCancel.FlatStyle = FlatStyle.Flat;
            this.btCancel.Location = new Point(459, 6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(64, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = false;
            //
            // btOk
            //
            this.btOk.AutoSize = true;
            this.btOk.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.FlatAppearance.BorderColor = Color.DimGray;
            this.btOk.FlatStyle = FlatStyle.Flat;
            this.btOk.Location = new Point(386, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(67, 28);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            //
            // FrmSeismicSP14_13330_2018
            //
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(532, 183);
            this.Controls.Add(this.pnOkCancel);
            this.Controls.Add(this.pnMain);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeismicSP14_13330_2018";
            this.Text = "Сесмическая нагрузка";
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            ((ISupportInitialize)(this.nudK0)).EndInit();
            ((ISupportInitialize)(this.nudKᴪ)).EndInit();
            ((ISupportInitialize)(this.nudK1)).EndInit();
            ((ISupportInitialize)(this.nudScore)).EndInit();
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    } //FrmSeismicSP14_13330_2018
} //StatUs.UI.Views
