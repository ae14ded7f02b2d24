/*
 * Shows a work form's input data in three areas: a top tool strip, a left input panel and a fill
 * panel listing invalid input. The constructor connects the strip and the panel to one undo/redo
 * manager and sends their change and error events back into this form. Reload must run before any
 * rebuild so that the model is set. Each rebuild recalculates the model and gives every panel
 * fresh view models.
 */
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Features;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.UISettings;
using StatUs.UI.Controls;
using StatUs.UI.Controls.InputData;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    public class FrmTest : Form
    {
        private IWorkForm form;

        private Model model;

        private MelteRio.Data.CommonData cData;

        private ToolStrip toolStrip1;

        private ToolStripButton toolStripButton2;

        private ToolStripButton toolStripButton1;

        private ToolStripButton toolStripButton3;

        private InputDataToolStrip menuInputData;

        private InputDataPanel pnInputData;

        private StatUs.UI.Controls.InputData.InvalidInputDataPanel pnIinvalidInputData;

        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        private System.ComponentModel.IContainer components = null;

        public FrmTest()
        {
            InitializeComponent();

            // The strip and the panel share one manager, so their edits go into a single history,
            // and its Changed event triggers a rebuild.
            var undoRedo = new UndoRedoManager();
            menuInputData.Init(undoRedo);
            pnInputData.Init(undoRedo);

            undoRedo.Changed += (s, e) => Rebuild();
            menuInputData.Rebuilded += (s, e) => Rebuild();
            pnInputData.Rebuilded += (s, e) => Rebuild();

            // Here model is the event's argument, not the field: clicking an entry in the
            // invalid-data panel selects that item in the input panel.
            pnIinvalidInputData.ButtonClick += (s, model) => pnInputData.Select(model);

            menuInputData.Error += (s, ex) => Error(ex);
            pnInputData.Error += (s, ex) => Error(ex);
        }

        public void Reload(IWorkForm form)
        {
            this.form = form;
            model = form.Model;
            cData = model.CommonData;
            model.GetModelTop(TopMode.ANY_MODE, false);
            pnInputData.SetVisibleControlState(model.VisibleControlState);
            Rebuild();
        }
        private void Rebuild()
        {
            try
            {
                // The calculation status from this result is passed to the invalid-data panel
                // below.
                var modelResponse = model.Calculate(MelteRio.Data.Enums.CalcMode.COMMON_CALC_MODE);

                var value = new WorkFormViewModel(form, model, cData, new MelteRio.Controls.PanelPageControl.PanelPageControl());

                menuInputData.Reload(value);
                pnInputData.Reload(value);

                var inputValue = new InputDataViewModel(model, cData);
                pnIinvalidInputData.Reload(inputValue, modelResponse.CalculationStatus);
            }
            catch (Exception e)
            {
                // Errors are reported instead of thrown, since Rebuild runs from event handlers.
                Error(e);
            }
        }

        private void Error(Exception ex) => BugService.Report(this, ex);

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls dock in reverse order of addition, so menuInputData takes the top, pnInputData
        /// the left side, and pnIinvalidInputData fills the rest; toolStrip1 starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTest));
            toolStrip1 = new ToolStrip();
            toolStripButton2 = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            menuInputData = new InputDataToolStrip();
            pnInputData = new InputDataPanel();
            pnIinvalidInputData = new StatUs.UI.Controls.InputData.InvalidInputDataPanel();
            toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton2, toolStripButton1, toolStripButton3 });
            toolStrip1.Location = new System.Drawing.Point(0, 75);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1074, 55);
            toolStrip1.TabIndex = 5;
            toolStrip1.Text = "toolStrip1";
            toolStrip1.Visible = false;
            // 
            // toolStripButton2
            // 
            toolStripButton2.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            toolStripButton2.BackgroundImage = StatUs.UI.Properties.Resources.SelectedBackColor;
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = StatUs.UI.Properties.Resources.ResponsibilityIcon;
            toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(52, 52);
            toolStripButton2.Text = "toolStripButton1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            toolStripButton1.BackgroundImage = (System.Drawing.Image)resources.GetObject("toolStripButton1.BackgroundImage");
            toolStripButton1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = StatUs.UI.Properties.Resources.Seismic;
            toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(52, 52);
            toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton3
            // 
            toolStripButton3.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            toolStripButton3.BackgroundImage = StatUs.UI.Properties.Resources.SelectedBackColor;
            toolStripButton3.Checked = true;
            toolStripButton3.CheckState = CheckState.Indeterminate;
            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = StatUs.UI.Properties.Resources.Settings48;
            toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(52, 52);
            toolStripButton3.Text = "toolStripButton1";
            // 
            // menuInputData
            // 
            menuInputData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            menuInputData.Dock = DockStyle.Top;
            menuInputData.Location = new System.Drawing.Point(0, 0);
            menuInputData.Name = "menuInputData";
            menuInputData.Size = new System.Drawing.Size(1074, 75);
            menuInputData.TabIndex = 6;
            // 
            // pnInputData
            // 
            pnInputData.AutoScroll = true;
            pnInputData.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            pnInputData.Dock = DockStyle.Left;
            pnInputData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            pnInputData.Location = new System.Drawing.Point(0, 75);
            pnInputData.Margin = new Padding(3, 4, 3, 4);
            pnInputData.Name = "pnInputData";
            pnInputData.Size = new System.Drawing.Size(333, 609);
            pnInputData.TabIndex = 7;
            // 
            // pnIinvalidInputData
            // 
            pnIinvalidInputData.Dock = DockStyle.Fill;
            pnIinvalidInputData.Location = new System.Drawing.Point(333, 75);
            pnIinvalidInputData.Name = "pnIinvalidInputData";
            pnIinvalidInputData.Size = new System.Drawing.Size(741, 609);
            pnIinvalidInputData.TabIndex = 8;
            // 
            // FrmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ClientSize = new System.Drawing.Size(1074, 684);
            this.Controls.Add(pnIinvalidInputData);
            this.Controls.Add(pnInputData);
            this.Controls.Add(toolStrip1);
            this.Controls.Add(menuInputData);
            this.Margin = new Padding(2);
            this.Name = "FrmTest";
            this.Text = "FrmTest";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
