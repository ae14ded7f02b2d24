namespace StatUs.UI.Controls.InputData
{
    partial class InvalidInputDataPanel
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvalidInputDataPanel));
            this.pnInvalidateDataError = new System.Windows.Forms.Panel();
            this.pnNoAnchoringRivet = new System.Windows.Forms.Panel();
            this.btNoAnchoringRivet = new System.Windows.Forms.LinkLabel();
            this.lbNoAnchoringRivetError = new System.Windows.Forms.Label();
            this.pnVSchema = new System.Windows.Forms.Panel();
            this.btDifferentWall = new System.Windows.Forms.Button();
            this.lbDifferentWall = new System.Windows.Forms.Label();
            this.btOnlyConsole = new System.Windows.Forms.Button();
            this.lbNoConsoleError = new System.Windows.Forms.Label();
            this.pbNoConsoleError = new System.Windows.Forms.PictureBox();
            this.lbNoConsoleErrorMain = new System.Windows.Forms.Label();
            this.lbStepHBrackets2 = new System.Windows.Forms.LinkLabel();
            this.lbBracket2 = new System.Windows.Forms.LinkLabel();
            this.lbStepHBrackets1 = new System.Windows.Forms.LinkLabel();
            this.lbBracket1 = new System.Windows.Forms.LinkLabel();
            this.lbBeamCount = new System.Windows.Forms.LinkLabel();
            this.lbProfileConnector = new System.Windows.Forms.LinkLabel();
            this.lbSpanCount = new System.Windows.Forms.LinkLabel();
            this.lbVProfileLength = new System.Windows.Forms.LinkLabel();
            this.lbFacingElementHeight = new System.Windows.Forms.LinkLabel();
            this.lbDistWeightToVProfile = new System.Windows.Forms.LinkLabel();
            this.lbLever = new System.Windows.Forms.LinkLabel();
            this.lbWeight = new System.Windows.Forms.LinkLabel();
            this.lbHeightBuilding = new System.Windows.Forms.LinkLabel();
            this.lbHeightUsed = new System.Windows.Forms.LinkLabel();
            this.lbWidthFacade = new System.Windows.Forms.LinkLabel();
            this.lbWindDeflectPlus = new System.Windows.Forms.LinkLabel();
            this.lbWindDeflect = new System.Windows.Forms.LinkLabel();
            this.lbWindCalcPlus = new System.Windows.Forms.LinkLabel();
            this.lbWindCalc = new System.Windows.Forms.LinkLabel();
            this.lbWindCoefAeroPlus = new System.Windows.Forms.LinkLabel();
            this.lbWindCoefAero = new System.Windows.Forms.LinkLabel();
            this.lbHPofile2 = new System.Windows.Forms.LinkLabel();
            this.lbHPofile1 = new System.Windows.Forms.LinkLabel();
            this.lbSeismic = new System.Windows.Forms.LinkLabel();
            this.lbResponsibility = new System.Windows.Forms.LinkLabel();
            this.lbKnerWindTop = new System.Windows.Forms.LinkLabel();
            this.lbKnerWind = new System.Windows.Forms.LinkLabel();
            this.lbStepVProfile = new System.Windows.Forms.LinkLabel();
            this.lbTopProfile = new System.Windows.Forms.LinkLabel();
            this.lbVProfile = new System.Windows.Forms.LinkLabel();
            this.lbAlloyTopSet = new System.Windows.Forms.LinkLabel();
            this.lbAlloyFrameSet = new System.Windows.Forms.LinkLabel();
            this.lbMain = new System.Windows.Forms.Label();
            this.lbTopProfileLoad = new System.Windows.Forms.LinkLabel();
            this.lbTopSpanLength = new System.Windows.Forms.LinkLabel();
            this.pnInvalidateDataError.SuspendLayout();
            this.pnNoAnchoringRivet.SuspendLayout();
            this.pnVSchema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoConsoleError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnInvalidateDataError
            // 
            this.pnInvalidateDataError.AutoScroll = true;
            this.pnInvalidateDataError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnInvalidateDataError.Controls.Add(this.pnNoAnchoringRivet);
            this.pnInvalidateDataError.Controls.Add(this.pnVSchema);
            this.pnInvalidateDataError.Controls.Add(this.lbStepHBrackets2);
            this.pnInvalidateDataError.Controls.Add(this.lbBracket2);
            this.pnInvalidateDataError.Controls.Add(this.lbStepHBrackets1);
            this.pnInvalidateDataError.Controls.Add(this.lbBracket1);
            this.pnInvalidateDataError.Controls.Add(this.lbBeamCount);
            this.pnInvalidateDataError.Controls.Add(this.lbProfileConnector);
            this.pnInvalidateDataError.Controls.Add(this.lbSpanCount);
            this.pnInvalidateDataError.Controls.Add(this.lbTopSpanLength);
            this.pnInvalidateDataError.Controls.Add(this.lbVProfileLength);
            this.pnInvalidateDataError.Controls.Add(this.lbFacingElementHeight);
            this.pnInvalidateDataError.Controls.Add(this.lbDistWeightToVProfile);
            this.pnInvalidateDataError.Controls.Add(this.lbLever);
            this.pnInvalidateDataError.Controls.Add(this.lbWeight);
            this.pnInvalidateDataError.Controls.Add(this.lbHeightBuilding);
            this.pnInvalidateDataError.Controls.Add(this.lbHeightUsed);
            this.pnInvalidateDataError.Controls.Add(this.lbWidthFacade);
            this.pnInvalidateDataError.Controls.Add(this.lbWindDeflectPlus);
            this.pnInvalidateDataError.Controls.Add(this.lbWindDeflect);
            this.pnInvalidateDataError.Controls.Add(this.lbWindCalcPlus);
            this.pnInvalidateDataError.Controls.Add(this.lbWindCalc);
            this.pnInvalidateDataError.Controls.Add(this.lbWindCoefAeroPlus);
            this.pnInvalidateDataError.Controls.Add(this.lbWindCoefAero);
            this.pnInvalidateDataError.Controls.Add(this.lbHPofile2);
            this.pnInvalidateDataError.Controls.Add(this.lbHPofile1);
            this.pnInvalidateDataError.Controls.Add(this.lbSeismic);
            this.pnInvalidateDataError.Controls.Add(this.lbResponsibility);
            this.pnInvalidateDataError.Controls.Add(this.lbKnerWindTop);
            this.pnInvalidateDataError.Controls.Add(this.lbKnerWind);
            this.pnInvalidateDataError.Controls.Add(this.lbStepVProfile);
            this.pnInvalidateDataError.Controls.Add(this.lbTopProfileLoad);
            this.pnInvalidateDataError.Controls.Add(this.lbTopProfile);
            this.pnInvalidateDataError.Controls.Add(this.lbVProfile);
            this.pnInvalidateDataError.Controls.Add(this.lbAlloyTopSet);
            this.pnInvalidateDataError.Controls.Add(this.lbAlloyFrameSet);
            this.pnInvalidateDataError.Controls.Add(this.lbMain);
            this.pnInvalidateDataError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInvalidateDataError.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnInvalidateDataError.Location = new System.Drawing.Point(0, 0);
            this.pnInvalidateDataError.Name = "pnInvalidateDataError";
            this.pnInvalidateDataError.Padding = new System.Windows.Forms.Padding(3);
            this.pnInvalidateDataError.Size = new System.Drawing.Size(1001, 673);
            this.pnInvalidateDataError.TabIndex = 20;
            // 
            // pnNoAnchoringRivet
            // 
            this.pnNoAnchoringRivet.Controls.Add(this.btNoAnchoringRivet);
            this.pnNoAnchoringRivet.Controls.Add(this.lbNoAnchoringRivetError);
            this.pnNoAnchoringRivet.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoAnchoringRivet.Location = new System.Drawing.Point(3, 1193);
            this.pnNoAnchoringRivet.Name = "pnNoAnchoringRivet";
            this.pnNoAnchoringRivet.Size = new System.Drawing.Size(978, 100);
            this.pnNoAnchoringRivet.TabIndex = 6;
            // 
            // btNoAnchoringRivet
            // 
            this.btNoAnchoringRivet.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.btNoAnchoringRivet.AutoSize = true;
            this.btNoAnchoringRivet.Dock = System.Windows.Forms.DockStyle.Top;
            this.btNoAnchoringRivet.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.btNoAnchoringRivet.Location = new System.Drawing.Point(0, 46);
            this.btNoAnchoringRivet.Margin = new System.Windows.Forms.Padding(3);
            this.btNoAnchoringRivet.Name = "btNoAnchoringRivet";
            this.btNoAnchoringRivet.Padding = new System.Windows.Forms.Padding(3);
            this.btNoAnchoringRivet.Size = new System.Drawing.Size(331, 24);
            this.btNoAnchoringRivet.TabIndex = 18;
            this.btNoAnchoringRivet.TabStop = true;
            this.btNoAnchoringRivet.Text = "Добавить крепление кронштейна на заклёпки";
            this.btNoAnchoringRivet.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.btNoAnchoringRivet.Click += new System.EventHandler(this.button_Click);
            // 
            // lbNoAnchoringRivetError
            // 
            this.lbNoAnchoringRivetError.AutoSize = true;
            this.lbNoAnchoringRivetError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoAnchoringRivetError.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbNoAnchoringRivetError.Location = new System.Drawing.Point(0, 0);
            this.lbNoAnchoringRivetError.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoAnchoringRivetError.Name = "lbNoAnchoringRivetError";
            this.lbNoAnchoringRivetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.lbNoAnchoringRivetError.Size = new System.Drawing.Size(681, 46);
            this.lbNoAnchoringRivetError.TabIndex = 6;
            this.lbNoAnchoringRivetError.Text = "К сожалению, для крепления кронштейнов на заклёпки нет ни одного варианта в базе данных.\r\nВы можете добавить необходимый вариант крепления кронштейна на заклёпки самостоятельно";
            // 
            // pnVSchema
            // 
            this.pnVSchema.AutoScroll = true;
            this.pnVSchema.Controls.Add(this.btDifferentWall);
            this.pnVSchema.Controls.Add(this.lbDifferentWall);
            this.pnVSchema.Controls.Add(this.btOnlyConsole);
            this.pnVSchema.Controls.Add(this.lbNoConsoleError);
            this.pnVSchema.Controls.Add(this.pbNoConsoleError);
            this.pnVSchema.Controls.Add(this.lbNoConsoleErrorMain);
            this.pnVSchema.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnVSchema.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnVSchema.Location = new System.Drawing.Point(3, 843);
            this.pnVSchema.Margin = new System.Windows.Forms.Padding(0);
            this.pnVSchema.Name = "pnVSchema";
            this.pnVSchema.Padding = new System.Windows.Forms.Padding(3);
            this.pnVSchema.Size = new System.Drawing.Size(978, 350);
            this.pnVSchema.TabIndex = 32;
            // 
            // btDifferentWall
            // 
            this.btDifferentWall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btDifferentWall.Dock = System.Windows.Forms.DockStyle.Top;
            this.btDifferentWall.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btDifferentWall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDifferentWall.Image = global::StatUs.UI.Properties.Resources.DifferentWallIcon;
            this.btDifferentWall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDifferentWall.Location = new System.Drawing.Point(319, 275);
            this.btDifferentWall.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btDifferentWall.MaximumSize = new System.Drawing.Size(400, 60);
            this.btDifferentWall.Name = "btDifferentWall";
            this.btDifferentWall.Size = new System.Drawing.Size(400, 60);
            this.btDifferentWall.TabIndex = 4;
            this.btDifferentWall.Text = " Применить стену из различных материалов";
            this.btDifferentWall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDifferentWall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDifferentWall.UseVisualStyleBackColor = false;
            // 
            // lbDifferentWall
            // 
            this.lbDifferentWall.AutoSize = true;
            this.lbDifferentWall.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDifferentWall.Location = new System.Drawing.Point(319, 201);
            this.lbDifferentWall.Margin = new System.Windows.Forms.Padding(0);
            this.lbDifferentWall.MaximumSize = new System.Drawing.Size(600, 0);
            this.lbDifferentWall.Name = "lbDifferentWall";
            this.lbDifferentWall.Padding = new System.Windows.Forms.Padding(10);
            this.lbDifferentWall.Size = new System.Drawing.Size(596, 74);
            this.lbDifferentWall.TabIndex = 3;
            this.lbDifferentWall.Text = "Если Вам нужно применить различные кронштейны или анкера на перекрытии и заполнении, то выберите стену из различных материалов и назначьте отдельно анкер и кронштейн для перекрытия и для заполнения\r\n";
            // 
            // btOnlyConsole
            // 
            this.btOnlyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btOnlyConsole.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOnlyConsole.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOnlyConsole.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOnlyConsole.Image = global::StatUs.UI.Properties.Resources.OnlyConsoleIcon;
            this.btOnlyConsole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOnlyConsole.Location = new System.Drawing.Point(319, 141);
            this.btOnlyConsole.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btOnlyConsole.MaximumSize = new System.Drawing.Size(400, 60);
            this.btOnlyConsole.Name = "btOnlyConsole";
            this.btOnlyConsole.Size = new System.Drawing.Size(400, 60);
            this.btOnlyConsole.TabIndex = 1;
            this.btOnlyConsole.Text = "Выбрать стандартный тип схем";
            this.btOnlyConsole.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOnlyConsole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOnlyConsole.UseVisualStyleBackColor = false;
            // 
            // lbNoConsoleError
            // 
            this.lbNoConsoleError.AutoSize = true;
            this.lbNoConsoleError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoConsoleError.Location = new System.Drawing.Point(319, 31);
            this.lbNoConsoleError.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoConsoleError.MaximumSize = new System.Drawing.Size(600, 0);
            this.lbNoConsoleError.Name = "lbNoConsoleError";
            this.lbNoConsoleError.Padding = new System.Windows.Forms.Padding(10);
            this.lbNoConsoleError.Size = new System.Drawing.Size(589, 110);
            this.lbNoConsoleError.TabIndex = 2;
            this.lbNoConsoleError.Text = resources.GetString("lbNoConsoleError.Text");
            // 
            // pbNoConsoleError
            // 
            this.pbNoConsoleError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbNoConsoleError.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbNoConsoleError.Image = global::StatUs.UI.Properties.Resources.Break;
            this.pbNoConsoleError.Location = new System.Drawing.Point(3, 31);
            this.pbNoConsoleError.Name = "pbNoConsoleError";
            this.pbNoConsoleError.Size = new System.Drawing.Size(316, 316);
            this.pbNoConsoleError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbNoConsoleError.TabIndex = 0;
            this.pbNoConsoleError.TabStop = false;
            // 
            // lbNoConsoleErrorMain
            // 
            this.lbNoConsoleErrorMain.AutoSize = true;
            this.lbNoConsoleErrorMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoConsoleErrorMain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbNoConsoleErrorMain.Location = new System.Drawing.Point(3, 3);
            this.lbNoConsoleErrorMain.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoConsoleErrorMain.Name = "lbNoConsoleErrorMain";
            this.lbNoConsoleErrorMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.lbNoConsoleErrorMain.Size = new System.Drawing.Size(383, 28);
            this.lbNoConsoleErrorMain.TabIndex = 5;
            this.lbNoConsoleErrorMain.Text = "Невозможно подобрать схемы с такими параметрами\r\n";
            // 
            // lbStepHBrackets2
            // 
            this.lbStepHBrackets2.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepHBrackets2.AutoSize = true;
            this.lbStepHBrackets2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepHBrackets2.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets2.Location = new System.Drawing.Point(3, 819);
            this.lbStepHBrackets2.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets2.Name = "lbStepHBrackets2";
            this.lbStepHBrackets2.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets2.Size = new System.Drawing.Size(262, 24);
            this.lbStepHBrackets2.TabIndex = 17;
            this.lbStepHBrackets2.TabStop = true;
            this.lbStepHBrackets2.Text = "Шаг кронштейнов 2 по горизонтали";
            this.lbStepHBrackets2.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets2.Click += new System.EventHandler(this.button_Click);
            // 
            // lbBracket2
            // 
            this.lbBracket2.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbBracket2.AutoSize = true;
            this.lbBracket2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBracket2.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket2.Location = new System.Drawing.Point(3, 795);
            this.lbBracket2.Margin = new System.Windows.Forms.Padding(3);
            this.lbBracket2.Name = "lbBracket2";
            this.lbBracket2.Padding = new System.Windows.Forms.Padding(3);
            this.lbBracket2.Size = new System.Drawing.Size(155, 24);
            this.lbBracket2.TabIndex = 13;
            this.lbBracket2.TabStop = true;
            this.lbBracket2.Text = "Опорный кронштейн";
            this.lbBracket2.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket2.Click += new System.EventHandler(this.button_Click);
            // 
            // lbStepHBrackets1
            // 
            this.lbStepHBrackets1.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepHBrackets1.AutoSize = true;
            this.lbStepHBrackets1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepHBrackets1.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets1.Location = new System.Drawing.Point(3, 771);
            this.lbStepHBrackets1.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets1.Name = "lbStepHBrackets1";
            this.lbStepHBrackets1.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets1.Size = new System.Drawing.Size(262, 24);
            this.lbStepHBrackets1.TabIndex = 16;
            this.lbStepHBrackets1.TabStop = true;
            this.lbStepHBrackets1.Text = "Шаг кронштейнов 1 по горизонтали";
            this.lbStepHBrackets1.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets1.Click += new System.EventHandler(this.button_Click);
            // 
            // lbBracket1
            // 
            this.lbBracket1.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbBracket1.AutoSize = true;
            this.lbBracket1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBracket1.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket1.Location = new System.Drawing.Point(3, 747);
            this.lbBracket1.Margin = new System.Windows.Forms.Padding(3);
            this.lbBracket1.Name = "lbBracket1";
            this.lbBracket1.Padding = new System.Windows.Forms.Padding(3);
            this.lbBracket1.Size = new System.Drawing.Size(156, 24);
            this.lbBracket1.TabIndex = 12;
            this.lbBracket1.TabStop = true;
            this.lbBracket1.Text = "Несущий кронштейн";
            this.lbBracket1.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket1.Click += new System.EventHandler(this.button_Click);
            // 
            // lbBeamCount
            // 
            this.lbBeamCount.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbBeamCount.AutoSize = true;
            this.lbBeamCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBeamCount.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBeamCount.Location = new System.Drawing.Point(3, 723);
            this.lbBeamCount.Margin = new System.Windows.Forms.Padding(3);
            this.lbBeamCount.Name = "lbBeamCount";
            this.lbBeamCount.Padding = new System.Windows.Forms.Padding(3);
            this.lbBeamCount.Size = new System.Drawing.Size(150, 24);
            this.lbBeamCount.TabIndex = 31;
            this.lbBeamCount.TabStop = true;
            this.lbBeamCount.Text = "Количество этажей";
            this.lbBeamCount.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBeamCount.Click += new System.EventHandler(this.button_Click);
            // 
            // lbProfileConnector
            // 
            this.lbProfileConnector.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbProfileConnector.AutoSize = true;
            this.lbProfileConnector.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbProfileConnector.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbProfileConnector.Location = new System.Drawing.Point(3, 699);
            this.lbProfileConnector.Margin = new System.Windows.Forms.Padding(3);
            this.lbProfileConnector.Name = "lbProfileConnector";
            this.lbProfileConnector.Padding = new System.Windows.Forms.Padding(3);
            this.lbProfileConnector.Size = new System.Drawing.Size(238, 24);
            this.lbProfileConnector.TabIndex = 39;
            this.lbProfileConnector.TabStop = true;
            this.lbProfileConnector.Text = "Вставка (соединитель профиля)";
            this.lbProfileConnector.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbProfileConnector.Click += new System.EventHandler(this.button_Click);
            // 
            // lbSpanCount
            // 
            this.lbSpanCount.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbSpanCount.AutoSize = true;
            this.lbSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSpanCount.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbSpanCount.Location = new System.Drawing.Point(3, 675);
            this.lbSpanCount.Margin = new System.Windows.Forms.Padding(3);
            this.lbSpanCount.Name = "lbSpanCount";
            this.lbSpanCount.Padding = new System.Windows.Forms.Padding(3);
            this.lbSpanCount.Size = new System.Drawing.Size(163, 24);
            this.lbSpanCount.TabIndex = 37;
            this.lbSpanCount.TabStop = true;
            this.lbSpanCount.Text = "Количество пролётов";
            this.lbSpanCount.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbSpanCount.Click += new System.EventHandler(this.button_Click);
            // 
            // lbVProfileLength
            // 
            this.lbVProfileLength.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbVProfileLength.AutoSize = true;
            this.lbVProfileLength.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbVProfileLength.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbVProfileLength.Location = new System.Drawing.Point(3, 627);
            this.lbVProfileLength.Margin = new System.Windows.Forms.Padding(3);
            this.lbVProfileLength.Name = "lbVProfileLength";
            this.lbVProfileLength.Padding = new System.Windows.Forms.Padding(3);
            this.lbVProfileLength.Size = new System.Drawing.Size(227, 24);
            this.lbVProfileLength.TabIndex = 11;
            this.lbVProfileLength.TabStop = true;
            this.lbVProfileLength.Text = "Длина вертикального профиля";
            this.lbVProfileLength.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbVProfileLength.Click += new System.EventHandler(this.button_Click);
            // 
            // lbFacingElementHeight
            // 
            this.lbFacingElementHeight.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbFacingElementHeight.AutoSize = true;
            this.lbFacingElementHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFacingElementHeight.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbFacingElementHeight.Location = new System.Drawing.Point(3, 603);
            this.lbFacingElementHeight.Margin = new System.Windows.Forms.Padding(3);
            this.lbFacingElementHeight.Name = "lbFacingElementHeight";
            this.lbFacingElementHeight.Padding = new System.Windows.Forms.Padding(3);
            this.lbFacingElementHeight.Size = new System.Drawing.Size(366, 24);
            this.lbFacingElementHeight.TabIndex = 47;
            this.lbFacingElementHeight.TabStop = true;
            this.lbFacingElementHeight.Text = "Максимальная высота одного элемента облицовки";
            this.lbFacingElementHeight.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbFacingElementHeight.Click += new System.EventHandler(this.button_Click);
            // 
            // lbDistWeightToVProfile
            // 
            this.lbDistWeightToVProfile.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbDistWeightToVProfile.AutoSize = true;
            this.lbDistWeightToVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistWeightToVProfile.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbDistWeightToVProfile.Location = new System.Drawing.Point(3, 579);
            this.lbDistWeightToVProfile.Margin = new System.Windows.Forms.Padding(3);
            this.lbDistWeightToVProfile.Name = "lbDistWeightToVProfile";
            this.lbDistWeightToVProfile.Padding = new System.Windows.Forms.Padding(3);
            this.lbDistWeightToVProfile.Size = new System.Drawing.Size(468, 24);
            this.lbDistWeightToVProfile.TabIndex = 34;
            this.lbDistWeightToVProfile.TabStop = true;
            this.lbDistWeightToVProfile.Text = "Расстояние от оси весовой нагрузки до наружной грани профиля";
            this.lbDistWeightToVProfile.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbDistWeightToVProfile.Click += new System.EventHandler(this.button_Click);
            // 
            // lbLever
            // 
            this.lbLever.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLever.AutoSize = true;
            this.lbLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLever.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLever.Location = new System.Drawing.Point(3, 555);
            this.lbLever.Margin = new System.Windows.Forms.Padding(3);
            this.lbLever.Name = "lbLever";
            this.lbLever.Padding = new System.Windows.Forms.Padding(3);
            this.lbLever.Size = new System.Drawing.Size(120, 24);
            this.lbLever.TabIndex = 6;
            this.lbLever.TabStop = true;
            this.lbLever.Text = "Вылет системы";
            this.lbLever.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLever.Click += new System.EventHandler(this.button_Click);
            // 
            // lbWeight
            // 
            this.lbWeight.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWeight.AutoSize = true;
            this.lbWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWeight.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeight.Location = new System.Drawing.Point(3, 531);
            this.lbWeight.Margin = new System.Windows.Forms.Padding(3);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Padding = new System.Windows.Forms.Padding(3);
            this.lbWeight.Size = new System.Drawing.Size(115, 24);
            this.lbWeight.TabIndex = 5;
            this.lbWeight.TabStop = true;
            this.lbWeight.Text = "Вес облицовки";
            this.lbWeight.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeight.Click += new System.EventHandler(this.button_Click);
            // 
            // lbHeightBuilding
            // 
            this.lbHeightBuilding.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHeightBuilding.AutoSize = true;
            this.lbHeightBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightBuilding.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightBuilding.Location = new System.Drawing.Point(3, 507);
            this.lbHeightBuilding.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeightBuilding.Name = "lbHeightBuilding";
            this.lbHeightBuilding.Padding = new System.Windows.Forms.Padding(3);
            this.lbHeightBuilding.Size = new System.Drawing.Size(116, 24);
            this.lbHeightBuilding.TabIndex = 41;
            this.lbHeightBuilding.TabStop = true;
            this.lbHeightBuilding.Text = "Высота здания";
            this.lbHeightBuilding.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightBuilding.Click += new System.EventHandler(this.button_Click);
            // 
            // lbHeightUsed
            // 
            this.lbHeightUsed.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHeightUsed.AutoSize = true;
            this.lbHeightUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightUsed.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightUsed.Location = new System.Drawing.Point(3, 483);
            this.lbHeightUsed.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeightUsed.Name = "lbHeightUsed";
            this.lbHeightUsed.Padding = new System.Windows.Forms.Padding(3);
            this.lbHeightUsed.Size = new System.Drawing.Size(151, 24);
            this.lbHeightUsed.TabIndex = 38;
            this.lbHeightUsed.TabStop = true;
            this.lbHeightUsed.Text = "Высота применения";
            this.lbHeightUsed.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightUsed.Click += new System.EventHandler(this.button_Click);
            // 
            // lbWidthFacade
            // 
            this.lbWidthFacade.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWidthFacade.AutoSize = true;
            this.lbWidthFacade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWidthFacade.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWidthFacade.Location = new System.Drawing.Point(3, 459);
            this.lbWidthFacade.Margin = new System.Windows.Forms.Padding(3);
            this.lbWidthFacade.Name = "lbWidthFacade";
            this.lbWidthFacade.Padding = new System.Windows.Forms.Padding(3);
            this.lbWidthFacade.Size = new System.Drawing.Size(124, 24);
            this.lbWidthFacade.TabIndex = 42;
            this.lbWidthFacade.TabStop = true;
            this.lbWidthFacade.Text = "Ширина фасада";
            this.lbWidthFacade.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWidthFacade.Click += new System.EventHandler(this.button_Click);
            // 
            // lbWindDeflectPlus
            // 
            this.lbWindDeflectPlus.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflectPlus.AutoSize = true;
            this.lbWindDeflectPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDeflectPlus.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflectPlus.Location = new System.Drawing.Point(3, 435);
            this.lbWindDeflectPlus.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindDeflectPlus.Name = "lbWindDeflectPlus";
            this.lbWindDeflectPlus.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindDeflectPlus.Size = new System.Drawing.Size(333, 24);
            this.lbWindDeflectPlus.TabIndex = 45;
            this.lbWindDeflectPlus.TabStop = true;
            this.lbWindDeflectPlus.Text = "Нормативное положительное давление ветра";
            this.lbWindDeflectPlus.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflectPlus.Click += new System.EventHandler(this.button_Click);
            // 
            // lbWindDeflect
            // 
            this.lbWindDeflect.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflect.AutoSize = true;
            this.lbWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDeflect.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflect.Location = new System.Drawing.Point(3, 411);
            this.lbWindDeflect.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindDeflect.Name = "lbWindDeflect";
            this.lbWindDeflect.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindDeflect.Size = new System.Drawing.Size(330, 24);
            this.lbWindDeflect.TabIndex = 44;
            this.lbWindDeflect.TabStop = true;
            this.lbWindDeflect.Text = "Нормативное отрицательное давление ветра";
            this.lbWindDeflect.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflect.Click += new System.EventHandler(this.button_Click);
            // 
            // lbWindCalcPlus
            // 
            this.lbWindCalcPlus.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCalcPlus.AutoSize = true;
            this.lbWindCalcPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCalcPlus.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCalcPlus.Location = new System.Drawing.Point(3, 387);
            this.lbWindCalcPlus.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCalcPlus.Name = "lbWindCalcPlus";
            this.lbWindCalcPlus.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCalcPlus.Size = new System.Drawing.Size(312, 24);
            this.lbWindCalcPlus.TabIndex = 25;
            this.lbWindCalcPlus.TabStop = true;
            this.lbWindCalcPlus.Text = "Расчётное положительное давление ветра";
            this.lbWindCalcPlus.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCalcPlus.Click += new System.EventHandler(this.button_Click);
            // 
            // lbWindCalc
            // 
            this.lbWindCalc.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCalc.AutoSize = true;
            this.lbWindCalc.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCalc.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCalc.Location = new System.Drawing.Point(3, 363);
            this.lbWindCalc.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCalc.Name = "lbWindCalc";
            this.lbWindCalc.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCalc.Size = new System.Drawing.Size(309, 24);
            this.lbWindCalc.TabIndex = 24;
            this.lbWindCalc.TabStop = true;
            this.lbWindCalc.Text = "Расчётное отрицательное давление ветра";
            this.lbWindCalc.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCalc.Click += new System.EventHandler(this.button_Click);
            // 
            // lbWindCoefAeroPlus
            // 
            this.lbWindCoefAeroPlus.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAeroPlus.AutoSize = true;
            this.lbWindCoefAeroPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCoefAeroPlus.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroPlus.Location = new System.Drawing.Point(3, 339);
            this.lbWindCoefAeroPlus.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroPlus.Name = "lbWindCoefAeroPlus";
            this.lbWindCoefAeroPlus.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroPlus.Size = new System.Drawing.Size(475, 24);
            this.lbWindCoefAeroPlus.TabIndex = 46;
            this.lbWindCoefAeroPlus.TabStop = true;
            this.lbWindCoefAeroPlus.Text = "Аэродинамический коэффициент положительного давления ветра";
            this.lbWindCoefAeroPlus.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroPlus.Click += new System.EventHandler(this.button_Click);
            // 
            // lbWindCoefAero
            // 
            this.lbWindCoefAero.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAero.AutoSize = true;
            this.lbWindCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCoefAero.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAero.Location = new System.Drawing.Point(3, 315);
            this.lbWindCoefAero.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAero.Name = "lbWindCoefAero";
            this.lbWindCoefAero.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAero.Size = new System.Drawing.Size(472, 24);
            this.lbWindCoefAero.TabIndex = 43;
            this.lbWindCoefAero.TabStop = true;
            this.lbWindCoefAero.Text = "Аэродинамический коэффициент отрицательного давления ветра\r\n";
            this.lbWindCoefAero.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAero.Click += new System.EventHandler(this.button_Click);
            // 
            // lbHPofile2
            // 
            this.lbHPofile2.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHPofile2.AutoSize = true;
            this.lbHPofile2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHPofile2.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile2.Location = new System.Drawing.Point(3, 291);
            this.lbHPofile2.Margin = new System.Windows.Forms.Padding(3);
            this.lbHPofile2.Name = "lbHPofile2";
            this.lbHPofile2.Padding = new System.Windows.Forms.Padding(3);
            this.lbHPofile2.Size = new System.Drawing.Size(205, 24);
            this.lbHPofile2.TabIndex = 18;
            this.lbHPofile2.TabStop = true;
            this.lbHPofile2.Text = "Горизонтальный профиль 2";
            this.lbHPofile2.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile2.Click += new System.EventHandler(this.button_Click);
            // 
            // lbHPofile1
            // 
            this.lbHPofile1.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHPofile1.AutoSize = true;
            this.lbHPofile1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHPofile1.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile1.Location = new System.Drawing.Point(3, 267);
            this.lbHPofile1.Margin = new System.Windows.Forms.Padding(3);
            this.lbHPofile1.Name = "lbHPofile1";
            this.lbHPofile1.Padding = new System.Windows.Forms.Padding(3);
            this.lbHPofile1.Size = new System.Drawing.Size(205, 24);
            this.lbHPofile1.TabIndex = 15;
            this.lbHPofile1.TabStop = true;
            this.lbHPofile1.Text = "Горизонтальный профиль 1";
            this.lbHPofile1.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile1.Click += new System.EventHandler(this.button_Click);
            // 
            // lbSeismic
            // 
            this.lbSeismic.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbSeismic.AutoSize = true;
            this.lbSeismic.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSeismic.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbSeismic.Location = new System.Drawing.Point(3, 243);
            this.lbSeismic.Margin = new System.Windows.Forms.Padding(3);
            this.lbSeismic.Name = "lbSeismic";
            this.lbSeismic.Padding = new System.Windows.Forms.Padding(3);
            this.lbSeismic.Size = new System.Drawing.Size(175, 24);
            this.lbSeismic.TabIndex = 35;
            this.lbSeismic.TabStop = true;
            this.lbSeismic.Text = "Сейсмическая нагрузка";
            this.lbSeismic.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbSeismic.Click += new System.EventHandler(this.button_Click);
            // 
            // lbResponsibility
            // 
            this.lbResponsibility.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbResponsibility.AutoSize = true;
            this.lbResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbResponsibility.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbResponsibility.Location = new System.Drawing.Point(3, 219);
            this.lbResponsibility.Margin = new System.Windows.Forms.Padding(3);
            this.lbResponsibility.Name = "lbResponsibility";
            this.lbResponsibility.Padding = new System.Windows.Forms.Padding(3);
            this.lbResponsibility.Size = new System.Drawing.Size(187, 24);
            this.lbResponsibility.TabIndex = 4;
            this.lbResponsibility.TabStop = true;
            this.lbResponsibility.Text = "Ответственность здания";
            this.lbResponsibility.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbResponsibility.Click += new System.EventHandler(this.button_Click);
            // 
            // lbKnerWindTop
            // 
            this.lbKnerWindTop.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbKnerWindTop.AutoSize = true;
            this.lbKnerWindTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbKnerWindTop.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbKnerWindTop.Location = new System.Drawing.Point(3, 195);
            this.lbKnerWindTop.Margin = new System.Windows.Forms.Padding(3);
            this.lbKnerWindTop.Name = "lbKnerWindTop";
            this.lbKnerWindTop.Padding = new System.Windows.Forms.Padding(3);
            this.lbKnerWindTop.Size = new System.Drawing.Size(380, 24);
            this.lbKnerWindTop.TabIndex = 50;
            this.lbKnerWindTop.TabStop = true;
            this.lbKnerWindTop.Text = "Коэффициент неразрезности для ветровой нагрузки";
            this.lbKnerWindTop.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbKnerWindTop.Click += new System.EventHandler(this.button_Click);
            // 
            // lbKnerWind
            // 
            this.lbKnerWind.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbKnerWind.AutoSize = true;
            this.lbKnerWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbKnerWind.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbKnerWind.Location = new System.Drawing.Point(3, 171);
            this.lbKnerWind.Margin = new System.Windows.Forms.Padding(3);
            this.lbKnerWind.Name = "lbKnerWind";
            this.lbKnerWind.Padding = new System.Windows.Forms.Padding(3);
            this.lbKnerWind.Size = new System.Drawing.Size(417, 24);
            this.lbKnerWind.TabIndex = 3;
            this.lbKnerWind.TabStop = true;
            this.lbKnerWind.Text = "Коэффициент неразрезности для вертикального профиля";
            this.lbKnerWind.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbKnerWind.Click += new System.EventHandler(this.button_Click);
            // 
            // lbStepVProfile
            // 
            this.lbStepVProfile.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepVProfile.AutoSize = true;
            this.lbStepVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepVProfile.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepVProfile.Location = new System.Drawing.Point(3, 147);
            this.lbStepVProfile.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepVProfile.Name = "lbStepVProfile";
            this.lbStepVProfile.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepVProfile.Size = new System.Drawing.Size(324, 24);
            this.lbStepVProfile.TabIndex = 2;
            this.lbStepVProfile.TabStop = true;
            this.lbStepVProfile.Text = "Шаг вертикального профиля по горизонтали";
            this.lbStepVProfile.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepVProfile.Click += new System.EventHandler(this.button_Click);
            // 
            // lbTopProfile
            // 
            this.lbTopProfile.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopProfile.AutoSize = true;
            this.lbTopProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTopProfile.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfile.Location = new System.Drawing.Point(3, 99);
            this.lbTopProfile.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopProfile.Name = "lbTopProfile";
            this.lbTopProfile.Padding = new System.Windows.Forms.Padding(3);
            this.lbTopProfile.Size = new System.Drawing.Size(76, 24);
            this.lbTopProfile.TabIndex = 49;
            this.lbTopProfile.TabStop = true;
            this.lbTopProfile.Text = "Профиль";
            this.lbTopProfile.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfile.Click += new System.EventHandler(this.button_Click);
            // 
            // lbVProfile
            // 
            this.lbVProfile.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbVProfile.AutoSize = true;
            this.lbVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbVProfile.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbVProfile.Location = new System.Drawing.Point(3, 75);
            this.lbVProfile.Margin = new System.Windows.Forms.Padding(3);
            this.lbVProfile.Name = "lbVProfile";
            this.lbVProfile.Padding = new System.Windows.Forms.Padding(3);
            this.lbVProfile.Size = new System.Drawing.Size(177, 24);
            this.lbVProfile.TabIndex = 8;
            this.lbVProfile.TabStop = true;
            this.lbVProfile.Text = "Вертикальный профиль";
            this.lbVProfile.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbVProfile.Click += new System.EventHandler(this.button_Click);
            // 
            // lbAlloyTopSet
            // 
            this.lbAlloyTopSet.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbAlloyTopSet.AutoSize = true;
            this.lbAlloyTopSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAlloyTopSet.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbAlloyTopSet.Location = new System.Drawing.Point(3, 51);
            this.lbAlloyTopSet.Margin = new System.Windows.Forms.Padding(3);
            this.lbAlloyTopSet.Name = "lbAlloyTopSet";
            this.lbAlloyTopSet.Padding = new System.Windows.Forms.Padding(3);
            this.lbAlloyTopSet.Size = new System.Drawing.Size(147, 24);
            this.lbAlloyTopSet.TabIndex = 48;
            this.lbAlloyTopSet.TabStop = true;
            this.lbAlloyTopSet.Text = "Материал профиля";
            this.lbAlloyTopSet.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbAlloyTopSet.Click += new System.EventHandler(this.button_Click);
            // 
            // lbAlloyFrameSet
            // 
            this.lbAlloyFrameSet.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbAlloyFrameSet.AutoSize = true;
            this.lbAlloyFrameSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAlloyFrameSet.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbAlloyFrameSet.Location = new System.Drawing.Point(3, 27);
            this.lbAlloyFrameSet.Margin = new System.Windows.Forms.Padding(3);
            this.lbAlloyFrameSet.Name = "lbAlloyFrameSet";
            this.lbAlloyFrameSet.Padding = new System.Windows.Forms.Padding(3);
            this.lbAlloyFrameSet.Size = new System.Drawing.Size(145, 24);
            this.lbAlloyFrameSet.TabIndex = 36;
            this.lbAlloyFrameSet.TabStop = true;
            this.lbAlloyFrameSet.Text = "Материал системы";
            this.lbAlloyFrameSet.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbAlloyFrameSet.Click += new System.EventHandler(this.button_Click);
            // 
            // lbMain
            // 
            this.lbMain.AutoSize = true;
            this.lbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbMain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbMain.Location = new System.Drawing.Point(3, 3);
            this.lbMain.Margin = new System.Windows.Forms.Padding(3);
            this.lbMain.Name = "lbMain";
            this.lbMain.Padding = new System.Windows.Forms.Padding(3);
            this.lbMain.Size = new System.Drawing.Size(128, 24);
            this.lbMain.TabIndex = 0;
            this.lbMain.Text = "Заполните поля:";
            // 
            // lbTopProfileLoad
            // 
            this.lbTopProfileLoad.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopProfileLoad.AutoSize = true;
            this.lbTopProfileLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTopProfileLoad.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfileLoad.Location = new System.Drawing.Point(3, 123);
            this.lbTopProfileLoad.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopProfileLoad.Name = "lbTopProfileLoad";
            this.lbTopProfileLoad.Padding = new System.Windows.Forms.Padding(3);
            this.lbTopProfileLoad.Size = new System.Drawing.Size(162, 24);
            this.lbTopProfileLoad.TabIndex = 51;
            this.lbTopProfileLoad.TabStop = true;
            this.lbTopProfileLoad.Text = "Нагрузка на профиль";
            this.lbTopProfileLoad.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfileLoad.Click += new System.EventHandler(this.button_Click);
            // 
            // lbTopSpanLength
            // 
            this.lbTopSpanLength.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopSpanLength.AutoSize = true;
            this.lbTopSpanLength.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTopSpanLength.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopSpanLength.Location = new System.Drawing.Point(3, 651);
            this.lbTopSpanLength.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopSpanLength.Name = "lbTopSpanLength";
            this.lbTopSpanLength.Padding = new System.Windows.Forms.Padding(3);
            this.lbTopSpanLength.Size = new System.Drawing.Size(117, 24);
            this.lbTopSpanLength.TabIndex = 52;
            this.lbTopSpanLength.TabStop = true;
            this.lbTopSpanLength.Text = "Длина пролёта";
            this.lbTopSpanLength.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopSpanLength.Click += new System.EventHandler(this.button_Click);
            // 
            // InvalidInputDataPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnInvalidateDataError);
            this.Name = "InvalidInputDataPanel";
            this.Size = new System.Drawing.Size(1001, 673);
            this.pnInvalidateDataError.ResumeLayout(false);
            this.pnInvalidateDataError.PerformLayout();
            this.pnNoAnchoringRivet.ResumeLayout(false);
            this.pnNoAnchoringRivet.PerformLayout();
            this.pnVSchema.ResumeLayout(false);
            this.pnVSchema.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoConsoleError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnInvalidateDataError;
        private System.Windows.Forms.Panel pnNoAnchoringRivet;
        private System.Windows.Forms.LinkLabel btNoAnchoringRivet;
        private System.Windows.Forms.Label lbNoAnchoringRivetError;
        private System.Windows.Forms.Panel pnVSchema;
        private System.Windows.Forms.Button btDifferentWall;
        private System.Windows.Forms.Label lbDifferentWall;
        private System.Windows.Forms.Button btOnlyConsole;
        private System.Windows.Forms.Label lbNoConsoleError;
        private System.Windows.Forms.PictureBox pbNoConsoleError;
        private System.Windows.Forms.Label lbNoConsoleErrorMain;
        private System.Windows.Forms.LinkLabel lbStepHBrackets2;
        private System.Windows.Forms.LinkLabel lbBracket2;
        private System.Windows.Forms.LinkLabel lbStepHBrackets1;
        private System.Windows.Forms.LinkLabel lbBracket1;
        private System.Windows.Forms.LinkLabel lbBeamCount;
        private System.Windows.Forms.LinkLabel lbProfileConnector;
        private System.Windows.Forms.LinkLabel lbSpanCount;
        private System.Windows.Forms.LinkLabel lbVProfileLength;
        private System.Windows.Forms.LinkLabel lbFacingElementHeight;
        private System.Windows.Forms.LinkLabel lbDistWeightToVProfile;
        private System.Windows.Forms.LinkLabel lbLever;
        private System.Windows.Forms.LinkLabel lbWeight;
        private System.Windows.Forms.LinkLabel lbHeightBuilding;
        private System.Windows.Forms.LinkLabel lbHeightUsed;
        private System.Windows.Forms.LinkLabel lbWidthFacade;
        private System.Windows.Forms.LinkLabel lbWindDeflectPlus;
        private System.Windows.Forms.LinkLabel lbWindDeflect;
        private System.Windows.Forms.LinkLabel lbWindCalcPlus;
        private System.Windows.Forms.LinkLabel lbWindCalc;
        private System.Windows.Forms.LinkLabel lbWindCoefAeroPlus;
        private System.Windows.Forms.LinkLabel lbWindCoefAero;
        private System.Windows.Forms.LinkLabel lbHPofile2;
        private System.Windows.Forms.LinkLabel lbHPofile1;
        private System.Windows.Forms.LinkLabel lbSeismic;
        private System.Windows.Forms.LinkLabel lbResponsibility;
        private System.Windows.Forms.LinkLabel lbKnerWind;
        private System.Windows.Forms.LinkLabel lbStepVProfile;
        private System.Windows.Forms.LinkLabel lbVProfile;
        private System.Windows.Forms.LinkLabel lbAlloyFrameSet;
        private System.Windows.Forms.Label lbMain;
        private System.Windows.Forms.LinkLabel lbTopProfile;
        private System.Windows.Forms.LinkLabel lbAlloyTopSet;
        private System.Windows.Forms.LinkLabel lbKnerWindTop;
        private System.Windows.Forms.LinkLabel lbTopSpanLength;
        private System.Windows.Forms.LinkLabel lbTopProfileLoad;
    }
}
