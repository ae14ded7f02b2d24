namespace MelteRio
{
    partial class OptimizerUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel1 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel2 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel3 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine2 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 450D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 425D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 900D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 415D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 400D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 150D);
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel4 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel5 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel6 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine3 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 450D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 425D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 900D);
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 415D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 400D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 150D);
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.pnTop = new System.Windows.Forms.Panel();
            this.pnSettings = new System.Windows.Forms.TableLayoutPanel();
            this.btIsBrecketDensity = new MelteRio.Controls.FButton.FButton();
            this.btZero = new MelteRio.Controls.FButton.FButton();
            this.btNorm = new MelteRio.Controls.FButton.FButton();
            this.btAngle = new MelteRio.Controls.FButton.FButton();
            this.btIsDiff = new MelteRio.Controls.FButton.FButton();
            this.btIsBar = new MelteRio.Controls.FButton.FButton();
            this.btIsLine = new MelteRio.Controls.FButton.FButton();
            this.pnParametrs = new System.Windows.Forms.TableLayoutPanel();
            this.btAll = new MelteRio.Controls.FButton.FButton();
            this.btStepsHBrackets2 = new MelteRio.Controls.FButton.FButton();
            this.btBrackets2 = new MelteRio.Controls.FButton.FButton();
            this.btStepsHBrackets1 = new MelteRio.Controls.FButton.FButton();
            this.btBrackets1 = new MelteRio.Controls.FButton.FButton();
            this.btLengthsVProfiles = new MelteRio.Controls.FButton.FButton();
            this.btHeights = new MelteRio.Controls.FButton.FButton();
            this.btHProfiles2 = new MelteRio.Controls.FButton.FButton();
            this.btHProfiles1 = new MelteRio.Controls.FButton.FButton();
            this.btStepsVProfile = new MelteRio.Controls.FButton.FButton();
            this.btVProfiles = new MelteRio.Controls.FButton.FButton();
            this.pnGraphs = new System.Windows.Forms.TableLayoutPanel();
            this.grPrice = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.grBrackets = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lbAllShemaCount = new System.Windows.Forms.Label();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.progressBar = new MelteRio.Controls.ProgressBarMetro();
            this.ppcMain = new MelteRio.Controls.PanelPageControl.PanelPageControl();
            this.pnProgress = new System.Windows.Forms.Panel();
            this.pnResult = new System.Windows.Forms.Panel();
            this.pnTop.SuspendLayout();
            this.pnSettings.SuspendLayout();
            this.pnParametrs.SuspendLayout();
            this.pnGraphs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grBrackets)).BeginInit();
            this.ppcMain.SuspendLayout();
            this.pnProgress.SuspendLayout();
            this.pnResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.pnSettings);
            this.pnTop.Controls.Add(this.pnParametrs);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1000, 50);
            this.pnTop.TabIndex = 1;
            // 
            // pnSettings
            // 
            this.pnSettings.AutoSize = true;
            this.pnSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSettings.ColumnCount = 7;
            this.pnSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnSettings.Controls.Add(this.btIsBrecketDensity, 6, 0);
            this.pnSettings.Controls.Add(this.btZero, 3, 0);
            this.pnSettings.Controls.Add(this.btNorm, 0, 0);
            this.pnSettings.Controls.Add(this.btAngle, 1, 0);
            this.pnSettings.Controls.Add(this.btIsDiff, 2, 0);
            this.pnSettings.Controls.Add(this.btIsBar, 4, 0);
            this.pnSettings.Controls.Add(this.btIsLine, 5, 0);
            this.pnSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnSettings.Location = new System.Drawing.Point(664, 0);
            this.pnSettings.Margin = new System.Windows.Forms.Padding(0);
            this.pnSettings.Name = "pnSettings";
            this.pnSettings.RowCount = 1;
            this.pnSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.pnSettings.Size = new System.Drawing.Size(336, 50);
            this.pnSettings.TabIndex = 17;
            // 
            // btIsBrecketDensity
            // 
            this.btIsBrecketDensity.BorderColor = System.Drawing.Color.Black;
            this.btIsBrecketDensity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btIsBrecketDensity.Checked = false;
            this.btIsBrecketDensity.Dock = System.Windows.Forms.DockStyle.Right;
            this.btIsBrecketDensity.Image = global::MelteRio.Properties.Resources.WeightBracket;
            this.btIsBrecketDensity.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btIsBrecketDensity.EditButtonVisible = false;
            this.btIsBrecketDensity.IsProgressive = false;
            this.btIsBrecketDensity.Location = new System.Drawing.Point(288, 0);
            this.btIsBrecketDensity.Margin = new System.Windows.Forms.Padding(0);
            this.btIsBrecketDensity.Name = "btIsBrecketDensity";
            this.btIsBrecketDensity.OpeningControls = null;
            this.btIsBrecketDensity.Size = new System.Drawing.Size(48, 50);
            this.btIsBrecketDensity.TabIndex = 19;
            this.btIsBrecketDensity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btIsBrecketDensity, "Показать графики плотностии кронштейнов");
            this.btIsBrecketDensity.Click += new System.EventHandler(this.BtIsBracketDensity_Click);
            // 
            // btZero
            // 
            this.btZero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btZero.BorderColor = System.Drawing.Color.Black;
            this.btZero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btZero.Checked = false;
            this.btZero.Dock = System.Windows.Forms.DockStyle.Right;
            this.btZero.Image = global::MelteRio.Properties.Resources.Zero;
            this.btZero.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btZero.EditButtonVisible = false;
            this.btZero.IsProgressive = false;
            this.btZero.Location = new System.Drawing.Point(144, 0);
            this.btZero.Margin = new System.Windows.Forms.Padding(0);
            this.btZero.Name = "btZero";
            this.btZero.OpeningControls = null;
            this.btZero.Size = new System.Drawing.Size(48, 50);
            this.btZero.TabIndex = 18;
            this.btZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btZero, "Показывать ноль на оси значений");
            this.btZero.Click += new System.EventHandler(this.btZero_Click);
            // 
            // btNorm
            // 
            this.btNorm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btNorm.BorderColor = System.Drawing.Color.Black;
            this.btNorm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btNorm.Checked = false;
            this.btNorm.Dock = System.Windows.Forms.DockStyle.Right;
            this.btNorm.Image = global::MelteRio.Properties.Resources.Norm;
            this.btNorm.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btNorm.EditButtonVisible = false;
            this.btNorm.IsProgressive = false;
            this.btNorm.Location = new System.Drawing.Point(0, 0);
            this.btNorm.Margin = new System.Windows.Forms.Padding(0);
            this.btNorm.Name = "btNorm";
            this.btNorm.OpeningControls = null;
            this.btNorm.Size = new System.Drawing.Size(48, 50);
            this.btNorm.TabIndex = 15;
            this.btNorm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btNorm, "Показывать рядовую зону");
            this.btNorm.Click += new System.EventHandler(this.btNorm_Click);
            // 
            // btAngle
            // 
            this.btAngle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btAngle.BorderColor = System.Drawing.Color.Black;
            this.btAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAngle.Checked = false;
            this.btAngle.Dock = System.Windows.Forms.DockStyle.Right;
            this.btAngle.Image = global::MelteRio.Properties.Resources.Angle;
            this.btAngle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAngle.EditButtonVisible = false;
            this.btAngle.IsProgressive = false;
            this.btAngle.Location = new System.Drawing.Point(48, 0);
            this.btAngle.Margin = new System.Windows.Forms.Padding(0);
            this.btAngle.Name = "btAngle";
            this.btAngle.OpeningControls = null;
            this.btAngle.Size = new System.Drawing.Size(48, 50);
            this.btAngle.TabIndex = 14;
            this.btAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btAngle, "Показывать угловую зону");
            this.btAngle.Click += new System.EventHandler(this.btAngle_Click);
            // 
            // btIsDiff
            // 
            this.btIsDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btIsDiff.BorderColor = System.Drawing.Color.Black;
            this.btIsDiff.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btIsDiff.Checked = false;
            this.btIsDiff.Dock = System.Windows.Forms.DockStyle.Right;
            this.btIsDiff.Image = global::MelteRio.Properties.Resources.IsDiff;
            this.btIsDiff.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btIsDiff.EditButtonVisible = false;
            this.btIsDiff.IsProgressive = false;
            this.btIsDiff.Location = new System.Drawing.Point(96, 0);
            this.btIsDiff.Margin = new System.Windows.Forms.Padding(0);
            this.btIsDiff.Name = "btIsDiff";
            this.btIsDiff.OpeningControls = null;
            this.btIsDiff.Size = new System.Drawing.Size(48, 50);
            this.btIsDiff.TabIndex = 13;
            this.btIsDiff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btIsDiff, "Показывать относительные значения/ показывать абсолютные значения");
            this.btIsDiff.Click += new System.EventHandler(this.btIsDiff_Click);
            // 
            // btIsBar
            // 
            this.btIsBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btIsBar.BorderColor = System.Drawing.Color.Black;
            this.btIsBar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btIsBar.Checked = false;
            this.btIsBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btIsBar.Image = global::MelteRio.Properties.Resources.Bar;
            this.btIsBar.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btIsBar.EditButtonVisible = false;
            this.btIsBar.IsProgressive = false;
            this.btIsBar.Location = new System.Drawing.Point(192, 0);
            this.btIsBar.Margin = new System.Windows.Forms.Padding(0);
            this.btIsBar.Name = "btIsBar";
            this.btIsBar.OpeningControls = null;
            this.btIsBar.Size = new System.Drawing.Size(48, 50);
            this.btIsBar.TabIndex = 1;
            this.btIsBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btIsBar, "Вид: диаграмма");
            this.btIsBar.Click += new System.EventHandler(this.btIsBar_Click);
            // 
            // btIsLine
            // 
            this.btIsLine.BorderColor = System.Drawing.Color.Black;
            this.btIsLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btIsLine.Checked = false;
            this.btIsLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.btIsLine.Image = global::MelteRio.Properties.Resources.Graph;
            this.btIsLine.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btIsLine.EditButtonVisible = false;
            this.btIsLine.IsProgressive = false;
            this.btIsLine.Location = new System.Drawing.Point(240, 0);
            this.btIsLine.Margin = new System.Windows.Forms.Padding(0);
            this.btIsLine.Name = "btIsLine";
            this.btIsLine.OpeningControls = null;
            this.btIsLine.Size = new System.Drawing.Size(48, 50);
            this.btIsLine.TabIndex = 0;
            this.btIsLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btIsLine, "Вид: график");
            this.btIsLine.Click += new System.EventHandler(this.btIsLine_Click);
            // 
            // pnParametrs
            // 
            this.pnParametrs.AutoSize = true;
            this.pnParametrs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnParametrs.ColumnCount = 12;
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnParametrs.Controls.Add(this.btAll, 0, 0);
            this.pnParametrs.Controls.Add(this.btStepsHBrackets2, 11, 0);
            this.pnParametrs.Controls.Add(this.btBrackets2, 9, 0);
            this.pnParametrs.Controls.Add(this.btStepsHBrackets1, 8, 0);
            this.pnParametrs.Controls.Add(this.btBrackets1, 7, 0);
            this.pnParametrs.Controls.Add(this.btLengthsVProfiles, 6, 0);
            this.pnParametrs.Controls.Add(this.btHeights, 5, 0);
            this.pnParametrs.Controls.Add(this.btHProfiles2, 4, 0);
            this.pnParametrs.Controls.Add(this.btHProfiles1, 3, 0);
            this.pnParametrs.Controls.Add(this.btStepsVProfile, 2, 0);
            this.pnParametrs.Controls.Add(this.btVProfiles, 1, 0);
            this.pnParametrs.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnParametrs.Location = new System.Drawing.Point(0, 0);
            this.pnParametrs.Name = "pnParametrs";
            this.pnParametrs.RowCount = 1;
            this.pnParametrs.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnParametrs.Size = new System.Drawing.Size(550, 50);
            this.pnParametrs.TabIndex = 16;
            // 
            // btAll
            // 
            this.btAll.BorderColor = System.Drawing.Color.White;
            this.btAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAll.Checked = true;
            this.btAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAll.Image = global::MelteRio.Properties.Resources.All;
            this.btAll.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btAll.EditButtonVisible = false;
            this.btAll.IsProgressive = false;
            this.btAll.Location = new System.Drawing.Point(1, 0);
            this.btAll.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btAll.Name = "btAll";
            this.btAll.OpeningControls = null;
            this.btAll.Size = new System.Drawing.Size(48, 50);
            this.btAll.TabIndex = 2;
            this.btAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btAll, "Все параметры, отмеченные галочкой");
            this.btAll.Click += new System.EventHandler(this.RebuildAll);
            // 
            // btStepsHBrackets2
            // 
            this.btStepsHBrackets2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btStepsHBrackets2.BorderColor = System.Drawing.Color.White;
            this.btStepsHBrackets2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btStepsHBrackets2.Checked = false;
            this.btStepsHBrackets2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btStepsHBrackets2.HasCheckBox = true;
            this.btStepsHBrackets2.Image = global::MelteRio.Properties.Resources.StepHBracketsWeightWall;
            this.btStepsHBrackets2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btStepsHBrackets2.EditButtonVisible = false;
            this.btStepsHBrackets2.IsProgressive = false;
            this.btStepsHBrackets2.Location = new System.Drawing.Point(501, 0);
            this.btStepsHBrackets2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btStepsHBrackets2.Name = "btStepsHBrackets2";
            this.btStepsHBrackets2.OpeningControls = null;
            this.btStepsHBrackets2.Size = new System.Drawing.Size(48, 50);
            this.btStepsHBrackets2.TabIndex = 12;
            this.btStepsHBrackets2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btStepsHBrackets2, "Шаг опорного кронштейна по горизонтали");
            this.btStepsHBrackets2.Click += new System.EventHandler(this.RebuildStepsHBrackets2);
            // 
            // btBrackets2
            // 
            this.btBrackets2.BackgroundImage = global::MelteRio.Properties.Resources.Wall;
            this.btBrackets2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btBrackets2.BorderColor = System.Drawing.Color.White;
            this.btBrackets2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBrackets2.Checked = false;
            this.btBrackets2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btBrackets2.HasCheckBox = true;
            this.btBrackets2.Image = global::MelteRio.Properties.Resources.WeightBracketWall;
            this.btBrackets2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btBrackets2.EditButtonVisible = false;
            this.btBrackets2.IsProgressive = false;
            this.btBrackets2.Location = new System.Drawing.Point(451, 0);
            this.btBrackets2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btBrackets2.Name = "btBrackets2";
            this.btBrackets2.OpeningControls = null;
            this.btBrackets2.Size = new System.Drawing.Size(48, 50);
            this.btBrackets2.TabIndex = 11;
            this.btBrackets2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btBrackets2, "Опорный кронштейн");
            this.btBrackets2.Click += new System.EventHandler(this.RebuildBrackets2);
            // 
            // btStepsHBrackets1
            // 
            this.btStepsHBrackets1.BorderColor = System.Drawing.Color.White;
            this.btStepsHBrackets1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btStepsHBrackets1.Checked = false;
            this.btStepsHBrackets1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btStepsHBrackets1.HasCheckBox = true;
            this.btStepsHBrackets1.Image = global::MelteRio.Properties.Resources.StepHBracketsWeight;
            this.btStepsHBrackets1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btStepsHBrackets1.EditButtonVisible = false;
            this.btStepsHBrackets1.IsProgressive = false;
            this.btStepsHBrackets1.Location = new System.Drawing.Point(401, 0);
            this.btStepsHBrackets1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btStepsHBrackets1.Name = "btStepsHBrackets1";
            this.btStepsHBrackets1.OpeningControls = null;
            this.btStepsHBrackets1.Size = new System.Drawing.Size(48, 50);
            this.btStepsHBrackets1.TabIndex = 10;
            this.btStepsHBrackets1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btStepsHBrackets1, "Шаг несущего кронштейна по горизонтали");
            this.btStepsHBrackets1.Click += new System.EventHandler(this.RebuildStepsHBrackets1);
            // 
            // btBrackets1
            // 
            this.btBrackets1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btBrackets1.BorderColor = System.Drawing.Color.White;
            this.btBrackets1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBrackets1.Checked = false;
            this.btBrackets1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btBrackets1.HasCheckBox = true;
            this.btBrackets1.Image = global::MelteRio.Properties.Resources.WeightBracket;
            this.btBrackets1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btBrackets1.EditButtonVisible = false;
            this.btBrackets1.IsProgressive = false;
            this.btBrackets1.Location = new System.Drawing.Point(351, 0);
            this.btBrackets1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btBrackets1.Name = "btBrackets1";
            this.btBrackets1.OpeningControls = null;
            this.btBrackets1.Size = new System.Drawing.Size(48, 50);
            this.btBrackets1.TabIndex = 9;
            this.btBrackets1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btBrackets1, "Несущий кронштейн");
            this.btBrackets1.Click += new System.EventHandler(this.RebuildBrackets1);
            // 
            // btLengthsVProfiles
            // 
            this.btLengthsVProfiles.BorderColor = System.Drawing.Color.White;
            this.btLengthsVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btLengthsVProfiles.Checked = false;
            this.btLengthsVProfiles.Dock = System.Windows.Forms.DockStyle.Left;
            this.btLengthsVProfiles.HasCheckBox = true;
            this.btLengthsVProfiles.Image = global::MelteRio.Properties.Resources.LengthVProfile;
            this.btLengthsVProfiles.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btLengthsVProfiles.EditButtonVisible = false;
            this.btLengthsVProfiles.IsProgressive = false;
            this.btLengthsVProfiles.Location = new System.Drawing.Point(301, 0);
            this.btLengthsVProfiles.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btLengthsVProfiles.Name = "btLengthsVProfiles";
            this.btLengthsVProfiles.OpeningControls = null;
            this.btLengthsVProfiles.Size = new System.Drawing.Size(48, 50);
            this.btLengthsVProfiles.TabIndex = 8;
            this.btLengthsVProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btLengthsVProfiles, "Длина вертикального профиля");
            this.btLengthsVProfiles.Click += new System.EventHandler(this.RebuildLengthsVProfiles);
            // 
            // btHeights
            // 
            this.btHeights.BorderColor = System.Drawing.Color.White;
            this.btHeights.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHeights.Checked = false;
            this.btHeights.Dock = System.Windows.Forms.DockStyle.Left;
            this.btHeights.HasCheckBox = true;
            this.btHeights.Image = global::MelteRio.Properties.Resources.Height;
            this.btHeights.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btHeights.EditButtonVisible = false;
            this.btHeights.IsProgressive = false;
            this.btHeights.Location = new System.Drawing.Point(251, 0);
            this.btHeights.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btHeights.Name = "btHeights";
            this.btHeights.OpeningControls = null;
            this.btHeights.Size = new System.Drawing.Size(48, 50);
            this.btHeights.TabIndex = 7;
            this.btHeights.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btHeights, "Высота применения");
            this.btHeights.Click += new System.EventHandler(this.RebuildHeights);
            // 
            // btHProfiles2
            // 
            this.btHProfiles2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btHProfiles2.BorderColor = System.Drawing.Color.White;
            this.btHProfiles2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfiles2.Checked = false;
            this.btHProfiles2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btHProfiles2.HasCheckBox = true;
            this.btHProfiles2.Image = global::MelteRio.Properties.Resources.HProfile2Wall;
            this.btHProfiles2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btHProfiles2.EditButtonVisible = false;
            this.btHProfiles2.IsProgressive = false;
            this.btHProfiles2.Location = new System.Drawing.Point(201, 0);
            this.btHProfiles2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btHProfiles2.Name = "btHProfiles2";
            this.btHProfiles2.OpeningControls = null;
            this.btHProfiles2.Size = new System.Drawing.Size(48, 50);
            this.btHProfiles2.TabIndex = 6;
            this.btHProfiles2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btHProfiles2, "Горизонтальный профиль");
            this.btHProfiles2.Click += new System.EventHandler(this.RebuildHProfiles2);
            // 
            // btHProfiles1
            // 
            this.btHProfiles1.BorderColor = System.Drawing.Color.White;
            this.btHProfiles1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfiles1.Checked = false;
            this.btHProfiles1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btHProfiles1.HasCheckBox = true;
            this.btHProfiles1.Image = global::MelteRio.Properties.Resources.HProfile;
            this.btHProfiles1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btHProfiles1.EditButtonVisible = false;
            this.btHProfiles1.IsProgressive = false;
            this.btHProfiles1.Location = new System.Drawing.Point(151, 0);
            this.btHProfiles1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btHProfiles1.Name = "btHProfiles1";
            this.btHProfiles1.OpeningControls = null;
            this.btHProfiles1.Size = new System.Drawing.Size(48, 50);
            this.btHProfiles1.TabIndex = 5;
            this.btHProfiles1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btHProfiles1, "Горизонтальный профиль");
            this.btHProfiles1.Click += new System.EventHandler(this.RebuildHProfiles1);
            // 
            // btStepsVProfile
            // 
            this.btStepsVProfile.BorderColor = System.Drawing.Color.White;
            this.btStepsVProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btStepsVProfile.Checked = false;
            this.btStepsVProfile.Dock = System.Windows.Forms.DockStyle.Left;
            this.btStepsVProfile.HasCheckBox = true;
            this.btStepsVProfile.Image = global::MelteRio.Properties.Resources.StepVProfile;
            this.btStepsVProfile.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btStepsVProfile.EditButtonVisible = false;
            this.btStepsVProfile.IsProgressive = false;
            this.btStepsVProfile.Location = new System.Drawing.Point(101, 0);
            this.btStepsVProfile.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btStepsVProfile.Name = "btStepsVProfile";
            this.btStepsVProfile.OpeningControls = null;
            this.btStepsVProfile.Size = new System.Drawing.Size(48, 50);
            this.btStepsVProfile.TabIndex = 4;
            this.btStepsVProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btStepsVProfile, "Шаг вертикального профиля");
            this.btStepsVProfile.Click += new System.EventHandler(this.RebuildStepsVProfile);
            // 
            // btVProfiles
            // 
            this.btVProfiles.BorderColor = System.Drawing.Color.White;
            this.btVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btVProfiles.Checked = false;
            this.btVProfiles.Dock = System.Windows.Forms.DockStyle.Left;
            this.btVProfiles.HasCheckBox = true;
            this.btVProfiles.Image = global::MelteRio.Properties.Resources.VProfile;
            this.btVProfiles.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btVProfiles.EditButtonVisible = false;
            this.btVProfiles.IsProgressive = false;
            this.btVProfiles.Location = new System.Drawing.Point(51, 0);
            this.btVProfiles.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btVProfiles.Name = "btVProfiles";
            this.btVProfiles.OpeningControls = null;
            this.btVProfiles.Size = new System.Drawing.Size(48, 50);
            this.btVProfiles.TabIndex = 3;
            this.btVProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btVProfiles, "Вертикальный профиль");
            this.btVProfiles.Click += new System.EventHandler(this.RebuildVProfile);
            // 
            // pnGraphs
            // 
            this.pnGraphs.AutoSize = true;
            this.pnGraphs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnGraphs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.pnGraphs.ColumnCount = 1;
            this.pnGraphs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnGraphs.Controls.Add(this.grPrice, 0, 0);
            this.pnGraphs.Controls.Add(this.grBrackets, 0, 1);
            this.pnGraphs.Controls.Add(this.lbAllShemaCount, 0, 2);
            this.pnGraphs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGraphs.Location = new System.Drawing.Point(0, 50);
            this.pnGraphs.Margin = new System.Windows.Forms.Padding(0);
            this.pnGraphs.Name = "pnGraphs";
            this.pnGraphs.RowCount = 3;
            this.pnGraphs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnGraphs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnGraphs.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnGraphs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnGraphs.Size = new System.Drawing.Size(1000, 621);
            this.pnGraphs.TabIndex = 2;
            // 
            // grPrice
            // 
            this.grPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.grPrice.BorderlineColor = System.Drawing.Color.Black;
            this.grPrice.BorderlineWidth = 0;
            chartArea1.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.None;
            customLabel1.FromPosition = 2D;
            customLabel1.Text = "АД-031";
            customLabel1.ToolTip = "31";
            customLabel1.ToPosition = 0.5D;
            customLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            customLabel2.FromPosition = 4D;
            customLabel2.Text = "АД-032";
            customLabel3.FromPosition = 6D;
            customLabel3.Text = "АД-033";
            chartArea1.AxisX.CustomLabels.Add(customLabel1);
            chartArea1.AxisX.CustomLabels.Add(customLabel2);
            chartArea1.AxisX.CustomLabels.Add(customLabel3);
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            stripLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            stripLine1.IntervalOffset = 2D;
            stripLine1.StripWidth = 0.02D;
            chartArea1.AxisX.StripLines.Add(stripLine1);
            chartArea1.AxisX.Title = "Параметр";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.Orange;
            chartArea1.AxisX2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX2.LineColor = System.Drawing.Color.Empty;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Empty;
            chartArea1.AxisX2.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea1.AxisX2.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.IsInterlaced = true;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Empty;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            stripLine2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            chartArea1.AxisY.StripLines.Add(stripLine2);
            chartArea1.AxisY.Title = "Цена";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.Orange;
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.IsSameFontSizeForAllAxes = true;
            chartArea1.Name = "ChartAreaPrice";
            this.grPrice.ChartAreas.Add(chartArea1);
            this.grPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            legend1.ForeColor = System.Drawing.Color.Gainsboro;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.grPrice.Legends.Add(legend1);
            this.grPrice.Location = new System.Drawing.Point(0, 0);
            this.grPrice.Margin = new System.Windows.Forms.Padding(0);
            this.grPrice.Name = "grPrice";
            this.grPrice.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.grPrice.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.Orange,
        System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(0)))), ((int)(((byte)(123)))))};
            series1.BorderColor = System.Drawing.Color.Black;
            series1.ChartArea = "ChartAreaPrice";
            series1.Color = System.Drawing.Color.Orange;
            series1.Font = null;
            series1.Legend = "Legend1";
            series1.MarkerSize = 9;
            series1.Name = "Цена в рядовой зоне";
            dataPoint1.MarkerColor = System.Drawing.Color.Empty;
            dataPoint1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            dataPoint1.ToolTip = "Цена в рядовой зоне для кронштейна #VALX составляет #VAL";
            dataPoint2.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataPoint2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            dataPoint3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            dataPoint4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series2.BorderColor = System.Drawing.Color.Black;
            series2.ChartArea = "ChartAreaPrice";
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(0)))), ((int)(((byte)(123)))));
            series2.EmptyPointStyle.LegendToolTip = "В угловой зоне нет проходящих схем";
            series2.Font = null;
            series2.Legend = "Legend1";
            series2.MarkerSize = 9;
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            series2.Name = "Цена в угловой зоне";
            dataPoint6.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            series2.Points.Add(dataPoint5);
            series2.Points.Add(dataPoint6);
            series2.Points.Add(dataPoint7);
            series2.Points.Add(dataPoint8);
            this.grPrice.Series.Add(series1);
            this.grPrice.Series.Add(series2);
            this.grPrice.Size = new System.Drawing.Size(1000, 300);
            this.grPrice.TabIndex = 3;
            title1.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            title1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(0)))), ((int)(((byte)(123)))));
            title1.Name = "Title";
            title1.ShadowColor = System.Drawing.Color.Empty;
            title1.Text = "Зависимость цены от марки кронштейна";
            this.grPrice.Titles.Add(title1);
            this.grPrice.Click += new System.EventHandler(this.Chart_Click);
            this.grPrice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Chart_MouseMove);
            // 
            // grBrackets
            // 
            this.grBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.grBrackets.BorderlineColor = System.Drawing.Color.Black;
            this.grBrackets.BorderlineWidth = 0;
            chartArea2.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.None;
            customLabel4.FromPosition = 2D;
            customLabel4.Text = "АД-031";
            customLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            customLabel5.FromPosition = 4D;
            customLabel5.LabelMark = System.Windows.Forms.DataVisualization.Charting.LabelMarkStyle.Box;
            customLabel5.Text = "АД-032";
            customLabel6.FromPosition = 6D;
            customLabel6.Text = "АД-033";
            chartArea2.AxisX.CustomLabels.Add(customLabel4);
            chartArea2.AxisX.CustomLabels.Add(customLabel5);
            chartArea2.AxisX.CustomLabels.Add(customLabel6);
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea2.AxisX.Title = "Параметр";
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chartArea2.AxisX.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            chartArea2.AxisX2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisX2.LineColor = System.Drawing.Color.Empty;
            chartArea2.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Empty;
            chartArea2.AxisX2.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea2.AxisX2.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY.IsInterlaced = true;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Empty;
            chartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            stripLine3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            chartArea2.AxisY.StripLines.Add(stripLine3);
            chartArea2.AxisY.Title = "Плотность кронштейнов, шт/м2";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            chartArea2.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea2.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea2.AxisY2.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            chartArea2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            chartArea2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.IsSameFontSizeForAllAxes = true;
            chartArea2.Name = "ChartAreaPrice";
            this.grBrackets.ChartAreas.Add(chartArea2);
            this.grBrackets.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            legend2.ForeColor = System.Drawing.Color.Gainsboro;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            this.grBrackets.Legends.Add(legend2);
            this.grBrackets.Location = new System.Drawing.Point(0, 300);
            this.grBrackets.Margin = new System.Windows.Forms.Padding(0);
            this.grBrackets.Name = "grBrackets";
            this.grBrackets.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.grBrackets.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.Orange,
        System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(0)))), ((int)(((byte)(123)))))};
            series3.BorderColor = System.Drawing.Color.Black;
            series3.ChartArea = "ChartAreaPrice";
            series3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            series3.Font = null;
            series3.Legend = "Legend1";
            series3.MarkerSize = 9;
            series3.Name = "Плотность кронштейнов в рядовой зоне";
            dataPoint9.MarkerColor = System.Drawing.Color.Empty;
            dataPoint9.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            dataPoint9.ToolTip = "Цена в рядовой зоне для кронштейна #VALX составляет #VAL";
            dataPoint10.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataPoint10.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            dataPoint11.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            dataPoint12.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            series3.Points.Add(dataPoint9);
            series3.Points.Add(dataPoint10);
            series3.Points.Add(dataPoint11);
            series3.Points.Add(dataPoint12);
            series4.BorderColor = System.Drawing.Color.Black;
            series4.ChartArea = "ChartAreaPrice";
            series4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(188)))), ((int)(((byte)(121)))));
            series4.EmptyPointStyle.LegendToolTip = "В угловой зоне нет проходящих схем";
            series4.Font = null;
            series4.Legend = "Legend1";
            series4.MarkerSize = 9;
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            series4.Name = "Плотность кронштейнов в угловой зоне";
            dataPoint14.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            series4.Points.Add(dataPoint13);
            series4.Points.Add(dataPoint14);
            series4.Points.Add(dataPoint15);
            series4.Points.Add(dataPoint16);
            this.grBrackets.Series.Add(series3);
            this.grBrackets.Series.Add(series4);
            this.grBrackets.Size = new System.Drawing.Size(1000, 300);
            this.grBrackets.TabIndex = 4;
            title2.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            title2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            title2.Name = "Title";
            title2.ShadowColor = System.Drawing.Color.Empty;
            title2.Text = "Зависимость плотности кронштейнов от марки кронштейна";
            this.grBrackets.Titles.Add(title2);
            this.grBrackets.Click += new System.EventHandler(this.Chart_Click);
            this.grBrackets.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Chart_MouseMove);
            // 
            // lbAllShemaCount
            // 
            this.lbAllShemaCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbAllShemaCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAllShemaCount.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbAllShemaCount.Location = new System.Drawing.Point(0, 600);
            this.lbAllShemaCount.Margin = new System.Windows.Forms.Padding(0);
            this.lbAllShemaCount.Name = "lbAllShemaCount";
            this.lbAllShemaCount.Size = new System.Drawing.Size(1000, 21);
            this.lbAllShemaCount.TabIndex = 18;
            this.lbAllShemaCount.Text = "Схем обработано:";
            this.lbAllShemaCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progressBar.ForeColor = System.Drawing.Color.Gainsboro;
            this.progressBar.IsClosed = false;
            this.progressBar.ItemDistance = 10;
            this.progressBar.ItemForm = MelteRio.Controls.ProgressBarMetro.Form.Circle;
            this.progressBar.ItemsCount = 6;
            this.progressBar.ItemSize = 4;
            this.progressBar.ItemSlope = 8;
            this.progressBar.ItemSpeed = 70D;
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar.Name = "progressBar";
            this.progressBar.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.progressBar.Size = new System.Drawing.Size(1000, 671);
            this.progressBar.TabIndex = 20;
            this.progressBar.Text = "Обработано схем:";
            this.progressBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ppcMain
            // 
            this.ppcMain.Controls.Add(this.pnProgress);
            this.ppcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcMain.Location = new System.Drawing.Point(0, 0);
            this.ppcMain.Name = "ppcMain";
            this.ppcMain.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnResult,
        this.pnProgress};
            this.ppcMain.SelectedIndex = 1;
            this.ppcMain.SelectedPanel = this.pnProgress;
            this.ppcMain.Size = new System.Drawing.Size(1000, 671);
            this.ppcMain.TabIndex = 21;
            // 
            // pnProgress
            // 
            this.pnProgress.Controls.Add(this.progressBar);
            this.pnProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnProgress.Location = new System.Drawing.Point(0, 0);
            this.pnProgress.Name = "pnProgress";
            this.pnProgress.Size = new System.Drawing.Size(1000, 671);
            this.pnProgress.TabIndex = 0;
            // 
            // pnResult
            // 
            this.pnResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnResult.Controls.Add(this.pnGraphs);
            this.pnResult.Controls.Add(this.pnTop);
            this.pnResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResult.Location = new System.Drawing.Point(0, 0);
            this.pnResult.Name = "pnResult";
            this.pnResult.Size = new System.Drawing.Size(1000, 671);
            this.pnResult.TabIndex = 0;
            // 
            // OptimizerUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.ppcMain);
            this.Name = "OptimizerUI";
            this.Size = new System.Drawing.Size(1000, 671);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnSettings.ResumeLayout(false);
            this.pnParametrs.ResumeLayout(false);
            this.pnGraphs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grBrackets)).EndInit();
            this.ppcMain.ResumeLayout(false);
            this.pnProgress.ResumeLayout(false);
            this.pnResult.ResumeLayout(false);
            this.pnResult.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.TableLayoutPanel pnGraphs;
        private MelteRio.Controls.FButton.FButton btIsLine;
        private MelteRio.Controls.FButton.FButton btIsBar;
        private MelteRio.Controls.FButton.FButton btAll;
        private System.Windows.Forms.ToolTip ttip;
        private MelteRio.Controls.FButton.FButton btStepsHBrackets1;
        private MelteRio.Controls.FButton.FButton btBrackets1;
        private MelteRio.Controls.FButton.FButton btLengthsVProfiles;
        private MelteRio.Controls.FButton.FButton btHeights;
        private MelteRio.Controls.FButton.FButton btHProfiles2;
        private MelteRio.Controls.FButton.FButton btHProfiles1;
        private MelteRio.Controls.FButton.FButton btStepsVProfile;
        private MelteRio.Controls.FButton.FButton btVProfiles;
        private MelteRio.Controls.FButton.FButton btStepsHBrackets2;
        private MelteRio.Controls.FButton.FButton btBrackets2;
        private System.Windows.Forms.DataVisualization.Charting.Chart grPrice;
        private MelteRio.Controls.FButton.FButton btIsDiff;
        private MelteRio.Controls.FButton.FButton btNorm;
        private MelteRio.Controls.FButton.FButton btAngle;
        private System.Windows.Forms.TableLayoutPanel pnParametrs;
        private MelteRio.Controls.FButton.FButton btZero;
        private System.Windows.Forms.TableLayoutPanel pnSettings;
        private System.Windows.Forms.Label lbAllShemaCount;
        private MelteRio.Controls.FButton.FButton btIsBrecketDensity;
        private System.Windows.Forms.DataVisualization.Charting.Chart grBrackets;
        private MelteRio.Controls.ProgressBarMetro progressBar;
        private MelteRio.Controls.PanelPageControl.PanelPageControl ppcMain;
        private System.Windows.Forms.Panel pnResult;
        private System.Windows.Forms.Panel pnProgress;
    }
}
