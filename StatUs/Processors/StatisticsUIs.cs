/*
 * Provides two option panels, UIAhatvsA and UILogit, each owning its own calculation object
 * (PAhatvsA or PLogit) and passing its work to it. InitProcessorParameters must run before
 * ExecuteCalculation, because it stores the data list on the processor and copies the checkbox and
 * Nordtest settings to it. ExecuteCalculation then bins the data when the bin slider is shown,
 * applies the data-type transforms picked by the radio buttons, sets the lna/lnahat flags and runs
 * the processor. Every option control is wired to OptionsChanged, which asks Controller to refresh
 * the current processor.
 */
using System;
using System.Windows.Forms;
using ICC.Services;
using ICC.UI.Graphite;
using ICC.UI;

namespace STATUS.Processors
{
    public class UIAhatvsA : ProcessorUI
    {
        private CheckBox chkShowModelConvergenceCharts;
        private CheckBox chkShowThresholdOptimizationPlots;
        private RadioButton radioLnA;
        private RadioButton radioA;
        private Panel panel2;
        private RadioButton radioAhat;
        private RadioButton radiolnAhat;
        private Panel panel1;
        private CheckBox chkShowRegressionPlots;
        private SpinSlider BinSlider;
        private Label lblType;
        private Label lblNordtest;

        /// <summary>
        /// One processor per panel; its flags and ProcessorData persist between runs, so settings
        /// not rewritten by a later call keep their old values.
        /// </summary>
        PAhatvsA processor = new PAhatvsA();
        private System.ComponentModel.IContainer components = null;
        public UIAhatvsA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The slider's visibility is the Nordtest switch read by InitProcessorParameters and
        /// ExecuteCalculation, so showing it both enables NordTest and turns on binning.
        /// </summary>
        public void ShowNordTest()
        {
            lblNordtest.Visible = BinSlider.Visible = true;
        }
        public void HideNordTest()
        {
            lblNordtest.Visible = BinSlider.Visible = false;
        }
        public override bool IsRealTimeProcessor()
        {
            return true;
        }
        #region  public methods
        public override void InitProcessorParameters(ProcessorDataList Data)
        {
            processor.ProcessorData = Data;
            processor.ShowRegressionChart = chkShowRegressionPlots.Checked;
            processor.ShowStatisticalChart = chkShowModelConvergenceCharts.Checked;
            processor.ShowThresholdChart = chkShowThresholdOptimizationPlots.Checked;
            // ShowThresholdChart is read from this box before it is hidden, so a checked box
            // hidden under HitMiss still sets it to true.
            chkShowThresholdOptimizationPlots.Visible = (!(Model.Method == Methods.HitMiss));
            processor.ShowChartDescription = Model.ShowChartDescriptions;
            // Control.Visible reads false while this panel or a parent is hidden, so this branch
            // also depends on the panel being on screen. When it is not taken, NumberOfBins keeps
            // whatever value it had before.
            if (BinSlider.Visible)
            {
                processor.NordTest = true;
                processor.NumberOfBins = BinSlider.ValueInt;
            }
            else
            {
                processor.NordTest = false;
            }
        }

