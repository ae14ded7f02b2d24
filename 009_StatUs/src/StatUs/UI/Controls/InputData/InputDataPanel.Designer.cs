namespace StatUs.UI.Controls.InputData
{
    partial class InputDataPanel
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.pnMain = new System.Windows.Forms.TableLayoutPanel();
            this.cbAlloyTopSet = new MelteRio.Controls.ComboBoxTextAlign();
            this.gridAlloyTopSets = new StatUs.UI.Controls.Grids.GridAlloySets();
            this.gridTopRivet = new StatUs.UI.Controls.Grids.GridRivets();
            this.btTopRivet = new MelteRio.Controls.FButton.FButton();
            this.nudStepTopWeight = new MelteRio.Controls.FNumericUpDown();
            this.lbStepTopWeight = new MelteRio.Controls.FButton.FButton();
            this.nudStepTopWind = new MelteRio.Controls.FNumericUpDown();
            this.lbStepTopWind = new MelteRio.Controls.FButton.FButton();
            this.gridKnerTop = new StatUs.UI.Controls.Grids.GridKnerAll();
            this.nudKnerTop = new MelteRio.Controls.FNumericUpDown();
            this.btKnerTop = new MelteRio.Controls.FButton.FButton();
            this.gridTopProfiles = new StatUs.UI.Controls.Grids.GridProfiles();
            this.cbTopProfile = new MelteRio.Controls.ComboBoxTextAlign();
            this.btTopProfiles = new MelteRio.Controls.FButton.FButton();
            this.btAlloySetsTop = new MelteRio.Controls.FButton.FButton();
            this.nudStepHBrackets1 = new MelteRio.Controls.FNumericUpDown();
            this.lbStepHBrackets1 = new MelteRio.Controls.FButton.FButton();
            this.lbHBracketsSchema1 = new MelteRio.Controls.FButton.FButton();
            this.lbHBracketsSchema2 = new MelteRio.Controls.FButton.FButton();
            this.nudStepHBrackets2 = new MelteRio.Controls.FNumericUpDown();
            this.lbStepHBrackets2 = new MelteRio.Controls.FButton.FButton();
            this.nudFacingElementHeight = new MelteRio.Controls.FNumericUpDown();
            this.lbFacingElementHeight = new MelteRio.Controls.FButton.FButton();
            this.gridBracketWidths = new StatUs.UI.Controls.Grids.GridBracketWidths();
            this.cbBracketWidths = new MelteRio.Controls.ComboBoxTextAlign();
            this.btBracketWidths = new MelteRio.Controls.FButton.FButton();
            this.nudWindCoefAeroPlus = new MelteRio.Controls.FNumericUpDown();
            this.lbWindCoefAeroPlus = new MelteRio.Controls.FButton.FButton();
            this.nudWindCoefAero = new MelteRio.Controls.FNumericUpDown();
            this.lbWindCoefAero = new MelteRio.Controls.FButton.FButton();
            this.nudWindDeflectPlus = new MelteRio.Controls.FNumericUpDown();
            this.lbWindDeflectPlus = new MelteRio.Controls.FButton.FButton();
            this.nudWindDeflect = new MelteRio.Controls.FNumericUpDown();
            this.lbWindDeflect = new MelteRio.Controls.FButton.FButton();
            this.lbHeightMain = new MelteRio.Controls.FButton.FButton();
            this.nudHeightBuilding = new MelteRio.Controls.FNumericUpDown();
            this.lbHeightBuilding = new MelteRio.Controls.FButton.FButton();
            this.btHeightMain = new MelteRio.Controls.FButton.FButton();
            this.nudWidthFacade = new MelteRio.Controls.FNumericUpDown();
            this.lbWidthFacade = new MelteRio.Controls.FButton.FButton();
            this.tcFacing = new System.Windows.Forms.TabControl();
            this.tpFacing = new System.Windows.Forms.TabPage();
            this.gridFacing = new StatUs.UI.Controls.Grids.GridFacing();
            this.tpScenarioFacing = new System.Windows.Forms.TabPage();
            this.gridScenarioFacing = new StatUs.UI.Controls.Grids.GridScenarioFacing();
            this.gridHProfiles2 = new StatUs.UI.Controls.Grids.GridProfiles();
            this.nudSeismic = new MelteRio.Controls.FNumericUpDown();
            this.nudDistInsetToBracket = new MelteRio.Controls.FNumericUpDown();
            this.lbDistInsetToBracket = new MelteRio.Controls.FButton.FButton();
            this.cbInset = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbInset = new MelteRio.Controls.FButton.FButton();
            this.btHBracketsSchema2 = new MelteRio.Controls.FButton.FButton();
            this.lbHProfile1SpanCount = new MelteRio.Controls.FButton.FButton();
            this.gridResponsibility = new StatUs.UI.Controls.Grids.GridResponsibility();
            this.cbAlloyFrameSet = new MelteRio.Controls.ComboBoxTextAlign();
            this.btAlloySetFrame = new MelteRio.Controls.FButton.FButton();
            this.btSeismic = new MelteRio.Controls.FButton.FButton();
            this.nudDistVProfileToFacingMassCenter = new MelteRio.Controls.FNumericUpDown();
            this.lbDistVProfileToFacingMassCenter = new MelteRio.Controls.FButton.FButton();
            this.dgvExtenders = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProfileExtenders = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtenders = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btExtenders = new MelteRio.Controls.FButton.FButton();
            this.cbBracketDB2 = new MelteRio.Controls.ComboBoxTextAlign();
            this.cbBracketDB1 = new MelteRio.Controls.ComboBoxTextAlign();
            this.cbHProfile2 = new MelteRio.Controls.ComboBoxTextAlign();
            this.cbHProfile1 = new MelteRio.Controls.ComboBoxTextAlign();
            this.nudBeamCount = new MelteRio.Controls.FNumericUpDown();
            this.lbBeamCount = new MelteRio.Controls.FButton.FButton();
            this.nudSpanCount = new MelteRio.Controls.FNumericUpDown();
            this.lbSpanCount = new MelteRio.Controls.FButton.FButton();
            this.nudVPLengthConsoles = new MelteRio.Controls.FNumericUpDown();
            this.nudLengthVProfiles = new MelteRio.Controls.FNumericUpDown();
            this.nudIceAreaCoef = new MelteRio.Controls.FNumericUpDown();
            this.lbIceAreaCoef = new MelteRio.Controls.FButton.FButton();
            this.btVPLengthConsoles = new MelteRio.Controls.FButton.FButton();
            this.lbNoAnker2Wind = new MelteRio.Controls.FButton.FButton();
            this.lbNoAnker1Wind = new MelteRio.Controls.FButton.FButton();
            this.btAnker2Wind = new MelteRio.Controls.FButton.FButton();
            this.btAnker1Wind = new MelteRio.Controls.FButton.FButton();
            this.btRivetFrame = new MelteRio.Controls.FButton.FButton();
            this.cbIceDistrict = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbIce = new MelteRio.Controls.FButton.FButton();
            this.nudWindCalcPlus = new MelteRio.Controls.FNumericUpDown();
            this.lbWindCalcPlus = new MelteRio.Controls.FButton.FButton();
            this.nudWindCalc = new MelteRio.Controls.FNumericUpDown();
            this.lbWindCalc = new MelteRio.Controls.FButton.FButton();
            this.cbWasher = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbWasher = new MelteRio.Controls.FButton.FButton();
            this.btHProfile2 = new MelteRio.Controls.FButton.FButton();
            this.nudWeightCoef = new MelteRio.Controls.FNumericUpDown();
            this.lbWeightCoef = new MelteRio.Controls.FButton.FButton();
            this.nudHProfiles2SpanCount = new MelteRio.Controls.FNumericUpDown();
            this.lbHProfile2SpanCount = new MelteRio.Controls.FButton.FButton();
            this.btHProfile1 = new MelteRio.Controls.FButton.FButton();
            this.nudHProfiles1SpanCount = new MelteRio.Controls.FNumericUpDown();
            this.btHBracketsSchema1 = new MelteRio.Controls.FButton.FButton();
            this.btBracket2 = new MelteRio.Controls.FButton.FButton();
            this.btBracket1 = new MelteRio.Controls.FButton.FButton();
            this.btLengthsVProfiles = new MelteRio.Controls.FButton.FButton();
            this.btAnker2 = new MelteRio.Controls.FButton.FButton();
            this.btAnker1 = new MelteRio.Controls.FButton.FButton();
            this.nudDistWallToFacing = new MelteRio.Controls.FNumericUpDown();
            this.nudStepVProfile = new MelteRio.Controls.FNumericUpDown();
            this.lbDistWallToFacing = new MelteRio.Controls.FButton.FButton();
            this.nudWeight = new MelteRio.Controls.FNumericUpDown();
            this.nudHeight = new MelteRio.Controls.FNumericUpDown();
            this.lbHeight = new MelteRio.Controls.FButton.FButton();
            this.lbWindLand = new MelteRio.Controls.FButton.FButton();
            this.cbWindDistrict = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbWindDistrict = new MelteRio.Controls.FButton.FButton();
            this.lbWindMain = new MelteRio.Controls.FButton.FButton();
            this.btWindMain = new MelteRio.Controls.FButton.FButton();
            this.nudResponsibility = new MelteRio.Controls.FNumericUpDown();
            this.btResponsibility = new MelteRio.Controls.FButton.FButton();
            this.nudKner = new MelteRio.Controls.FNumericUpDown();
            this.btKner = new MelteRio.Controls.FButton.FButton();
            this.cbVProfile = new MelteRio.Controls.ComboBoxTextAlign();
            this.btVProfile = new MelteRio.Controls.FButton.FButton();
            this.cbSubsystem = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbSubSystem = new MelteRio.Controls.FButton.FButton();
            this.lbStepProfile = new MelteRio.Controls.FButton.FButton();
            this.cbWindLand = new MelteRio.Controls.ComboBoxTextAlign();
            this.btWeight = new MelteRio.Controls.FButton.FButton();
            this.gridVProfiles = new StatUs.UI.Controls.Grids.GridProfiles();
            this.gridHProfiles1 = new StatUs.UI.Controls.Grids.GridProfiles();
            this.gridBrackets1 = new StatUs.UI.Controls.Grids.GridBrackets();
            this.gridBrackets2 = new StatUs.UI.Controls.Grids.GridBrackets();
            this.gridKnerIndividual = new StatUs.UI.Controls.Grids.GridKnerIndividual();
            this.gridKnerAll = new StatUs.UI.Controls.Grids.GridKnerAll();
            this.gridAnkers1 = new StatUs.UI.Controls.Grids.GridAnkers();
            this.gridAnkers2 = new StatUs.UI.Controls.Grids.GridAnkers();
            this.gridAnkers1Wind = new StatUs.UI.Controls.Grids.GridAnkers();
            this.gridAnkers2Wind = new StatUs.UI.Controls.Grids.GridAnkers();
            this.gridAlloyFrameSets = new StatUs.UI.Controls.Grids.GridAlloySets();
            this.gridRivets = new StatUs.UI.Controls.Grids.GridRivets();
            this.gridLengthsVProfiles = new StatUs.UI.Controls.Grids.GridLengthsVProfiles();
            this.gridVPLengthConsoles = new StatUs.UI.Controls.Grids.GridLengthsVProfileConsoles();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnerTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepHBrackets1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepHBrackets2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFacingElementHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflectPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeightBuilding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidthFacade)).BeginInit();
            this.tcFacing.SuspendLayout();
            this.tpFacing.SuspendLayout();
            this.tpScenarioFacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeismic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistInsetToBracket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistVProfileToFacingMassCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeamCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVPLengthConsoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthVProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceAreaCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCalcPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHProfiles2SpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHProfiles1SpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistWallToFacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepVProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResponsibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKner)).BeginInit();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.BackColor = System.Drawing.Color.Transparent;
            this.pnMain.ColumnCount = 2;
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMain.Controls.Add(this.cbAlloyTopSet, 1, 3);
            this.pnMain.Controls.Add(this.gridAlloyTopSets, 0, 4);
            this.pnMain.Controls.Add(this.gridTopRivet, 0, 81);
            this.pnMain.Controls.Add(this.btTopRivet, 0, 80);
            this.pnMain.Controls.Add(this.nudStepTopWeight, 1, 40);
            this.pnMain.Controls.Add(this.lbStepTopWeight, 0, 40);
            this.pnMain.Controls.Add(this.nudStepTopWind, 1, 23);
            this.pnMain.Controls.Add(this.lbStepTopWind, 0, 23);
            this.pnMain.Controls.Add(this.gridKnerTop, 0, 13);
            this.pnMain.Controls.Add(this.nudKnerTop, 1, 12);
            this.pnMain.Controls.Add(this.btKnerTop, 0, 12);
            this.pnMain.Controls.Add(this.gridTopProfiles, 0, 8);
            this.pnMain.Controls.Add(this.cbTopProfile, 1, 7);
            this.pnMain.Controls.Add(this.btTopProfiles, 0, 7);
            this.pnMain.Controls.Add(this.btAlloySetsTop, 0, 3);
            this.pnMain.Controls.Add(this.nudStepHBrackets1, 1, 69);
            this.pnMain.Controls.Add(this.lbStepHBrackets1, 0, 69);
            this.pnMain.Controls.Add(this.lbHBracketsSchema1, 1, 67);
            this.pnMain.Controls.Add(this.lbHBracketsSchema2, 1, 72);
            this.pnMain.Controls.Add(this.nudStepHBrackets2, 1, 74);
            this.pnMain.Controls.Add(this.lbStepHBrackets2, 0, 74);
            this.pnMain.Controls.Add(this.nudFacingElementHeight, 1, 46);
            this.pnMain.Controls.Add(this.lbFacingElementHeight, 0, 46);
            this.pnMain.Controls.Add(this.gridBracketWidths, 0, 64);
            this.pnMain.Controls.Add(this.cbBracketWidths, 1, 63);
            this.pnMain.Controls.Add(this.btBracketWidths, 0, 63);
            this.pnMain.Controls.Add(this.nudWindCoefAeroPlus, 1, 28);
            this.pnMain.Controls.Add(this.lbWindCoefAeroPlus, 0, 28);
            this.pnMain.Controls.Add(this.nudWindCoefAero, 1, 27);
            this.pnMain.Controls.Add(this.lbWindCoefAero, 0, 27);
            this.pnMain.Controls.Add(this.nudWindDeflectPlus, 1, 32);
            this.pnMain.Controls.Add(this.lbWindDeflectPlus, 0, 32);
            this.pnMain.Controls.Add(this.nudWindDeflect, 1, 31);
            this.pnMain.Controls.Add(this.lbWindDeflect, 0, 31);
            this.pnMain.Controls.Add(this.lbHeightMain, 1, 33);
            this.pnMain.Controls.Add(this.nudHeightBuilding, 1, 36);
            this.pnMain.Controls.Add(this.lbHeightBuilding, 0, 36);
            this.pnMain.Controls.Add(this.btHeightMain, 0, 33);
            this.pnMain.Controls.Add(this.nudWidthFacade, 1, 34);
            this.pnMain.Controls.Add(this.lbWidthFacade, 0, 34);
            this.pnMain.Controls.Add(this.tcFacing, 0, 43);
            this.pnMain.Controls.Add(this.gridHProfiles2, 0, 22);
            this.pnMain.Controls.Add(this.nudSeismic, 1, 39);
            this.pnMain.Controls.Add(this.nudDistInsetToBracket, 1, 15);
            this.pnMain.Controls.Add(this.lbDistInsetToBracket, 0, 15);
            this.pnMain.Controls.Add(this.cbInset, 1, 14);
            this.pnMain.Controls.Add(this.lbInset, 0, 14);
            this.pnMain.Controls.Add(this.btHBracketsSchema2, 0, 72);
            this.pnMain.Controls.Add(this.lbHProfile1SpanCount, 0, 68);
            this.pnMain.Controls.Add(this.gridResponsibility, 0, 17);
            this.pnMain.Controls.Add(this.cbAlloyFrameSet, 1, 1);
            this.pnMain.Controls.Add(this.btAlloySetFrame, 0, 1);
            this.pnMain.Controls.Add(this.btSeismic, 0, 39);
            this.pnMain.Controls.Add(this.nudDistVProfileToFacingMassCenter, 1, 45);
            this.pnMain.Controls.Add(this.lbDistVProfileToFacingMassCenter, 0, 45);
            this.pnMain.Controls.Add(this.dgvExtenders, 0, 77);
            this.pnMain.Controls.Add(this.btExtenders, 0, 76);
            this.pnMain.Controls.Add(this.cbBracketDB2, 1, 70);
            this.pnMain.Controls.Add(this.cbBracketDB1, 1, 65);
            this.pnMain.Controls.Add(this.cbHProfile2, 1, 21);
            this.pnMain.Controls.Add(this.cbHProfile1, 1, 19);
            this.pnMain.Controls.Add(this.nudBeamCount, 1, 62);
            this.pnMain.Controls.Add(this.lbBeamCount, 0, 62);
            this.pnMain.Controls.Add(this.nudSpanCount, 1, 61);
            this.pnMain.Controls.Add(this.lbSpanCount, 0, 61);
            this.pnMain.Controls.Add(this.nudVPLengthConsoles, 1, 59);
            this.pnMain.Controls.Add(this.nudLengthVProfiles, 1, 57);
            this.pnMain.Controls.Add(this.nudIceAreaCoef, 1, 38);
            this.pnMain.Controls.Add(this.lbIceAreaCoef, 0, 38);
            this.pnMain.Controls.Add(this.btVPLengthConsoles, 0, 59);
            this.pnMain.Controls.Add(this.lbNoAnker2Wind, 0, 56);
            this.pnMain.Controls.Add(this.lbNoAnker1Wind, 0, 51);
            this.pnMain.Controls.Add(this.btAnker2Wind, 0, 54);
            this.pnMain.Controls.Add(this.btAnker1Wind, 0, 49);
            this.pnMain.Controls.Add(this.btRivetFrame, 0, 78);
            this.pnMain.Controls.Add(this.cbIceDistrict, 1, 37);
            this.pnMain.Controls.Add(this.lbIce, 0, 37);
            this.pnMain.Controls.Add(this.nudWindCalcPlus, 1, 30);
            this.pnMain.Controls.Add(this.lbWindCalcPlus, 0, 30);
            this.pnMain.Controls.Add(this.nudWindCalc, 1, 29);
            this.pnMain.Controls.Add(this.lbWindCalc, 0, 29);
            this.pnMain.Controls.Add(this.cbWasher, 1, 75);
            this.pnMain.Controls.Add(this.lbWasher, 0, 75);
            this.pnMain.Controls.Add(this.btHProfile2, 0, 21);
            this.pnMain.Controls.Add(this.nudWeightCoef, 1, 42);
            this.pnMain.Controls.Add(this.lbWeightCoef, 0, 42);
            this.pnMain.Controls.Add(this.nudHProfiles2SpanCount, 1, 73);
            this.pnMain.Controls.Add(this.lbHProfile2SpanCount, 0, 73);
            this.pnMain.Controls.Add(this.btHProfile1, 0, 19);
            this.pnMain.Controls.Add(this.nudHProfiles1SpanCount, 1, 68);
            this.pnMain.Controls.Add(this.btHBracketsSchema1, 0, 67);
            this.pnMain.Controls.Add(this.btBracket2, 0, 70);
            this.pnMain.Controls.Add(this.btBracket1, 0, 65);
            this.pnMain.Controls.Add(this.btLengthsVProfiles, 0, 57);
            this.pnMain.Controls.Add(this.btAnker2, 0, 52);
            this.pnMain.Controls.Add(this.btAnker1, 0, 47);
            this.pnMain.Controls.Add(this.nudDistWallToFacing, 1, 44);
            this.pnMain.Controls.Add(this.nudStepVProfile, 1, 18);
            this.pnMain.Controls.Add(this.lbDistWallToFacing, 0, 44);
            this.pnMain.Controls.Add(this.nudWeight, 1, 41);
            this.pnMain.Controls.Add(this.nudHeight, 1, 35);
            this.pnMain.Controls.Add(this.lbHeight, 0, 35);
            this.pnMain.Controls.Add(this.lbWindLand, 0, 26);
            this.pnMain.Controls.Add(this.cbWindDistrict, 1, 25);
            this.pnMain.Controls.Add(this.lbWindDistrict, 0, 25);
            this.pnMain.Controls.Add(this.lbWindMain, 1, 24);
            this.pnMain.Controls.Add(this.btWindMain, 0, 24);
            this.pnMain.Controls.Add(this.nudResponsibility, 1, 16);
            this.pnMain.Controls.Add(this.btResponsibility, 0, 16);
            this.pnMain.Controls.Add(this.nudKner, 1, 9);
            this.pnMain.Controls.Add(this.btKner, 0, 9);
            this.pnMain.Controls.Add(this.cbVProfile, 1, 5);
            this.pnMain.Controls.Add(this.btVProfile, 0, 5);
            this.pnMain.Controls.Add(this.cbSubsystem, 1, 0);
            this.pnMain.Controls.Add(this.lbSubSystem, 0, 0);
            this.pnMain.Controls.Add(this.lbStepProfile, 0, 18);
            this.pnMain.Controls.Add(this.cbWindLand, 1, 26);
            this.pnMain.Controls.Add(this.btWeight, 0, 41);
            this.pnMain.Controls.Add(this.gridVProfiles, 0, 6);
            this.pnMain.Controls.Add(this.gridHProfiles1, 0, 20);
            this.pnMain.Controls.Add(this.gridBrackets1, 0, 66);
            this.pnMain.Controls.Add(this.gridBrackets2, 0, 71);
            this.pnMain.Controls.Add(this.gridKnerIndividual, 0, 11);
            this.pnMain.Controls.Add(this.gridKnerAll, 0, 10);
            this.pnMain.Controls.Add(this.gridAnkers1, 0, 48);
            this.pnMain.Controls.Add(this.gridAnkers2, 0, 53);
            this.pnMain.Controls.Add(this.gridAnkers1Wind, 0, 50);
            this.pnMain.Controls.Add(this.gridAnkers2Wind, 0, 55);
            this.pnMain.Controls.Add(this.gridAlloyFrameSets, 0, 2);
            this.pnMain.Controls.Add(this.gridRivets, 0, 79);
            this.pnMain.Controls.Add(this.gridLengthsVProfiles, 0, 58);
            this.pnMain.Controls.Add(this.gridVPLengthConsoles, 0, 60);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnMain.Name = "pnMain";
            this.pnMain.RowCount = 82;
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMain.Size = new System.Drawing.Size(248, 4190);
            this.pnMain.TabIndex = 1;
            // 
            // cbAlloyTopSet
            // 
            this.cbAlloyTopSet.BackColor = System.Drawing.Color.White;
            this.cbAlloyTopSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAlloyTopSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlloyTopSet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbAlloyTopSet.FormattingEnabled = true;
            this.cbAlloyTopSet.FrontColor = System.Drawing.Color.White;
            this.cbAlloyTopSet.Location = new System.Drawing.Point(124, 173);
            this.cbAlloyTopSet.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbAlloyTopSet.Name = "cbAlloyTopSet";
            this.cbAlloyTopSet.Size = new System.Drawing.Size(123, 24);
            this.cbAlloyTopSet.TabIndex = 1526;
            this.cbAlloyTopSet.SelectedIndexChanged += new System.EventHandler(this.cbAlloyTopSet_SelectedIndexChanged);
            // 
            // gridAlloyTopSets
            // 
            this.gridAlloyTopSets.AllowDrag = false;
            this.gridAlloyTopSets.AutoSizeMinHeight = 10;
            this.gridAlloyTopSets.AutoSizeMinWidth = 20;
            this.gridAlloyTopSets.AutoStretchColumnsToFitWidth = false;
            this.gridAlloyTopSets.AutoStretchRowsToFitHeight = false;
            this.gridAlloyTopSets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridAlloyTopSets.BorderColor = System.Drawing.Color.Black;
            this.gridAlloyTopSets.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridAlloyTopSets, 2);
            this.gridAlloyTopSets.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridAlloyTopSets.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAlloyTopSets.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridAlloyTopSets.GridToolTipActive = true;
            this.gridAlloyTopSets.IsAutoSizeHeight = false;
            this.gridAlloyTopSets.Location = new System.Drawing.Point(0, 198);
            this.gridAlloyTopSets.Margin = new System.Windows.Forms.Padding(0);
            this.gridAlloyTopSets.Name = "gridAlloyTopSets";
            this.gridAlloyTopSets.Size = new System.Drawing.Size(248, 94);
            this.gridAlloyTopSets.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridAlloyTopSets.TabIndex = 1525;
            this.gridAlloyTopSets.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAlloyTopSet_ValueChanged);
            // 
            // gridTopRivet
            // 
            this.gridTopRivet.AllowDrag = false;
            this.gridTopRivet.AutoSizeMinHeight = 10;
            this.gridTopRivet.AutoSizeMinWidth = 20;
            this.gridTopRivet.AutoStretchColumnsToFitWidth = false;
            this.gridTopRivet.AutoStretchRowsToFitHeight = false;
            this.gridTopRivet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridTopRivet.BorderColor = System.Drawing.Color.Black;
            this.gridTopRivet.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridTopRivet, 2);
            this.gridTopRivet.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridTopRivet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridTopRivet.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridTopRivet.GridToolTipActive = true;
            this.gridTopRivet.IsAutoSizeHeight = false;
            this.gridTopRivet.Location = new System.Drawing.Point(0, 4067);
            this.gridTopRivet.Margin = new System.Windows.Forms.Padding(0);
            this.gridTopRivet.Name = "gridTopRivet";
            this.gridTopRivet.Size = new System.Drawing.Size(248, 123);
            this.gridTopRivet.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridTopRivet.TabIndex = 1524;
            this.gridTopRivet.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridTopRivets_ValueChanged);
            // 
            // btTopRivet
            // 
            this.btTopRivet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.btTopRivet.BorderColor = System.Drawing.Color.Black;
            this.btTopRivet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btTopRivet.Checked = false;
            this.pnMain.SetColumnSpan(this.btTopRivet, 2);
            this.btTopRivet.Dock = System.Windows.Forms.DockStyle.Top;
            this.btTopRivet.EditButtonVisible = false;
            this.btTopRivet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btTopRivet.HasEditButton = true;
            this.btTopRivet.Image = null;
            this.btTopRivet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTopRivet.IsProgressive = false;
            this.btTopRivet.Location = new System.Drawing.Point(0, 4043);
            this.btTopRivet.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btTopRivet.Name = "btTopRivet";
            this.btTopRivet.OpeningControls = null;
            this.btTopRivet.OpenOnClick = true;
            this.btTopRivet.Size = new System.Drawing.Size(247, 23);
            this.btTopRivet.TabIndex = 1523;
            this.btTopRivet.TabStop = false;
            this.btTopRivet.Text = "Заклепка (саморез) облицовочного профиля";
            this.btTopRivet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTopRivet.ToolTipText = "";
            this.btTopRivet.EditClick += new System.EventHandler(this.Rivet_EditClick);
            // 
            // nudStepTopWeight
            // 
            this.nudStepTopWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(170)))));
            this.nudStepTopWeight.DecimalPlacesMax = 3;
            this.nudStepTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepTopWeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepTopWeight.InterceptArrowKeys = false;
            this.nudStepTopWeight.Location = new System.Drawing.Point(124, 1903);
            this.nudStepTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepTopWeight.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudStepTopWeight.MeasureUnit = "м";
            this.nudStepTopWeight.Name = "nudStepTopWeight";
            this.nudStepTopWeight.Size = new System.Drawing.Size(123, 23);
            this.nudStepTopWeight.TabIndex = 1522;
            this.nudStepTopWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepTopWeight.ToolTipText = "";
            // 
            // lbStepTopWeight
            // 
            this.lbStepTopWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(161)))), ((int)(((byte)(108)))));
            this.lbStepTopWeight.BorderColor = System.Drawing.Color.Black;
            this.lbStepTopWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbStepTopWeight.Checked = false;
            this.lbStepTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepTopWeight.EditButtonVisible = false;
            this.lbStepTopWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepTopWeight.Image = null;
            this.lbStepTopWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepTopWeight.IsButton = false;
            this.lbStepTopWeight.IsProgressive = false;
            this.lbStepTopWeight.Location = new System.Drawing.Point(0, 1903);
            this.lbStepTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbStepTopWeight.Name = "lbStepTopWeight";
            this.lbStepTopWeight.OpeningControls = null;
            this.lbStepTopWeight.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbStepTopWeight.Size = new System.Drawing.Size(123, 23);
            this.lbStepTopWeight.TabIndex = 1521;
            this.lbStepTopWeight.TabStop = false;
            this.lbStepTopWeight.Text = "h весовой нагрузки";
            this.lbStepTopWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepTopWeight.ToolTipText = "";
            // 
            // nudStepTopWind
            // 
            this.nudStepTopWind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.nudStepTopWind.DecimalPlacesMax = 3;
            this.nudStepTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepTopWind.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepTopWind.InterceptArrowKeys = false;
            this.nudStepTopWind.Location = new System.Drawing.Point(124, 1492);
            this.nudStepTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepTopWind.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepTopWind.MeasureUnit = "м";
            this.nudStepTopWind.Name = "nudStepTopWind";
            this.nudStepTopWind.Size = new System.Drawing.Size(123, 23);
            this.nudStepTopWind.TabIndex = 1520;
            this.nudStepTopWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepTopWind.ToolTipText = "";
            // 
            // lbStepTopWind
            // 
            this.lbStepTopWind.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepTopWind.BorderColor = System.Drawing.Color.Black;
            this.lbStepTopWind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbStepTopWind.Checked = false;
            this.lbStepTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepTopWind.EditButtonVisible = false;
            this.lbStepTopWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepTopWind.Image = null;
            this.lbStepTopWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepTopWind.IsButton = false;
            this.lbStepTopWind.IsProgressive = false;
            this.lbStepTopWind.Location = new System.Drawing.Point(0, 1492);
            this.lbStepTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbStepTopWind.Name = "lbStepTopWind";
            this.lbStepTopWind.OpeningControls = null;
            this.lbStepTopWind.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbStepTopWind.Size = new System.Drawing.Size(123, 23);
            this.lbStepTopWind.TabIndex = 1519;
            this.lbStepTopWind.TabStop = false;
            this.lbStepTopWind.Text = "h ветровой нагрузки";
            this.lbStepTopWind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepTopWind.ToolTipText = "";
            // 
            // gridKnerTop
            // 
            this.gridKnerTop.AllowDrag = false;
            this.gridKnerTop.AutoSizeMinHeight = 10;
            this.gridKnerTop.AutoSizeMinWidth = 20;
            this.gridKnerTop.AutoStretchColumnsToFitWidth = false;
            this.gridKnerTop.AutoStretchRowsToFitHeight = false;
            this.gridKnerTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridKnerTop.BorderColor = System.Drawing.Color.Black;
            this.gridKnerTop.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridKnerTop, 2);
            this.gridKnerTop.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridKnerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridKnerTop.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridKnerTop.GridToolTipActive = true;
            this.gridKnerTop.IsAutoSizeHeight = false;
            this.gridKnerTop.Location = new System.Drawing.Point(0, 882);
            this.gridKnerTop.Margin = new System.Windows.Forms.Padding(0);
            this.gridKnerTop.Name = "gridKnerTop";
            this.gridKnerTop.Size = new System.Drawing.Size(248, 94);
            this.gridKnerTop.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridKnerTop.TabIndex = 1518;
            this.gridKnerTop.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridKnerTop_ValueChanged);
            // 
            // nudKnerTop
            // 
            this.nudKnerTop.DecimalPlacesMax = 3;
            this.nudKnerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudKnerTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKnerTop.InterceptArrowKeys = false;
            this.nudKnerTop.Location = new System.Drawing.Point(124, 858);
            this.nudKnerTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudKnerTop.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudKnerTop.MeasureUnit = null;
            this.nudKnerTop.Name = "nudKnerTop";
            this.nudKnerTop.Size = new System.Drawing.Size(123, 23);
            this.nudKnerTop.TabIndex = 1517;
            this.nudKnerTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudKnerTop.ToolTipText = "";
            this.nudKnerTop.ValueChanged += new System.EventHandler(this.nudKnerTop_ValueChanged);
            // 
            // btKnerTop
            // 
            this.btKnerTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btKnerTop.BorderColor = System.Drawing.Color.Black;
            this.btKnerTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btKnerTop.Checked = false;
            this.btKnerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btKnerTop.EditButtonVisible = false;
            this.btKnerTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btKnerTop.Image = null;
            this.btKnerTop.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btKnerTop.IsProgressive = false;
            this.btKnerTop.Location = new System.Drawing.Point(0, 858);
            this.btKnerTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btKnerTop.Name = "btKnerTop";
            this.btKnerTop.OpeningControls = null;
            this.btKnerTop.OpenOnClick = true;
            this.btKnerTop.Size = new System.Drawing.Size(123, 23);
            this.btKnerTop.TabIndex = 1516;
            this.btKnerTop.TabStop = false;
            this.btKnerTop.Text = "Кнер";
            this.btKnerTop.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btKnerTop.ToolTipText = "";
            // 
            // gridTopProfiles
            // 
            this.gridTopProfiles.AllowDrag = false;
            this.gridTopProfiles.AutoSizeMinHeight = 10;
            this.gridTopProfiles.AutoSizeMinWidth = 20;
            this.gridTopProfiles.AutoStretchColumnsToFitWidth = false;
            this.gridTopProfiles.AutoStretchRowsToFitHeight = false;
            this.gridTopProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridTopProfiles.BorderColor = System.Drawing.Color.Black;
            this.gridTopProfiles.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridTopProfiles, 2);
            this.gridTopProfiles.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridTopProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridTopProfiles.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridTopProfiles.GridToolTipActive = true;
            this.gridTopProfiles.IsAutoSizeHeight = false;
            this.gridTopProfiles.Location = new System.Drawing.Point(0, 465);
            this.gridTopProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.gridTopProfiles.Name = "gridTopProfiles";
            this.gridTopProfiles.Size = new System.Drawing.Size(248, 123);
            this.gridTopProfiles.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridTopProfiles.TabIndex = 1515;
            this.gridTopProfiles.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridTopProfiles_ValueChanged);
            // 
            // cbTopProfile
            // 
            this.cbTopProfile.BackColor = System.Drawing.Color.White;
            this.cbTopProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbTopProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTopProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbTopProfile.FormattingEnabled = true;
            this.cbTopProfile.FrontColor = System.Drawing.Color.White;
            this.cbTopProfile.Location = new System.Drawing.Point(124, 440);
            this.cbTopProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbTopProfile.Name = "cbTopProfile";
            this.cbTopProfile.Size = new System.Drawing.Size(123, 24);
            this.cbTopProfile.TabIndex = 1514;
            this.cbTopProfile.SelectedIndexChanged += new System.EventHandler(this.cbTopProfile_SelectedIndexChanged);
            // 
            // btTopProfiles
            // 
            this.btTopProfiles.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btTopProfiles.BorderColor = System.Drawing.Color.Black;
            this.btTopProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btTopProfiles.Checked = false;
            this.btTopProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btTopProfiles.EditButtonVisible = false;
            this.btTopProfiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btTopProfiles.Image = null;
            this.btTopProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTopProfiles.IsProgressive = false;
            this.btTopProfiles.Location = new System.Drawing.Point(0, 440);
            this.btTopProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btTopProfiles.Name = "btTopProfiles";
            this.btTopProfiles.OpeningControls = null;
            this.btTopProfiles.OpenOnClick = true;
            this.btTopProfiles.Size = new System.Drawing.Size(123, 24);
            this.btTopProfiles.TabIndex = 1513;
            this.btTopProfiles.TabStop = false;
            this.btTopProfiles.Text = "Профиль";
            this.btTopProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTopProfiles.ToolTipText = "";
            // 
            // btAlloySetsTop
            // 
            this.btAlloySetsTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btAlloySetsTop.BorderColor = System.Drawing.Color.Black;
            this.btAlloySetsTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAlloySetsTop.Checked = false;
            this.btAlloySetsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAlloySetsTop.EditButtonVisible = false;
            this.btAlloySetsTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAlloySetsTop.Image = null;
            this.btAlloySetsTop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAlloySetsTop.IsProgressive = false;
            this.btAlloySetsTop.Location = new System.Drawing.Point(0, 173);
            this.btAlloySetsTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAlloySetsTop.Name = "btAlloySetsTop";
            this.btAlloySetsTop.OpeningControls = null;
            this.btAlloySetsTop.OpenOnClick = true;
            this.btAlloySetsTop.Size = new System.Drawing.Size(123, 23);
            this.btAlloySetsTop.TabIndex = 1511;
            this.btAlloySetsTop.TabStop = false;
            this.btAlloySetsTop.Text = "Материал";
            this.btAlloySetsTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAlloySetsTop.ToolTipText = "";
            // 
            // nudStepHBrackets1
            // 
            this.nudStepHBrackets1.BackColor = System.Drawing.SystemColors.Control;
            this.nudStepHBrackets1.DecimalPlacesMax = 3;
            this.nudStepHBrackets1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepHBrackets1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudStepHBrackets1.InterceptArrowKeys = false;
            this.nudStepHBrackets1.Location = new System.Drawing.Point(124, 3480);
            this.nudStepHBrackets1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepHBrackets1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudStepHBrackets1.MeasureUnit = "м";
            this.nudStepHBrackets1.Name = "nudStepHBrackets1";
            this.nudStepHBrackets1.Size = new System.Drawing.Size(123, 23);
            this.nudStepHBrackets1.TabIndex = 1510;
            this.nudStepHBrackets1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepHBrackets1.ToolTipText = "";
            this.nudStepHBrackets1.ValueChanged += new System.EventHandler(this.nudStepHBrackets1_ValueChanged);
            // 
            // lbStepHBrackets1
            // 
            this.lbStepHBrackets1.BackColor = System.Drawing.Color.DarkGray;
            this.lbStepHBrackets1.BorderColor = System.Drawing.Color.Black;
            this.lbStepHBrackets1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbStepHBrackets1.Checked = false;
            this.lbStepHBrackets1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepHBrackets1.EditButtonVisible = false;
            this.lbStepHBrackets1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepHBrackets1.Image = null;
            this.lbStepHBrackets1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepHBrackets1.IsButton = false;
            this.lbStepHBrackets1.IsProgressive = false;
            this.lbStepHBrackets1.Location = new System.Drawing.Point(10, 3480);
            this.lbStepHBrackets1.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbStepHBrackets1.Name = "lbStepHBrackets1";
            this.lbStepHBrackets1.OpeningControls = null;
            this.lbStepHBrackets1.Size = new System.Drawing.Size(113, 23);
            this.lbStepHBrackets1.TabIndex = 1509;
            this.lbStepHBrackets1.TabStop = false;
            this.lbStepHBrackets1.Text = "Шаг кронштейнов по гор.";
            this.lbStepHBrackets1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepHBrackets1.ToolTipText = "Шаг кронштейнов по горизонтали";
            // 
            // lbHBracketsSchema1
            // 
            this.lbHBracketsSchema1.BackColor = System.Drawing.SystemColors.Control;
            this.lbHBracketsSchema1.BorderColor = System.Drawing.Color.Black;
            this.lbHBracketsSchema1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHBracketsSchema1.Checked = false;
            this.lbHBracketsSchema1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHBracketsSchema1.EditButtonVisible = false;
            this.lbHBracketsSchema1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHBracketsSchema1.Image = null;
            this.lbHBracketsSchema1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHBracketsSchema1.IsButton = false;
            this.lbHBracketsSchema1.IsProgressive = false;
            this.lbHBracketsSchema1.Location = new System.Drawing.Point(124, 3432);
            this.lbHBracketsSchema1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbHBracketsSchema1.Name = "lbHBracketsSchema1";
            this.lbHBracketsSchema1.OpeningControls = null;
            this.lbHBracketsSchema1.Size = new System.Drawing.Size(123, 23);
            this.lbHBracketsSchema1.TabIndex = 1508;
            this.lbHBracketsSchema1.TabStop = false;
            this.lbHBracketsSchema1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHBracketsSchema1.ToolTipText = "";
            // 
            // lbHBracketsSchema2
            // 
            this.lbHBracketsSchema2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHBracketsSchema2.BorderColor = System.Drawing.Color.Black;
            this.lbHBracketsSchema2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHBracketsSchema2.Checked = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
