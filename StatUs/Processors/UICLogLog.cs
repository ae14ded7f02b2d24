/*
 * Windows Forms options panel that turns the user's choices into settings on a PCLogLog and runs
 * it. InitProcessorParameters copies the data list, chart flags and Nordtest state into the
 * processor, then ExecuteCalculation optionally bins that data by the slider count, applies the a
 * or ln(a) transform picked by the radios and starts the calculation, so Init has to come first.
 * Each option control is wired to OptionsChanged, which asks the controller to refresh.
 * ShowNordTest, HideNordTest and SetDataType let outside code change the panel's state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ICC.Services;

namespace STATUS.Processors
{
    using ICC.UI;
    using ICC.UI.Graphite;
    /// <summary>
    /// Options panel for the complementary log-log model. It owns one PCLogLog and hands report
    /// building and CSV export straight to it.
    /// </summary>
    public class UICLogLog : ProcessorUI
    {
        private CheckBox chkConv;
        private CheckBox chkthopt;
        private Panel panel1;
        private RadioButton radioLnA;
        private RadioButton radioA;
        private SpinSlider BinSlider;
        private Label lblType;
        private Label lblNordtest;
        /// <summary>
        /// One processor per panel, reused on every run, so values such as lna carry over from one
        /// call to the next.
        /// </summary>
        PCLogLog processor = new PCLogLog();
        private IContainer components = null;

        /// <summary>
        /// Every other member reads these controls, so they must be built here before anything else
        /// runs. The defaults come out as the a scale and 5 bins.
        /// </summary>
        public UICLogLog()
        {
            InitializeComponent();
        }

        public void ShowNordTest()
        {
            // The slider's visibility is the only Nordtest switch. InitProcessorParameters and
            // ExecuteCalculation both read BinSlider.Visible, so showing it turns binning on.
            lblNordtest.Visible = BinSlider.Visible = true;
        }

        /// <summary>
        /// After this, the next InitProcessorParameters sets NordTest to false and
        /// ExecuteCalculation skips BinData.
        /// </summary>
        public void HideNordTest()
        {
            lblNordtest.Visible = BinSlider.Visible = false;
        }

        /// <summary>
        /// Reports this panel as real-time. UIProbit leaves the base answer in place.
        /// </summary>
        public override bool IsRealTimeProcessor() { return true; }

        /// <summary>
        /// Setting Checked from code raises CheckedChanged when the value changes, so this call can
        /// trigger OptionsChanged and a refresh.
        /// </summary>
        public void SetDataType(bool a, bool lna)
        {
            // If both flags are true, ln(a) wins. If both are false, the current choice is kept.
            if (lna)
            {
                radioLnA.Checked = true;
                radioA.Checked = false;
            }
            else if (a)
            {
                radioA.Checked = true;
                radioLnA.Checked = false;
            }
        }
        //This function sets all of the shared properties between the potential processor subtypes, keeping that code in one spot
        public override void InitProcessorParameters(ProcessorDataList Data)
        {
            // The same list object is what ExecuteCalculation later bins and transforms through
            // processor.ProcessorData.
            processor.ProcessorData = Data;
            processor.ShowThresholdChart = chkthopt.Checked;
            // The threshold plot option is hidden for the HitMiss method.
            chkthopt.Visible = Model.Method != Methods.HitMiss;
            processor.ShowStatisticalChart = chkConv.Checked;
            processor.ShowChartDescription = Model.ShowChartDescriptions;

            // Visible reads false while any parent control is hidden, so binning is off unless
            // this panel is shown too.
            if (BinSlider.Visible)
            {
                processor.NordTest = true;
                // The slider is limited to 5 through 15, so with the defaults NumberOfBins is 5.
                processor.NumberOfBins = BinSlider.ValueInt;
            }
            else
            {
                processor.NordTest = false;
            }
        }
        /// <summary>
        /// Reads processor.ProcessorData, which only InitProcessorParameters sets here. If Init has
        /// not run, that reference is null and the call throws. The two branches differ only in the
        /// BinData call.
        /// </summary>
        public override void ExecuteCalculation()
        {
            if (BinSlider.Visible)
            {
                // Binning runs before the scale transform. lna must agree with the LawnData call
                // made just before it.
                processor.ProcessorData.BinData(BinSlider.ValueInt);
                // Both ifs are checked on their own. With the radios exclusive inside panel1, only
                // one transform runs.
                if (radioA.Checked)
                {
                    processor.ProcessorData.LawnData(LawnTypes.A);
                    processor.lna = false;
                }

                if (radioLnA.Checked)
                {
                    processor.ProcessorData.LawnData(LawnTypes.LawnA);
                    processor.lna = true;
                }
                // Runs only after lna is set, so the processor sees the scale that matches the
                // transformed data.
                processor.ExecuteCalculation();
            }
            else
            {
                // The radios share panel1, so one is normally checked. If neither is, no transform
                // runs and lna keeps its last value.
                if (radioA.Checked)
                {
                    processor.ProcessorData.LawnData(LawnTypes.A);
                    processor.lna = false;
                }

                if (radioLnA.Checked)
                {
                    processor.ProcessorData.LawnData(LawnTypes.LawnA);
                    processor.lna = true;
                }
                processor.ExecuteCalculation();
            }
        }

        public override void GenerateReport(ReportBuilder reportBuilder)
        {
            processor.GenerateReport(reportBuilder);
        }

        public override void ExportToCSV(string FileName)
        {
            processor.ExportToCSV(FileName);
        }

        /// <summary>
        /// chkthopt is wired to both CheckedChanged and CheckStateChanged. A click raises both
        /// events, so this runs twice for one toggle.
        /// </summary>
        private void OptionsChanged(object sender, EventArgs e)
        {
            // Any option change reruns the current processor at once.
            Controller.RefreshCurrentProcessor(false, null);
        }

        /// <summary>
        /// Standard designer pattern: on a real Dispose the component container is released first,
        /// then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defaults are the a scale and 5 bins. The slider is limited to 5 to 15 in steps of 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkConv = new CheckBox();
            this.chkthopt = new CheckBox();
            this.panel1 = new Panel();
            this.radioLnA = new RadioButton();
            this.radioA = new RadioButton();
            this.BinSlider = new SpinSlider();
            this.lblType = new Label();
            this.lblNordtest = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkConv
            // 
            this.chkConv.AutoSize = true;
            this.chkConv.Location = new Point(9, 39);
            this.chkConv.Name = "chkConv";
            this.chkConv.Size = new Size(199, 18);
            this.chkConv.TabIndex = 2;
            this.chkConv.Text = "Show Model Convergence Plots";
            this.chkConv.UseVisualStyleBackColor = true;
            this.chkConv.CheckedChanged += new EventHandler(this.OptionsChanged);
            // 
            // chkthopt
            // 
            this.chkthopt.AutoSize = true;
            this.chkthopt.Location = new Point(9, 9);
            this.chkthopt.Margin = new Padding(9);
            this.chkthopt.Name = "chkthopt";
            this.chkthopt.Size = new Size(216, 18);
            this.chkthopt.TabIndex = 1;
            this.chkthopt.Text = "Show Threshold Optimization Plots";
            this.chkthopt.UseVisualStyleBackColor = true;
            this.chkthopt.CheckedChanged += new EventHandler(this.OptionsChanged);
            this.chkthopt.CheckStateChanged += new EventHandler(this.OptionsChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioLnA);
            this.panel1.Controls.Add(this.radioA);
            this.panel1.Location = new Point(9, 86);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(127, 23);
            this.panel1.TabIndex = 1;
            // 
            // radioLnA
            // 
            this.radioLnA.AutoSize = true;
            this.radioLnA.Location = new Point(48, 0);
            this.radioLnA.Name = "radioLnA";
            this.radioLnA.Size = new Size(50, 18);
            this.radioLnA.TabIndex = 0;
            this.radioLnA.Text = "ln(a)";
            this.radioLnA.UseVisualStyleBackColor = true;
            this.radioLnA.CheckedChanged += new EventHandler(this.OptionsChanged);
            // 
            // radioA
            // 
            this.radioA.AutoSize = true;
            this.radioA.Checked = true;
            this.radioA.Location = new Point(0, 0);
            this.radioA.Name = "radioA";
            this.radioA.Size = new Size(31, 18);
            this.radioA.TabIndex = 0;
            this.radioA.TabStop = true;
            this.radioA.Text = "a";
            this.radioA.UseVisualStyleBackColor = true;
            this.radioA.CheckedChanged += new EventHandler(this.OptionsChanged);
            // 
            // BinSlider
            // 
            this.BinSlider.CaptionAlignment = CaptionAlignments.Left;
            this.BinSlider.CaptionWidth = 100;
            this.BinSlider.DisplayMode = SpinSlider.SpinSliderDisplayModes.Normal;
            this.BinSlider.FillVisible = true;
            this.BinSlider.Format = "0";
            this.BinSlider.Image = null;
            this.BinSlider.HardMax = 1E+07F;
            this.BinSlider.HardMin = -1E+07F;
            this.BinSlider.HideDisabledText = false;
            this.BinSlider.Increment = 1F;
            this.BinSlider.Location = new Point(9, 138);
            this.BinSlider.Max = 15F;
            this.BinSlider.MaximumSize = new Size(99100, 15);
            this.BinSlider.Min = 5F;
            this.BinSlider.MinimumSize = new Size(80, 15);
            this.BinSlider.Name = "BinSlider";
            this.BinSlider.OverrideMax = true;
            this.BinSlider.ScaleValue = 5F;
            this.BinSlider.ShowDisabledValue = true;
            this.BinSlider.Size = new Size(269, 15);
            this.BinSlider.TabIndex = 7;
            this.BinSlider.Text = "Number of Bins";
            this.BinSlider.TicSpace = 0F;
            this.BinSlider.UnitLabel = "";
            this.BinSlider.UnitMode = UnitModes.Custom;
            this.BinSlider.UnitSystem = UnitsSystems.Metric;
            this.BinSlider.UnitWidth = 45;
            this.BinSlider.Value = 5F;
            this.BinSlider.ValueCM = 0.5F;
            this.BinSlider.ValueDM = 0.05F;
            this.BinSlider.ValueFT = 0.0164042F;
            this.BinSlider.ValueIN = 0.1968505F;
            this.BinSlider.ValueM = 0.005F;
            this.BinSlider.ValueMM = 5F;
            this.BinSlider.Changed += new EventHandler(this.OptionsChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new Point(6, 69);
            this.lblType.Margin = new Padding(3, 9, 3, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(69, 14);
            this.lblType.TabIndex = 11;
            this.lblType.Text = "Data Type";
            // 
            // lblNordtest
            // 
            this.lblNordtest.AutoSize = true;
            this.lblNordtest.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNordtest.Location = new Point(6, 121);
            this.lblNordtest.Margin = new Padding(3, 9, 3, 0);
            this.lblNordtest.Name = "lblNordtest";
            this.lblNordtest.Size = new Size(61, 14);
            this.lblNordtest.TabIndex = 12;
            this.lblNordtest.Text = "Nordtest";
            // 
            // UICLogLog
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblNordtest);
            this.Controls.Add(this.BinSlider);
            this.Controls.Add(this.chkConv);
            this.Controls.Add(this.chkthopt);
            this.Name = "UICLogLog";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