        /// <summary>
        /// Only the four a/â pairings are handled, tested in order, so a wins over lna and ahat
        /// over lnahat. For example, (true, true, false, true) checks radioA and radiolnAhat. If no
        /// pairing matches, such as all false, the radios stay as they are.
        /// </summary>
        public void SetDataType(bool a, bool lna, bool ahat, bool lnahat)
        {
            if (a && ahat)
            {
                radioA.Checked = true;
                radioLnA.Checked = false;
                radioAhat.Checked = true;
                radiolnAhat.Checked = false;
            }
            else if (a && lnahat)
            {
                radioA.Checked = true;
                radioLnA.Checked = false;
                radioAhat.Checked = false;
                radiolnAhat.Checked = true;
            }
            else if(lna && ahat)
            {
                radioA.Checked = false;
                radioLnA.Checked = true;
                radioAhat.Checked = true;
                radiolnAhat.Checked = false;
            }
            else if (lna && lnahat)
            {
                radioA.Checked = false;
                radioLnA.Checked = true;
                radioAhat.Checked = false;
                radiolnAhat.Checked = true;
            }       
        }
        /// <summary>
        /// The two branches differ only in that BinData runs first when the slider is shown. Each
        /// radio pair sits in its own panel and so excludes the other, which means one a-type
        /// transform and then one â-type transform are applied. For example, with the slider at 7,
        /// ln(a) and â: BinData(7), LawnData(LawnA), lna = true, LawnData(Ahat), lnahat = false,
        /// then the calculation.
        /// </summary>
        public override void ExecuteCalculation()
        {
            if (BinSlider.Visible)
            {
                processor.ProcessorData.BinData(BinSlider.ValueInt);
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
                if (radioAhat.Checked)
                {
                    processor.ProcessorData.LawnData(LawnTypes.Ahat);
                    processor.lnahat = false;
                }
                if (radiolnAhat.Checked)
                {
                    processor.ProcessorData.LawnData(LawnTypes.LawnAhat);
                    processor.lnahat = true;
                }
                processor.ExecuteCalculation();
            }
            else
            {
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
                if (radioAhat.Checked)
                {
                    processor.ProcessorData.LawnData(LawnTypes.Ahat);
                    processor.lnahat = false;
                }
                if (radiolnAhat.Checked)
                {
                    processor.ProcessorData.LawnData(LawnTypes.LawnAhat);
                    processor.lnahat = true;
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
        #endregion
        #region Private Methods

        /// <summary>
        /// Shared by every checkbox, radio button and the slider. A radio click raises
        /// CheckedChanged on both the button that clears and the one that sets, so it triggers two
        /// refreshes.
        /// </summary>
        private void OptionsChanged(object sender, EventArgs e)
        {
            Controller.RefreshCurrentProcessor(false, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The defaults set here are a and â checked, and the bin slider at 5 in a range of 5 to 15
        /// with step 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkShowModelConvergenceCharts = new System.Windows.Forms.CheckBox();
            this.chkShowThresholdOptimizationPlots = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioAhat = new System.Windows.Forms.RadioButton();
            this.radiolnAhat = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioLnA = new System.Windows.Forms.RadioButton();
            this.radioA = new System.Windows.Forms.RadioButton();
            this.chkShowRegressionPlots = new System.Windows.Forms.CheckBox();
            this.BinSlider = new ICC.UI.Graphite.SpinSlider();
            this.lblType = new System.Windows.Forms.Label();
            this.lblNordtest = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowModelConvergenceCharts
            // 
            this.chkShowModelConvergenceCharts.AutoSize = true;
            this.chkShowModelConvergenceCharts.Location = new System.Drawing.Point(9, 39);
            this.chkShowModelConvergenceCharts.Name = "chkShowModelConvergenceCharts";
            this.chkShowModelConvergenceCharts.Size = new System.Drawing.Size(199, 18);
            this.chkShowModelConvergenceCharts.TabIndex = 1;
            this.chkShowModelConvergenceCharts.Text = "Show Model Convergence Plots";
            this.chkShowModelConvergenceCharts.UseVisualStyleBackColor = true;
            this.chkShowModelConvergenceCharts.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // chkShowThresholdOptimizationPlots
            // 
            this.chkShowThresholdOptimizationPlots.AutoSize = true;
            this.chkShowThresholdOptimizationPlots.Location = new System.Drawing.Point(9, 72);
            this.chkShowThresholdOptimizationPlots.Name = "chkShowThresholdOptimizationPlots";
            this.chkShowThresholdOptimizationPlots.Size = new System.Drawing.Size(216, 18);
            this.chkShowThresholdOptimizationPlots.TabIndex = 3;
            this.chkShowThresholdOptimizationPlots.Text = "Show Threshold Optimization Plots";
            this.chkShowThresholdOptimizationPlots.UseVisualStyleBackColor = true;
            this.chkShowThresholdOptimizationPlots.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioAhat);
            this.panel2.Controls.Add(this.radiolnAhat);
            this.panel2.Location = new System.Drawing.Point(9, 144);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(127, 23);
            this.panel2.TabIndex = 5;
            // 
            // radioAhat
            // 
            this.radioAhat.AutoSize = true;
            this.radioAhat.Checked = true;
            this.radioAhat.Location = new System.Drawing.Point(0, -2);
            this.radioAhat.Name = "radioAhat";
            this.radioAhat.Size = new System.Drawing.Size(31, 18);
            this.radioAhat.TabIndex = 0;
            this.radioAhat.TabStop = true;
            this.radioAhat.Text = "â";
            this.radioAhat.UseVisualStyleBackColor = true;
            this.radioAhat.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // radiolnAhat
            // 
            this.radiolnAhat.AutoSize = true;
            this.radiolnAhat.Location = new System.Drawing.Point(48, -2);
            this.radiolnAhat.Name = "radiolnAhat";
            this.radiolnAhat.Size = new System.Drawing.Size(50, 18);
            this.radiolnAhat.TabIndex = 0;
            this.radiolnAhat.Text = "ln(â)";
            this.radiolnAhat.UseVisualStyleBackColor = true;
            this.radiolnAhat.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioLnA);
            this.panel1.Controls.Add(this.radioA);
            this.panel1.Location = new System.Drawing.Point(9, 119);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(127, 23);
            this.panel1.TabIndex = 1;
            // 
            // radioLnA
            // 
            this.radioLnA.AutoSize = true;
            this.radioLnA.Location = new System.Drawing.Point(48, 0);
            this.radioLnA.Name = "radioLnA";
            this.radioLnA.Size = new System.Drawing.Size(50, 18);
            this.radioLnA.TabIndex = 0;
            this.radioLnA.Text = "ln(a)";
            this.radioLnA.UseVisualStyleBackColor = true;
            this.radioLnA.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // radioA
            // 
            this.radioA.AutoSize = true;
            this.radioA.Checked = true;
            this.radioA.Location = new System.Drawing.Point(0, 0);
            this.radioA.Name = "radioA";
            this.radioA.Size = new System.Drawing.Size(31, 18);
            this.radioA.TabIndex = 0;
            this.radioA.TabStop = true;
            this.radioA.Text = "a";
            this.radioA.UseVisualStyleBackColor = true;
            this.radioA.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // chkShowRegressionPlots
            // 
            this.chkShowRegressionPlots.AutoSize = true;
            this.chkShowRegressionPlots.Location = new System.Drawing.Point(9, 9);
            this.chkShowRegressionPlots.Margin = new System.Windows.Forms.Padding(9);
            this.chkShowRegressionPlots.Name = "chkShowRegressionPlots";
            this.chkShowRegressionPlots.Size = new System.Drawing.Size(149, 18);
            this.chkShowRegressionPlots.TabIndex = 5;
            this.chkShowRegressionPlots.Text = "Show Regression Plots";
            this.chkShowRegressionPlots.UseVisualStyleBackColor = true;
            this.chkShowRegressionPlots.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // BinSlider
            // 
            this.BinSlider.AllowMouseScrollWheel = true;
            this.BinSlider.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            this.BinSlider.CaptionWidth = 100;
            this.BinSlider.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            this.BinSlider.FillVisible = true;
            this.BinSlider.Format = "0";
            this.BinSlider.Image = null;
            this.BinSlider.HardMax = 10000000F;
            this.BinSlider.HardMin = -10000000F;
            this.BinSlider.HideDisabledText = false;
            this.BinSlider.Increment = 1F;
            this.BinSlider.Key = null;
            this.BinSlider.Location = new System.Drawing.Point(9, 196);
            this.BinSlider.Max = 15F;
            this.BinSlider.MaximumSize = new System.Drawing.Size(99100, 15);
            this.BinSlider.Min = 5F;
            this.BinSlider.MinimumSize = new System.Drawing.Size(80, 15);
            this.BinSlider.Name = "BinSlider";
            this.BinSlider.OverrideMax = true;
            this.BinSlider.ScaleValue = 5F;
            this.BinSlider.ShowDisabledValue = true;
            this.BinSlider.Size = new System.Drawing.Size(270, 15);
            this.BinSlider.TabIndex = 6;
            this.BinSlider.Text = "Number of Bins";
            this.BinSlider.TicSpace = 0F;
            this.BinSlider.UnitLabel = "";
            this.BinSlider.UnitMode = ICC.UI.UnitModes.Always;
            this.BinSlider.UnitSystem = ICC.Services.UnitsSystems.Metric;
            this.BinSlider.UnitWidth = 45;
            this.BinSlider.Value = 5F;
            this.BinSlider.ValueCM = 0.5F;
            this.BinSlider.ValueDM = 0.05F;
            this.BinSlider.ValueFT = 0.01640419F;
            this.BinSlider.ValueIN = 0.1968504F;
            this.BinSlider.ValueM = 0.005F;
            this.BinSlider.ValueMM = 5F;
            this.BinSlider.Changed += new System.EventHandler(this.OptionsChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(6, 102);
            this.lblType.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(69, 14);
            this.lblType.TabIndex = 9;
            this.lblType.Text = "Data Type";
            // 
            // lblNordtest
            // 
            this.lblNordtest.AutoSize = true;
            this.lblNordtest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNordtest.Location = new System.Drawing.Point(6, 179);
            this.lblNordtest.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lblNordtest.Name = "lblNordtest";
            this.lblNordtest.Size = new System.Drawing.Size(61, 14);
            this.lblNordtest.TabIndex = 10;
            this.lblNordtest.Text = "Nordtest";
            // 
            // UIAhatvsA
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNordtest);
            this.Controls.Add(this.BinSlider);
            this.Controls.Add(this.chkShowRegressionPlots);
            this.Controls.Add(this.chkShowThresholdOptimizationPlots);
            this.Controls.Add(this.chkShowModelConvergenceCharts);
            this.Margin = new System.Windows.Forms.Padding(9);
            this.Name = "UIAhatvsA";
            this.Size = new System.Drawing.Size(282, 538);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

            #endregion
    }

    /// <summary>
    /// Same structure as UIAhatvsA but with only the a-axis choice and no regression-plot option.
    /// </summary>
    public class UILogit : ProcessorUI
    {
        private System.Windows.Forms.CheckBox checkBox1;
        private CheckBox chkConv;
        private CheckBox chkthopt;
        private Panel panel1;
        private RadioButton radioLnA;
        private RadioButton radioA;
        private SpinSlider BinSlider;
        private Label lblType;
        private Label lblNordtest;

        PLogit processor = new PLogit();
        private System.ComponentModel.IContainer components = null;
        public UILogit()
        {
            InitializeComponent();
        }

        public void ShowNordTest()
        {
            lblNordtest.Visible = BinSlider.Visible = true;
        }
        public void HideNordTest()
        {
            lblNordtest.Visible = BinSlider.Visible = false;
        }
        public override bool IsRealTimeProcessor()
        {
            return true;
        }
        /// <summary>
        /// ln(a) takes precedence when both flags are true; when both are false the radios are left
        /// unchanged.
        /// </summary>
        public void SetDataType(bool a, bool lna)
        {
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
        #region  public overrides
        /// <summary>
        /// The threshold setting is copied before the box is hidden for HitMiss, as in UIAhatvsA.
        /// NumberOfBins is only updated while the slider is visible.
        /// </summary>
        public override void InitProcessorParameters(ProcessorDataList Data)
        {
            processor.ProcessorData = Data;
            processor.ShowThresholdChart = chkthopt.Checked;
            chkthopt.Visible = (!(Model.Method == Methods.HitMiss));
            processor.ShowStatisticalChart = chkConv.Checked;
            processor.ShowChartDescription = Model.ShowChartDescriptions;
            if (BinSlider.Visible)
            {
                processor.NordTest = true;
                processor.NumberOfBins = BinSlider.ValueInt;
            }
            else
            {
                processor.NordTest = false;
            }
        }
        /// <summary>
        /// Binning, when the slider is visible, always comes before the a-axis transform. The
        /// radios exclude each other, so a single LawnData call is made before the processor runs.
        /// </summary>
        public override void ExecuteCalculation()
        {
            if (BinSlider.Visible)
            {
                processor.ProcessorData.BinData(BinSlider.ValueInt);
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
            else
            {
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

        #endregion
        #region Private Methods

        /// <summary>
        /// Every option change asks Controller.RefreshCurrentProcessor(false, null), which
        /// presumably reruns the processor against the current settings.
        /// </summary>
        private void OptionsChanged(object sender, EventArgs e)
        {
            Controller.RefreshCurrentProcessor(false, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// radioA starts checked and the bin slider starts at 5, within 5 to 15.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chkConv = new System.Windows.Forms.CheckBox();
            this.chkthopt = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioLnA = new System.Windows.Forms.RadioButton();
            this.radioA = new System.Windows.Forms.RadioButton();
            this.BinSlider = new ICC.UI.Graphite.SpinSlider();
            this.lblType = new System.Windows.Forms.Label();
            this.lblNordtest = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 24);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // chkConv
            // 
            this.chkConv.AutoSize = true;
            this.chkConv.Location = new System.Drawing.Point(9, 39);
            this.chkConv.Name = "chkConv";
            this.chkConv.Size = new System.Drawing.Size(199, 18);
            this.chkConv.TabIndex = 2;
            this.chkConv.Text = "Show Model Convergence Plots";
            this.chkConv.UseVisualStyleBackColor = true;
            this.chkConv.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // chkthopt
            // 
            this.chkthopt.AutoSize = true;
            this.chkthopt.Location = new System.Drawing.Point(9, 9);
            this.chkthopt.Margin = new System.Windows.Forms.Padding(9);
            this.chkthopt.Name = "chkthopt";
            this.chkthopt.Size = new System.Drawing.Size(216, 18);
            this.chkthopt.TabIndex = 1;
            this.chkthopt.Text = "Show Threshold Optimization Plots";
            this.chkthopt.UseVisualStyleBackColor = true;
            this.chkthopt.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioLnA);
            this.panel1.Controls.Add(this.radioA);
            this.panel1.Location = new System.Drawing.Point(9, 86);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(127, 23);
            this.panel1.TabIndex = 1;
            // 
            // radioLnA
            // 
            this.radioLnA.AutoSize = true;
            this.radioLnA.Location = new System.Drawing.Point(48, 0);
            this.radioLnA.Name = "radioLnA";
            this.radioLnA.Size = new System.Drawing.Size(50, 18);
            this.radioLnA.TabIndex = 0;
            this.radioLnA.Text = "ln(a)";
            this.radioLnA.UseVisualStyleBackColor = true;
            this.radioLnA.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // radioA
            // 
            this.radioA.AutoSize = true;
            this.radioA.Checked = true;
            this.radioA.Location = new System.Drawing.Point(0, 0);
            this.radioA.Name = "radioA";
            this.radioA.Size = new System.Drawing.Size(31, 18);
            this.radioA.TabIndex = 0;
            this.radioA.TabStop = true;
            this.radioA.Text = "a";
            this.radioA.UseVisualStyleBackColor = true;
            this.radioA.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // BinSlider
            // 
            this.BinSlider.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            this.BinSlider.CaptionWidth = 100;
            this.BinSlider.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            this.BinSlider.FillVisible = true;
            this.BinSlider.Format = "0";
            this.BinSlider.Image = null;
            this.BinSlider.HardMax = 10000000F;
            this.BinSlider.HardMin = -10000000F;
            this.BinSlider.HideDisabledText = false;
            this.BinSlider.Increment = 1F;
            this.BinSlider.Location = new System.Drawing.Point(7, 138);
            this.BinSlider.Max = 15F;
            this.BinSlider.MaximumSize = new System.Drawing.Size(99100, 15);
            this.BinSlider.Min = 5F;
            this.BinSlider.MinimumSize = new System.Drawing.Size(80, 15);
            this.BinSlider.Name = "BinSlider";
            this.BinSlider.OverrideMax = true;
            this.BinSlider.ScaleValue = 5F;
            this.BinSlider.ShowDisabledValue = true;
            this.BinSlider.Size = new System.Drawing.Size(272, 15);
            this.BinSlider.TabIndex = 6;
            this.BinSlider.Text = "Number of Bins";
            this.BinSlider.TicSpace = 0F;
            this.BinSlider.UnitLabel = "";
            this.BinSlider.UnitMode = ICC.UI.UnitModes.Always;
            this.BinSlider.UnitSystem = ICC.Services.UnitsSystems.Metric;
            this.BinSlider.UnitWidth = 45;
            this.BinSlider.Value = 5F;
            this.BinSlider.ValueCM = 0.5F;
            this.BinSlider.ValueDM = 0.05F;
            this.BinSlider.ValueFT = 0.01640419F;
            this.BinSlider.ValueIN = 0.1968504F;
            this.BinSlider.ValueM = 0.005F;
            this.BinSlider.ValueMM = 5F;
            this.BinSlider.Changed += new System.EventHandler(this.OptionsChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(6, 69);
            this.lblType.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(69, 14);
            this.lblType.TabIndex = 11;
            this.lblType.Text = "Data Type";
            // 
            // lblNordtest
            // 
            this.lblNordtest.AutoSize = true;
            this.lblNordtest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNordtest.Location = new System.Drawing.Point(6, 121);
            this.lblNordtest.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lblNordtest.Name = "lblNordtest";
            this.lblNordtest.Size = new System.Drawing.Size(61, 14);
            this.lblNordtest.TabIndex = 12;
            this.lblNordtest.Text = "Nordtest";
            // 
            // UILogit
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblNordtest);
            this.Controls.Add(this.BinSlider);
            this.Controls.Add(this.chkConv);
            this.Controls.Add(this.chkthopt);
            this.Name = "UILogit";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
