using System;

namespace StatUs.UI.Controls.InputData
{
    public partial class InputDataPanel
    {
        #region Inits
        private void InitializeComponentPart2()
        {
            //
            // lbHBracketsSchema2
            //
            this.lbHBracketsSchema2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHBracketsSchema2.EditButtonVisible = false;
            this.lbHBracketsSchema2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHBracketsSchema2.Image = null;
            this.lbHBracketsSchema2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHBracketsSchema2.IsButton = false;
            this.lbHBracketsSchema2.IsProgressive = false;
            this.lbHBracketsSchema2.Location = new System.Drawing.Point(124, 3652);
            this.lbHBracketsSchema2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbHBracketsSchema2.Name = "lbHBracketsSchema2";
            this.lbHBracketsSchema2.OpeningControls = null;
            this.lbHBracketsSchema2.Size = new System.Drawing.Size(123, 23);
            this.lbHBracketsSchema2.TabIndex = 1507;
            this.lbHBracketsSchema2.TabStop = false;
            this.lbHBracketsSchema2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHBracketsSchema2.ToolTipText = "Количество пролётов горизонтального профиля";
            //
            // nudStepHBrackets2
            //
            this.nudStepHBrackets2.DecimalPlacesMax = 3;
            this.nudStepHBrackets2.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepHBrackets2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudStepHBrackets2.InterceptArrowKeys = false;
            this.nudStepHBrackets2.Location = new System.Drawing.Point(124, 3700);
            this.nudStepHBrackets2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepHBrackets2.Maximum = new decimal(new int[] {10,0,0,0});
            this.nudStepHBrackets2.MeasureUnit = "м";
            this.nudStepHBrackets2.Name = "nudStepHBrackets2";
            this.nudStepHBrackets2.Size = new System.Drawing.Size(123, 23);
            this.nudStepHBrackets2.TabIndex = 1506;
            this.nudStepHBrackets2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepHBrackets2.ToolTipText = "";
            this.nudStepHBrackets2.ValueChanged += new System.EventHandler(this.nudStepHBrackets2_ValueChanged);
            //
            // lbStepHBrackets2
            //
            this.lbStepHBrackets2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbStepHBrackets2.BorderColor = System.Drawing.Color.Black;
            this.lbStepHBrackets2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbStepHBrackets2.Checked = false;
            this.lbStepHBrackets2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepHBrackets2.EditButtonVisible = false;
            this.lbStepHBrackets2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepHBrackets2.Image = null;
            this.lbStepHBrackets2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepHBrackets2.IsButton = false;
            this.lbStepHBrackets2.IsProgressive = false;
            this.lbStepHBrackets2.Location = new System.Drawing.Point(10, 3700);
            this.lbStepHBrackets2.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbStepHBrackets2.Name = "lbStepHBrackets2";
            this.lbStepHBrackets2.OpeningControls = null;
            this.lbStepHBrackets2.Size = new System.Drawing.Size(113, 23);
            this.lbStepHBrackets2.TabIndex = 1505;
            this.lbStepHBrackets2.TabStop = false;
            this.lbStepHBrackets2.Text = "Шаг кронштейнов по гор.";
            this.lbStepHBrackets2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepHBrackets2.ToolTipText = "Шаг кронштейнов по горизонтали";
            //
            // nudFacingElementHeight
            //
            this.nudFacingElementHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(221)))));
            this.nudFacingElementHeight.DecimalPlacesMax = 3;
            this.nudFacingElementHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudFacingElementHeight.Increment = new decimal(new int[] {1,0,0,131072});
            this.nudFacingElementHeight.InterceptArrowKeys = false;
            this.nudFacingElementHeight.Location = new System.Drawing.Point(124, 2146);
            this.nudFacingElementHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudFacingElementHeight.Maximum = new decimal(new int[] {1000,0,0,0});
            this.nudFacingElementHeight.MeasureUnit = "м";
            this.nudFacingElementHeight.Name = "nudFacingElementHeight";
            this.nudFacingElementHeight.Size = new System.Drawing.Size(123, 23);
            this.nudFacingElementHeight.TabIndex = 1504;
            this.nudFacingElementHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudFacingElementHeight.ToolTipText = "Наибольшая высота элемента облицовки для расчёта момента от вертикальной нагрузки" +
                "";
            this.nudFacingElementHeight.Visible = false;
            this.nudFacingElementHeight.ValueChanged += new System.EventHandler(this.nudFacingElementHeight_ValueChanged);
            //
            // lbFacingElementHeight
            //
            this.lbFacingElementHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbFacingElementHeight.BorderColor = System.Drawing.Color.Black;
            this.lbFacingElementHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbFacingElementHeight.Checked = false;
            this.lbFacingElementHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFacingElementHeight.EditButtonVisible = false;
            this.lbFacingElementHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbFacingElementHeight.Image = null;
            this.lbFacingElementHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFacingElementHeight.IsButton = false;
            this.lbFacingElementHeight.IsProgressive = false;
            this.lbFacingElementHeight.Location = new System.Drawing.Point(0, 2146);
            this.lbFacingElementHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbFacingElementHeight.Name = "lbFacingElementHeight";
            this.lbFacingElementHeight.OpeningControls = null;
            this.lbFacingElementHeight.Size = new System.Drawing.Size(123, 23);
            this.lbFacingElementHeight.TabIndex = 1503;
            this.lbFacingElementHeight.TabStop = false;
            this.lbFacingElementHeight.Text = "Высота элемента облицовки";
            this.lbFacingElementHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFacingElementHeight.ToolTipText = "Максимальная высота одного элемента облицовки";
            //
            // gridBracketWidths
            //
            this.gridBracketWidths.AllowDrag = false;
            this.gridBracketWidths.AutoSizeMinHeight = 10;
            this.gridBracketWidths.AutoSizeMinWidth = 20;
            this.gridBracketWidths.AutoStretchColumnsToFitWidth = false;
            this.gridBracketWidths.AutoStretchRowsToFitHeight = false;
            this.gridBracketWidths.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridBracketWidths.BorderColor = System.Drawing.Color.Black;
            this.gridBracketWidths.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridBracketWidths, 2);
            this.gridBracketWidths.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridBracketWidths.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridBracketWidths.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridBracketWidths.GridToolTipActive = true;
            this.gridBracketWidths.IsAutoSizeHeight = false;
            this.gridBracketWidths.Location = new System.Drawing.Point(0, 3161);
            this.gridBracketWidths.Margin = new System.Windows.Forms.Padding(0);
            this.gridBracketWidths.Name = "gridBracketWidths";
            this.gridBracketWidths.Size = new System.Drawing.Size(248, 123);
            this.gridBracketWidths.SpecialKeys = ((SourceGrid2.GridSpecialKeys)(((((((((SourceGrid2.GridSpecialKeys.Ctrl_C | SourceGrid2.GridSpecialKeys.Ctrl_V)
                        | SourceGrid2.GridSpecialKeys.Ctrl_X)
                        | SourceGrid2.GridSpecialKeys.Delete)
                        | SourceGrid2.GridSpecialKeys.Arrows)
                        | SourceGrid2.GridSpecialKeys.Tab)
                        | SourceGrid2.GridSpecialKeys.PageDownUp)
                        | SourceGrid2.GridSpecialKeys.Enter)
                        | SourceGrid2.GridSpecialKeys.Escape)));
            this.gridBracketWidths.TabIndex = 1261;
            this.gridBracketWidths.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridBracketWidths_ValueChanged);
            //
            // cbBracketWidths
            //
            this.cbBracketWidths.BackColor = System.Drawing.Color.White;
            this.cbBracketWidths.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbBracketWidths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBracketWidths.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbBracketWidths.FormattingEnabled = true;
            this.cbBracketWidths.FrontColor = System.Drawing.Color.White;
            this.cbBracketWidths.Location = new System.Drawing.Point(124, 3136);
            this.cbBracketWidths.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbBracketWidths.Name = "cbBracketWidths";
            this.cbBracketWidths.Size = new System.Drawing.Size(123, 24);
            this.cbBracketWidths.TabIndex = 1502;
            this.cbBracketWidths.SelectedIndexChanged += new System.EventHandler(this.cbBracketWidths_SelectedIndexChanged);
            //
            // btBracketWidths
            //
            this.btBracketWidths.BackColor = System.Drawing.Color.DarkGray;
            this.btBracketWidths.BorderColor = System.Drawing.Color.Black;
            this.btBracketWidths.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBracketWidths.Checked = false;
            this.btBracketWidths.Dock = System.Windows.Forms.DockStyle.Top;
            this.btBracketWidths.EditButtonVisible = false;
            this.btBracketWidths.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btBracketWidths.Image = null;
            this.btBracketWidths.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracketWidths.IsProgressive = false;
            this.btBracketWidths.Location = new System.Drawing.Point(0, 3136);
            this.btBracketWidths.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btBracketWidths.Name = "btBracketWidths";
            this.btBracketWidths.OpeningControls = null;
            this.btBracketWidths.OpenOnClick = true;
            this.btBracketWidths.Size = new System.Drawing.Size(123, 24);
            this.btBracketWidths.TabIndex = 1501;
            this.btBracketWidths.TabStop = false;
            this.btBracketWidths.Text = "Длина кронштейнов";
            this.btBracketWidths.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracketWidths.ToolTipText = "";
            //
            // nudWindCoefAeroPlus
            //
            this.nudWindCoefAeroPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.nudWindCoefAeroPlus.DecimalPlacesMax = 2;
            this.nudWindCoefAeroPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindCoefAeroPlus.Increment = new decimal(new int[] {1,0,0,65536});
            this.nudWindCoefAeroPlus.InterceptArrowKeys = false;
            this.nudWindCoefAeroPlus.Location = new System.Drawing.Point(124, 1614);
            this.nudWindCoefAeroPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindCoefAeroPlus.Maximum = new decimal(new int[] {500,0,0,0});
            this.nudWindCoefAeroPlus.MeasureUnit = "";
            this.nudWindCoefAeroPlus.Name = "nudWindCoefAeroPlus";
            this.nudWindCoefAeroPlus.Size = new System.Drawing.Size(123, 23);
            this.nudWindCoefAeroPlus.TabIndex = 1062;
            this.nudWindCoefAeroPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindCoefAeroPlus.ToolTipText = "Аэродинамический коэффициент для положительного давления ветра";
            this.nudWindCoefAeroPlus.Visible = false;
            this.nudWindCoefAeroPlus.ValueChanged += new System.EventHandler(this.nudWindCoefAeroPlus_ValueChanged);
            //
            // lbWindCoefAeroPlus
            //
            this.lbWindCoefAeroPlus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAeroPlus.BorderColor = System.Drawing.Color.Black;
            this.lbWindCoefAeroPlus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindCoefAeroPlus.Checked = false;
            this.lbWindCoefAeroPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCoefAeroPlus.EditButtonVisible = false;
            this.lbWindCoefAeroPlus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCoefAeroPlus.Image = null;
            this.lbWindCoefAeroPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCoefAeroPlus.IsButton = false;
            this.lbWindCoefAeroPlus.IsProgressive = false;
            this.lbWindCoefAeroPlus.Location = new System.Drawing.Point(0, 1614);
            this.lbWindCoefAeroPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindCoefAeroPlus.Name = "lbWindCoefAeroPlus";
            this.lbWindCoefAeroPlus.OpeningControls = null;
            this.lbWindCoefAeroPlus.Size = new System.Drawing.Size(123, 23);
            this.lbWindCoefAeroPlus.TabIndex = 1234;
            this.lbWindCoefAeroPlus.TabStop = false;
            this.lbWindCoefAeroPlus.Text = "Аэро коэф. +";
            this.lbWindCoefAeroPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCoefAeroPlus.ToolTipText = "";
            this.lbWindCoefAeroPlus.Visible = false;
            //
            // nudWindCoefAero
            //
            this.nudWindCoefAero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.nudWindCoefAero.DecimalPlacesMax = 2;
            this.nudWindCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindCoefAero.Increment = new decimal(new int[] {1,0,0,65536});
            this.nudWindCoefAero.InterceptArrowKeys = false;
            this.nudWindCoefAero.Location = new System.Drawing.Point(124, 1590);
            this.nudWindCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindCoefAero.Maximum = new decimal(new int[] {500,0,0,0});
            this.nudWindCoefAero.MeasureUnit = "";
            this.nudWindCoefAero.Name = "nudWindCoefAero";
            this.nudWindCoefAero.Size = new System.Drawing.Size(123, 23);
            this.nudWindCoefAero.TabIndex = 1061;
            this.nudWindCoefAero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindCoefAero.ToolTipText = "Аэродинамический коэффициент для отрицательного давления ветра";
            this.nudWindCoefAero.Visible = false;
            this.nudWindCoefAero.ValueChanged += new System.EventHandler(this.nudWindCoefAero_ValueChanged);
            //
            // lbWindCoefAero
            //
            this.lbWindCoefAero.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAero.BorderColor = System.Drawing.Color.Black;
            this.lbWindCoefAero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindCoefAero.Checked = false;
            this.lbWindCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCoefAero.EditButtonVisible = false;
            this.lbWindCoefAero.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCoefAero.Image = null;
            this.lbWindCoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCoefAero.IsButton = false;
            this.lbWindCoefAero.IsProgressive = false;
            this.lbWindCoefAero.Location = new System.Drawing.Point(0, 1590);
            this.lbWindCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindCoefAero.Name = "lbWindCoefAero";
            this.lbWindCoefAero.OpeningControls = null;
            this.lbWindCoefAero.Size = new System.Drawing.Size(123, 23);
            this.lbWindCoefAero.TabIndex = 1232;
            this.lbWindCoefAero.TabStop = false;
            this.lbWindCoefAero.Text = "Аэро коэф. -";
            this.lbWindCoefAero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCoefAero.ToolTipText = "";
            this.lbWindCoefAero.Visible = false;
            //
            // nudWindDeflectPlus
            //
            this.nudWindDeflectPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.nudWindDeflectPlus.DecimalPlacesMax = 4;
            this.nudWindDeflectPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindDeflectPlus.InterceptArrowKeys = false;
            this.nudWindDeflectPlus.Location = new System.Drawing.Point(124, 1710);
            this.nudWindDeflectPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindDeflectPlus.Maximum = new decimal(new int[] {500,0,0,0});
            this.nudWindDeflectPlus.MeasureUnit = "кН/м²";
            this.nudWindDeflectPlus.Name = "nudWindDeflectPlus";
            this.nudWindDeflectPlus.Size = new System.Drawing.Size(123, 23);
            this.nudWindDeflectPlus.TabIndex = 1066;
            this.nudWindDeflectPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindDeflectPlus.ToolTipText = "Нормативное положительное давление ветра";
            this.nudWindDeflectPlus.Visible = false;
            this.nudWindDeflectPlus.ValueChanged += new System.EventHandler(this.nudWindDeflectPlus_ValueChanged);
            //
            // lbWindDeflectPlus
            //
            this.lbWindDeflectPlus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflectPlus.BorderColor = System.Drawing.Color.Black;
            this.lbWindDeflectPlus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDeflectPlus.Checked = false;
            this.lbWindDeflectPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDeflectPlus.EditButtonVisible = false;
            this.lbWindDeflectPlus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDeflectPlus.Image = null;
            this.lbWindDeflectPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflectPlus.IsButton = false;
            this.lbWindDeflectPlus.IsProgressive = false;
            this.lbWindDeflectPlus.Location = new System.Drawing.Point(0, 1710);
            this.lbWindDeflectPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindDeflectPlus.Name = "lbWindDeflectPlus";
            this.lbWindDeflectPlus.OpeningControls = null;
            this.lbWindDeflectPlus.Size = new System.Drawing.Size(123, 23);
            this.lbWindDeflectPlus.TabIndex = 1230;
            this.lbWindDeflectPlus.TabStop = false;
            this.lbWindDeflectPlus.Text = "Норм. ветер +";
            this.lbWindDeflectPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflectPlus.ToolTipText = "";
            this.lbWindDeflectPlus.Visible = false;
            //
            // nudWindDeflect
            //
            this.nudWindDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.nudWindDeflect.DecimalPlacesMax = 4;
            this.nudWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindDeflect.InterceptArrowKeys = false;
            this.nudWindDeflect.Location = new System.Drawing.Point(124, 1686);
            this.nudWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindDeflect.Maximum = new decimal(new int[] {500,0,0,0});
            this.nudWindDeflect.MeasureUnit = "кН/м²";
            this.nudWindDeflect.Name = "nudWindDeflect";
            this.nudWindDeflect.Size = new System.Drawing.Size(123, 23);
            this.nudWindDeflect.TabIndex = 1065;
            this.nudWindDeflect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindDeflect.ToolTipText = "Нормативное отрицательное давление ветра";
            this.nudWindDeflect.Visible = false;
            this.nudWindDeflect.ValueChanged += new System.EventHandler(this.nudWindDeflect_ValueChanged);
            //
            // lbWindDeflect
            //
            this.lbWindDeflect.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflect.BorderColor = System.Drawing.Color.Black;
            this.lbWindDeflect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDeflect.Checked = false;
            this.lbWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDeflect.EditButtonVisible = false;
            this.lbWindDeflect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDeflect.Image = null;
            this.lbWindDeflect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflect.IsButton = false;
            this.lbWindDeflect.IsProgressive = false;
            this.lbWindDeflect.Location = new System.Drawing.Point(0, 1686);
            this.lbWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindDeflect.Name = "lbWindDeflect";
            this.lbWindDeflect.OpeningControls = null;
            this.lbWindDeflect.Size = new System.Drawing.Size(123, 23);
            this.lbWindDeflect.TabIndex = 1228;
            this.lbWindDeflect.TabStop = false;
            this.lbWindDeflect.Text = "Норм. ветер -";
            this.lbWindDeflect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflect.ToolTipText = "";
            this.lbWindDeflect.Visible = false;
            //
            // lbHeightMain
            //
            this.lbHeightMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.lbHeightMain.BorderColor = System.Drawing.Color.Black;
            this.lbHeightMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeightMain.Checked = false;
            this.lbHeightMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightMain.EditButtonVisible = false;
            this.lbHeightMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeightMain.Image = null;
            this.lbHeightMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeightMain.IsButton = false;
            this.lbHeightMain.IsProgressive = false;
            this.lbHeightMain.Location = new System.Drawing.Point(124, 1734);
            this.lbHeightMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbHeightMain.Name = "lbHeightMain";
            this.lbHeightMain.OpeningControls = null;
            this.lbHeightMain.Size = new System.Drawing.Size(123, 23);
            this.lbHeightMain.TabIndex = 1227;
            this.lbHeightMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHeightMain.ToolTipText = "";
            //
            // nudHeightBuilding
            //
            this.nudHeightBuilding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(194)))), ((int)(((byte)(220)))));
            this.nudHeightBuilding.DecimalPlacesMax = 1;
            this.nudHeightBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudHeightBuilding.InterceptArrowKeys = false;
            this.nudHeightBuilding.Location = new System.Drawing.Point(124, 1806);
            this.nudHeightBuilding.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudHeightBuilding.Maximum = new decimal(new int[] {500,0,0,0});
            this.nudHeightBuilding.MeasureUnit = "м";
            this.nudHeightBuilding.Name = "nudHeightBuilding";
            this.nudHeightBuilding.Size = new System.Drawing.Size(123, 23);
            this.nudHeightBuilding.TabIndex = 1071;
            this.nudHeightBuilding.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeightBuilding.ToolTipText = "";
            this.nudHeightBuilding.ValueChanged += new System.EventHandler(this.nudHeightBuilding_ValueChanged);
            this.nudHeightBuilding.Validating += new System.ComponentModel.CancelEventHandler(this.nudHeight_Validating);
            //
            // lbHeightBuilding
            //
            this.lbHeightBuilding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.lbHeightBuilding.BorderColor = System.Drawing.Color.Black;
            this.lbHeightBuilding.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeightBuilding.Checked = false;
            this.lbHeightBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightBuilding.EditButtonVisible = false;
            this.lbHeightBuilding.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeightBuilding.Image = null;
            this.lbHeightBuilding.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeightBuilding.IsButton = false;
            this.lbHeightBuilding.IsProgressive = false;
            this.lbHeightBuilding.Location = new System.Drawing.Point(10, 1806);
            this.lbHeightBuilding.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbHeightBuilding.Name = "lbHeightBuilding";
            this.lbHeightBuilding.OpeningControls = null;
            this.lbHeightBuilding.Size = new System.Drawing.Size(113, 23);
            this.lbHeightBuilding.TabIndex = 1225;
            this.lbHeightBuilding.TabStop = false;
            this.lbHeightBuilding.Text = "Высота здания";
            this.lbHeightBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeightBuilding.ToolTipText = "";
            //
            // btHeightMain
            //
            this.btHeightMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.btHeightMain.BorderColor = System.Drawing.Color.Black;
            this.btHeightMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHeightMain.Checked = false;
            this.btHeightMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHeightMain.EditButtonVisible = false;
            this.btHeightMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHeightMain.Image = null;
            this.btHeightMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHeightMain.IsProgressive = false;
            this.btHeightMain.Location = new System.Drawing.Point(0, 1734);
            this.btHeightMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHeightMain.Name = "btHeightMain";
            this.btHeightMain.OpeningControls = null;
            this.btHeightMain.OpenOnClick = true;
            this.btHeightMain.Size = new System.Drawing.Size(123, 23);
            this.btHeightMain.TabIndex = 1224;
            this.btHeightMain.TabStop = false;
            this.btHeightMain.Text = "Габариты здания";
            this.btHeightMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHeightMain.ToolTipText = "";
            //
            // nudWidthFacade
            //
            this.nudWidthFacade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(194)))), ((int)(((byte)(220)))));
            this.nudWidthFacade.DecimalPlacesMax = 1;
            this.nudWidthFacade.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWidthFacade.InterceptArrowKeys = false;
            this.nudWidthFacade.Location = new System.Drawing.Point(124, 1758);
            this.nudWidthFacade.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWidthFacade.Maximum = new decimal(new int[] {500,0,0,0});
            this.nudWidthFacade.MeasureUnit = "м";
            this.nudWidthFacade.Name = "nudWidthFacade";
            this.nudWidthFacade.Size = new System.Drawing.Size(123, 23);
            this.nudWidthFacade.TabIndex = 1067;
            this.nudWidthFacade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWidthFacade.ToolTipText = "Размер здания (без учета его стилобатной части) в направлении, перпендикулярном" +
                " расчетному направлению ветра (поперечный размер)\r\nсм п.11.1.5 СП 20.13330.2016";
            this.nudWidthFacade.ValueChanged += new System.EventHandler(this.nudWidthFacade_ValueChanged);
            //
            // lbWidthFacade
            //
            this.lbWidthFacade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.lbWidthFacade.BorderColor = System.Drawing.Color.Black;
            this.lbWidthFacade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWidthFacade.Checked = false;
            this.lbWidthFacade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWidthFacade.EditButtonVisible = false;
            this.lbWidthFacade.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWidthFacade.Image = null;
            this.lbWidthFacade.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWidthFacade.IsButton = false;
            this.lbWidthFacade.IsProgressive = false;
            this.lbWidthFacade.Location = new System.Drawing.Point(10, 1758);
            this.lbWidthFacade.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWidthFacade.Name = "lbWidthFacade";
            this.lbWidthFacade.OpeningControls = null;
            this.lbWidthFacade.Size = new System.Drawing.Size(113, 23);
            this.lbWidthFacade.TabIndex = 1222;
            this.lbWidthFacade.TabStop = false;
            this.lbWidthFacade.Text = "Ширина фасада";
            this.lbWidthFacade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWidthFacade.ToolTipText = "Размер здания (без учета его стилобатной части) в направлении, перпендикулярном " +
                "расчетному направлению ветра (поперечный размер)";
            //
            // tcFacing
            //
            this.pnMain.SetColumnSpan(this.tcFacing, 2);
            this.tcFacing.Controls.Add(this.tpFacing);
            this.tcFacing.Controls.Add(this.tpScenarioFacing);
            this.tcFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcFacing.Location = new System.Drawing.Point(0, 1975);
            this.tcFacing.Margin = new System.Windows.Forms.Padding(0);
            this.tcFacing.Name = "tcFacing";
            this.tcFacing.SelectedIndex = 0;
            this.tcFacing.ShowToolTips = true;
            this.tcFacing.Size = new System.Drawing.Size(248, 123);
            this.tcFacing.TabIndex = 6;
            this.tcFacing.SelectedIndexChanged += new System.EventHandler(this.tcFacing_SelectedIndexChanged);
            //
            // tpFacing
            //
            this.tpFacing.AutoScroll = true;
            this.tpFacing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.tpFacing.Controls.Add(this.gridFacing);
            this.tpFacing.Location = new System.Drawing.Point(4, 25);
            this.tpFacing.Margin = new System.Windows.Forms.Padding(0);
            this.tpFacing.Name = "tpFacing";
            this.tpFacing.Size = new System.Drawing.Size(240, 94);
            this.tpFacing.TabIndex = 0;
            this.tpFacing.Text = "Облицовка";
            //
            // gridFacing
            //
            this.gridFacing.AllowDrag = false;
            this.gridFacing.AutoSizeMinHeight = 10;
            this.gridFacing.AutoSizeMinWidth = 20;
            this.gridFacing.AutoStretchColumnsToFitWidth = false;
            this.gridFacing.AutoStretchRowsToFitHeight = false;
            this.gridFacing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridFacing.BorderColor = System.Drawing.Color.Black;
            this.gridFacing.CellBackColor = System.Drawing.Color.White;
            this.gridFacing.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFacing.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridFacing.GridToolTipActive = true;
            this.gridFacing.IsAutoSizeHeight = false;
            this.gridFacing.Location = new System.Drawing.Point(0, 0);
            this.gridFacing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridFacing.Name = "gridFacing";
            this.gridFacing.Size = new System.Drawing.Size(223, 455);
            this.gridFacing.SpecialKeys = ((SourceGrid2.GridSpecialKeys)(((((((((SourceGrid2.GridSpecialKeys.Ctrl_C | SourceGrid2.GridSpecialKeys.Ctrl_V)
                        | SourceGrid2.GridSpecialKeys.Ctrl_X)
                        | SourceGrid2.GridSpecialKeys.Delete)
                        | SourceGrid2.GridSpecialKeys.Arrows)
                        | SourceGrid2.GridSpecialKeys.Tab)
                        | SourceGrid2.GridSpecialKeys.PageDownUp)
                        | SourceGrid2.GridSpecialKeys.Enter)
                        | SourceGrid2.GridSpecialKeys.Escape)));
            this.gridFacing.TabIndex = 1205;
            this.gridFacing.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridFacing_ValueChanged);
            //
            // tpScenarioFacing
            //
            this.tpScenarioFacing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.tpScenarioFacing.Controls.Add(this.gridScenarioFacing);
            this.tpScenarioFacing.Location = new System.Drawing.Point(4, 25);
            this.tpScenarioFacing.Margin = new System.Windows.Forms.Padding(0);
            this.tpScenarioFacing.Name = "tpScenarioFacing";
            this.tpScenarioFacing.Size = new System.Drawing.Size(257, 94);
            this.tpScenarioFacing.TabIndex = 1;
            this.tpScenarioFacing.Text = "Сценарии облицовки";
            //
            // gridScenarioFacing
            //
            this.gridScenarioFacing.AllowDrag = false;
            this.gridScenarioFacing.AutoSizeMinHeight = 20;
            this.gridScenarioFacing.AutoSizeMinWidth = 20;
            this.gridScenarioFacing.AutoStretchColumnsToFitWidth = false;
            this.gridScenarioFacing.AutoStretchRowsToFitHeight = false;
            this.gridScenarioFacing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridScenarioFacing.BorderColor = System.Drawing.Color.Black;
            this.gridScenarioFacing.CellBackColor = System.Drawing.Color.White;
            this.gridScenarioFacing.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridScenarioFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridScenarioFacing.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridScenarioFacing.GridToolTipActive = true;
            this.gridScenarioFacing.IsAutoSizeHeight = false;
            this.gridScenarioFacing.Location = new System.Drawing.Point(0, 0);
            this.gridScenarioFacing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridScenarioFacing.Name = "gridScenarioFacing";
            this.gridScenarioFacing.Size = new System.Drawing.Size(257, 455);
            this.gridScenarioFacing.SpecialKeys = ((SourceGrid2.GridSpecialKeys)(((((((((SourceGrid2.GridSpecialKeys.Ctrl_C | SourceGrid2.GridSpecialKeys.Ctrl_V)
                        | SourceGrid2.GridSpecialKeys.Ctrl_X)
                        | SourceGrid2.GridSpecialKeys.Delete)
                        | SourceGrid2.GridSpecialKeys.Arrows)
                        | SourceGrid2.GridSpecialKeys.Tab)
                        | SourceGrid2.GridSpecialKeys.PageDownUp)
                        | SourceGrid2.GridSpecialKeys.Enter)
                        | SourceGrid2.GridSpecialKeys.Escape)));
            this.gridScenarioFacing.TabIndex = 0;
            this.gridScenarioFacing.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridScenarioFacing_ValueChanged);
            //
            // gridHProfiles2
            //
            this.gridHProfiles2.AllowDrag = false;
            this.gridHProfiles2.AutoSizeMinHeight = 10;
            this.gridHProfiles2.AutoSizeMinWidth = 20;
            this.gridHProfiles2.AutoStretchColumnsToFitWidth = false;
            this.gridHProfiles2.AutoStretchRowsToFitHeight = false;
            this.gridHProfiles2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridHProfiles2.BorderColor = System.Drawing.Color.Black;
            this.gridHProfiles2.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridHProfiles2, 2);
            this.gridHProfiles2.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridHProfiles2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridHProfiles2.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridHProfiles2.GridToolTipActive = true;
            this.gridHProfiles2.IsAutoSizeHeight = false;
            this.gridHProfiles2.Location = new System.Drawing.Point(0, 1369);
            this.gridHProfiles2.Margin = new System.Windows.Forms.Padding(0);
            this.gridHProfiles2.Name = "gridHProfiles2";
            this.gridHProfiles2.Size = new System.Drawing.Size(248, 123);
            this.gridHProfiles2.SpecialKeys = ((SourceGrid2.GridSpecialKeys)(((((((((SourceGrid2.GridSpecialKeys.Ctrl_C | SourceGrid2.GridSpecialKeys.Ctrl_V)
                        | SourceGrid2.GridSpecialKeys.Ctrl_X)
                        | SourceGrid2.GridSpecialKeys.Delete)
                        | SourceGrid2.GridSpecialKeys.Arrows)
                        | SourceGrid2.GridSpecialKeys.Tab)
                        | SourceGrid2.GridSpecialKeys.PageDownUp)
                        | SourceGrid2.GridSpecialKeys.Enter)
                        | SourceGrid2.GridSpecialKeys.Escape)));
            this.gridHProfiles2.TabIndex = 1046;
            this.gridHProfiles2.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridHProfiles2_ValueChanged);
            //
            // nudSeismic
            //
            this.nudSeismic.BackColor = System.Drawing.Color.Tan;
            this.nudSeismic.DecimalPlacesMax = 4;
            this.nudSeismic.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudSeismic.Increment = new decimal(new int[] {1,0,0,65536});
            this.nudSeismic.InterceptArrowKeys = false;
            this.nudSeismic.Location = new System.Drawing.Point(124, 1879);
            this.nudSeismic.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudSeismic.Maximum = new decimal(new int[] {500,0,0,0});
            this.nudSeismic.MeasureUnit = "кН/м²";
            this.nudSeismic.Name = "nudSeismic";
            this.nudSeismic.Size = new System.Drawing.Size(123, 23);
            this.nudSeismic.TabIndex = 1077;
            this.nudSeismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSeismic.ToolTipText = "";
            this.nudSeismic.ValueChanged += new System.EventHandler(this.nudSeismic_ValueChanged);
            //
            // nudDistInsetToBracket
            //
            this.nudDistInsetToBracket.DecimalPlacesMax = 3;
            this.nudDistInsetToBracket.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudDistInsetToBracket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudDistInsetToBracket.Increment = new decimal(new int[] {1,0,0,65536});
            this.nudDistInsetToBracket.InterceptArrowKeys = false;
            this.nudDistInsetToBracket.Location = new System.Drawing.Point(124, 1001);
            this.nudDistInsetToBracket.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudDistInsetToBracket.Maximum = new decimal(new int[] {10,0,0,0});
            this.nudDistInsetToBracket.MeasureUnit = "м";
            this.nudDistInsetToBracket.Name = "nudDistInsetToBracket";
            this.nudDistInsetToBracket.Size = new System.Drawing.Size(123, 23);
            this.nudDistInsetToBracket.TabIndex = 1028;
            this.nudDistInsetToBracket.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDistInsetToBracket.ToolTipText = "";
            this.nudDistInsetToBracket.ValueChanged += new System.EventHandler(this.nudDistInsetToBracket_ValueChanged);
            //
            // lbDistInsetToBracket
            //
            this.lbDistInsetToBracket.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbDistInsetToBracket.BorderColor = System.Drawing.Color.Black;
            this.lbDistInsetToBracket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbDistInsetToBracket.Checked = false;
            this.lbDistInsetToBracket.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistInsetToBracket.EditButtonVisible = false;
            this.lbDistInsetToBracket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDistInsetToBracket.Image = null;
            this.lbDistInsetToBracket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistInsetToBracket.IsButton = false;
            this.lbDistInsetToBracket.IsProgressive = false;
            this.lbDistInsetToBracket.Location = new System.Drawing.Point(0, 1001);
            this.lbDistInsetToBracket.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbDistInsetToBracket.Name = "lbDistInsetToBracket";
            this.lbDistInsetToBracket.OpeningControls = null;
            this.lbDistInsetToBracket.Size = new System.Drawing.Size(123, 23);
            this.lbDistInsetToBracket.TabIndex = 1213;
            this.lbDistInsetToBracket.TabStop = false;
            this.lbDistInsetToBracket.Text = "Расст. от СП до кроншт.";
            this.lbDistInsetToBracket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistInsetToBracket.ToolTipText = "Расстояние от Соединителя вертикального профиля до кронштейна";
            //
            // cbInset
            //
            this.cbInset.BackColor = System.Drawing.Color.White;
            this.cbInset.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbInset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInset.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbInset.FormattingEnabled = true;
            this.cbInset.FrontColor = System.Drawing.Color.White;
            this.cbInset.Location = new System.Drawing.Point(124, 976);
            this.cbInset.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbInset.Name = "cbInset";
            this.cbInset.Size = new System.Drawing.Size(123, 24);
            this.cbInset.TabIndex = 1027;
            this.toolTip.SetToolTip(this.cbInset, "Соединитель вертикального профиля");
            this.cbInset.SelectedIndexChanged += new System.EventHandler(this.cbInset_SelectedIndexChanged);
            //
            // lbInset
            //
            this.lbInset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbInset.BorderColor = System.Drawing.Color.Black;
            this.lbInset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbInset.Checked = false;
            this.lbInset.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbInset.EditButtonVisible = false;
            this.lbInset.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbInset.Image = null;
            this.lbInset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInset.IsButton = false;
            this.lbInset.IsProgressive = false;
            this.lbInset.Location = new System.Drawing.Point(0, 976);
            this.lbInset.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbInset.Name = "lbInset";
            this.lbInset.OpeningControls = null;
            this.lbInset.Size = new System.Drawing.Size(123, 24);
            this.lbInset.TabIndex = 1211;
            this.lbInset.TabStop = false;
            this.lbInset.Text = "Соед.профиля";
            this.lbInset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInset.ToolTipText = "Соединитель вертикального профиля";
            //
            // btHBracketsSchema2
            //
            this.btHBracketsSchema2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btHBracketsSchema2.BorderColor = System.Drawing.Color.Black;
            this.btHBracketsSchema2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHBracketsSchema2.Checked = false;
            this.btHBracketsSchema2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHBracketsSchema2.EditButtonVisible = false;
            this.btHBracketsSchema2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHBracketsSchema2.Image = null;
            this.btHBracketsSchema2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHBracketsSchema2.IsProgressive = false;
            this.btHBracketsSchema2.Location = new System.Drawing.Point(0, 3652);
            this.btHBracketsSchema2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHBracketsSchema2.Name = "btHBracketsSchema2";
            this.btHBracketsSchema2.OpeningControls = null;
            this.btHBracketsSchema2.OpenOnClick = true;
            this.btHBracketsSchema2.Size = new System.Drawing.Size(123, 23);
            this.btHBracketsSchema2.TabIndex = 1210;
            this.btHBracketsSchema2.TabStop = false;
            this.btHBracketsSchema2.Text = "Схема кронштейнов гор";
            this.btHBracketsSchema2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHBracketsSchema2.ToolTipText = "";
            //
            // lbHProfile1SpanCount
            //
            this.lbHProfile1SpanCount.BackColor = System.Drawing.Color.DarkGray;
            this.lbHProfile1SpanCount.BorderColor = System.Drawing.Color.Black;
            this.lbHProfile1SpanCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHProfile1SpanCount.Checked = false;
            this.lbHProfile1SpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHProfile1SpanCount.EditButtonVisible = false;
            this.lbHProfile1SpanCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHProfile1SpanCount.Image = null;
            this.lbHProfile1SpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHProfile1SpanCount.IsButton = false;
            this.lbHProfile1SpanCount.IsProgressive = false;
            this.lbHProfile1SpanCount.Location = new System.Drawing.Point(10, 3456);
            this.lbHProfile1SpanCount.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbHProfile1SpanCount.Name = "lbHProfile1SpanCount";
            this.lbHProfile1SpanCount.OpeningControls = null;
            this.lbHProfile1SpanCount.Size = new System.Drawing.Size(113, 23);
            this.lbHProfile1SpanCount.TabIndex = 1208;
            this.lbHProfile1SpanCount.TabStop = false;
            this.lbHProfile1SpanCount.Text = "Кол-во пролётов гор.пр.";
            this.lbHProfile1SpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHProfile1SpanCount.ToolTipText = "Количество пролётов горизонтального профиля";
            //
            // gridResponsibility
            //
            this.gridResponsibility.AllowDrag = false;
            this.gridResponsibility.AutoSizeMinHeight = 10;
            this.gridResponsibility.AutoSizeMinWidth = 20;
            this.gridResponsibility.AutoStretchColumnsToFitWidth = false;
            this.gridResponsibility.AutoStretchRowsToFitHeight = false;
            this.gridResponsibility.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridResponsibility.BorderColor = System.Drawing.Color.Black;
            this.gridResponsibility.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridResponsibility, 2);
            this.gridResponsibility.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridResponsibility.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridResponsibility.GridToolTipActive = true;
            this.gridResponsibility.IsAutoSizeHeight = false;
            this.gridResponsibility.Location = new System.Drawing.Point(0, 1049);
            this.gridResponsibility.Margin = new System.Windows.Forms.Padding(0);
            this.gridResponsibility.Name = "gridResponsibility";
            this.gridResponsibility.Size = new System.Drawing.Size(248, 123);
            this.gridResponsibility.SpecialKeys = ((SourceGrid2.GridSpecialKeys)(((((((((SourceGrid2.GridSpecialKeys.Ctrl_C | SourceGrid2.GridSpecialKeys.Ctrl_V)
                        | SourceGrid2.GridSpecialKeys.Ctrl_X)
                        | SourceGrid2.GridSpecialKeys.Delete)
                        | SourceGrid2.GridSpecialKeys.Arrows)
                        | SourceGrid2.GridSpecialKeys.Tab)
                        | SourceGrid2.GridSpecialKeys.PageDownUp)
                        | SourceGrid2.GridSpecialKeys.Enter)
                        | SourceGrid2.GridSpecialKeys.Escape)));
            this.gridResponsibility.TabIndex = 1035;
            this.gridResponsibility.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridResponsibility_ValueChanged);
            //
            // cbAlloyFrameSet
            //
            this.cbAlloyFrameSet.BackColor = System.Drawing.Color.White;
            this.cbAlloyFrameSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAlloyFrameSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlloyFrameSet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbAlloyFrameSet.FormattingEnabled = true;
            this.cbAlloyFrameSet.FrontColor = System.Drawing.Color.White;
            this.cbAlloyFrameSet.Location = new System.Drawing.Point(124, 25);
            this.cbAlloyFrameSet.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbAlloyFrameSet.Name = "cbAlloyFrameSet";
            this.cbAlloyFrameSet.Size = new System.Drawing.Size(123, 24);
            this.cbAlloyFrameSet.TabIndex = 1005;
            this.cbAlloyFrameSet.SelectedIndexChanged += new System.EventHandler(this.cbAlloyFrameSet_SelectedIndexChanged);
            //
            // btAlloySetFrame
            //
            this.btAlloySetFrame.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btAlloySetFrame.BorderColor = System.Drawing.Color.Black;
            this.btAlloySetFrame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAlloySetFrame.Checked = false;
            this.btAlloySetFrame.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAlloySetFrame.EditButtonVisible = false;
            this.btAlloySetFrame.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAlloySetFrame.Image = null;
            this.btAlloySetFrame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAlloySetFrame.IsProgressive = false;
            this.btAlloySetFrame.Location = new System.Drawing.Point(0, 25);
            this.btAlloySetFrame.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAlloySetFrame.Name = "btAlloySetFrame";
            this.btAlloySetFrame.OpeningControls = null;
            this.btAlloySetFrame.OpenOnClick = true;
            this.btAlloySetFrame.Size = new System.Drawing.Size(123, 24);
            this.btAlloySetFrame.TabIndex = 1199;
            this.btAlloySetFrame.TabStop = false;
            this.btAlloySetFrame.Text = "Материал";
            this.btAlloySetFrame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAlloySetFrame.ToolTipText = "";
            //
            // btSeismic
            //
            this.btSeismic.BackColor = System.Drawing.Color.Tan;
            this.btSeismic.BorderColor = System.Drawing.Color.Black;
            this.btSeismic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btSeismic.Checked = false;
            this.btSeismic.Dock = System.Windows.Forms.DockStyle.Top;
            this.btSeismic.EditButtonVisible = false;
            this.btSeismic.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btSeismic.ForeColor = System.Drawing.Color.Black;
            this.btSeismic.HasEditButton = true;
        }
        #endregion
    }
}
