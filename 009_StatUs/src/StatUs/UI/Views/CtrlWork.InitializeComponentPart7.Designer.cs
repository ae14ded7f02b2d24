using FSA_Controls;
using HistoryManager;
using Manufactures;
using NdmuActionClient;
using Optimizer;
using SitePlaning;
using SourceGrid2;
using StatUs.BL;
using StatUs.BL.DomainModels.SPDS;
using StatUs.Controllers;
using StatUs.Data;
using StatUs.Data.Context;
using StatUs.Data.DataModels;
using StatUs.Forms.Balloons;
using StatUs.Grids;
using StatUs.Models.BaseModel;
using StatUs.Models.IBasicCommon;
using StatUs.Models.Results.Sketches;
using StatUs.Models.ResultTables;
using StatUs.Properties;
using StatUs.Services.BL.DomainModels.SPDS;
using StatUs.UI;
using StatUs.UI.ClickOnce;
using StatUs.UI.Extension;
using StatUs.UI.GraphicsControls;
using StatUs.UI.GridCells;
using StatUs.UI.GridHelpers;
using StatUs.UI.GridViews;
using StatUs.UI.HChartDynamics.DataModels;
using StatUs.UI.HelpForms;
using StatUs.UI.Mvc;
using StatUs.UI.Views;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;

namespace StatUs.UI.Views
{
    public sealed partial class CtrlWork
    {
        /// <summary>
        /// Decimal arrays read {low, mid, high, flags}. Flags 65536 sets scale 1, so {1,0,0,65536}
        /// is a step of 0.1. The sign bit in {9999,0,0,-2147483648} gives -9999, so the
        /// inset-to-bracket distance may go negative.
        /// </summary>
        private void InitializeComponentPart7()
        {
            var dataGridViewCellStyle36 = new DataGridViewCellStyle();
            lbWindCoefAero.BackColor = Color.LightSkyBlue;
            lbWindCoefAero.BorderColor = Color.Black;
            lbWindCoefAero.BorderStyle = BorderStyle.None;
            lbWindCoefAero.Checked = false;
            lbWindCoefAero.Dock = DockStyle.Top;
            lbWindCoefAero.EditButtonVisible = false;
            lbWindCoefAero.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbWindCoefAero.Image = null;
            lbWindCoefAero.ImageAlign = ContentAlignment.MiddleLeft;
            lbWindCoefAero.IsButton = false;
            lbWindCoefAero.IsProgressive = false;
            lbWindCoefAero.Location = new Point(0, 1061);
            lbWindCoefAero.Margin = new Padding(0, 0, 1, 1);
            lbWindCoefAero.Name = "lbWindCoefAero";
            lbWindCoefAero.OpeningControls = null;
            lbWindCoefAero.Size = new Size(176, 23);
            lbWindCoefAero.TabIndex = 1232;
            lbWindCoefAero.TabStop = false;
            lbWindCoefAero.Text = "Аэро коэф. -";
            lbWindCoefAero.TextAlign = ContentAlignment.MiddleLeft;
            lbWindCoefAero.ToolTipText = "";
            lbWindCoefAero.Visible = false;
            nudWindDeflectPlus.BackColor = Color.FromArgb(173, 222, 252);
            nudWindDeflectPlus.DecimalPlacesMax = 4;
            nudWindDeflectPlus.Dock = DockStyle.Top;
            nudWindDeflectPlus.InterceptArrowKeys = false;
            nudWindDeflectPlus.Location = new Point(177, 1201);
            nudWindDeflectPlus.Margin = new Padding(0, 0, 1, 1);
            nudWindDeflectPlus.Maximum = new decimal(new[]
            {
                500,
                0,
                0,
                0
            });
            nudWindDeflectPlus.MeasureUnit = "кН/м²";
            nudWindDeflectPlus.Name = "nudWindDeflectPlus";
            nudWindDeflectPlus.Size = new Size(176, 27);
            nudWindDeflectPlus.TabIndex = 1066;
            nudWindDeflectPlus.TextAlign = HorizontalAlignment.Center;
            nudWindDeflectPlus.ToolTipText = "Нормативное положительное давление ветра";
            nudWindDeflectPlus.Visible = false;
            nudWindDeflectPlus.ValueChanged += nudWindDeflectPlus_ValueChanged;
            nudWindDeflectPlus.KeyDown += SelectableControls_KeyDown;
            lbWindDeflectPlus.BackColor = Color.LightSkyBlue;
            lbWindDeflectPlus.BorderColor = Color.Black;
            lbWindDeflectPlus.BorderStyle = BorderStyle.None;
            lbWindDeflectPlus.Checked = false;
            lbWindDeflectPlus.Dock = DockStyle.Top;
            lbWindDeflectPlus.EditButtonVisible = false;
            lbWindDeflectPlus.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbWindDeflectPlus.Image = null;
            lbWindDeflectPlus.ImageAlign = ContentAlignment.MiddleLeft;
            lbWindDeflectPlus.IsButton = false;
            lbWindDeflectPlus.IsProgressive = false;
            lbWindDeflectPlus.Location = new Point(0, 1201);
            lbWindDeflectPlus.Margin = new Padding(0, 0, 1, 1);
            lbWindDeflectPlus.Name = "lbWindDeflectPlus";
            lbWindDeflectPlus.OpeningControls = null;
            lbWindDeflectPlus.Size = new Size(176, 23);
            lbWindDeflectPlus.TabIndex = 1230;
            lbWindDeflectPlus.TabStop = false;
            lbWindDeflectPlus.Text = "Норм. ветер +";
            lbWindDeflectPlus.TextAlign = ContentAlignment.MiddleLeft;
            lbWindDeflectPlus.ToolTipText = "";
            lbWindDeflectPlus.Visible = false;
            nudWindDeflect.BackColor = Color.FromArgb(173, 222, 252);
            nudWindDeflect.DecimalPlacesMax = 4;
            nudWindDeflect.Dock = DockStyle.Top;
            nudWindDeflect.InterceptArrowKeys = false;
            nudWindDeflect.Location = new Point(177, 1173);
            nudWindDeflect.Margin = new Padding(0, 0, 1, 1);
            nudWindDeflect.Maximum = new decimal(new[]
            {
                500,
                0,
                0,
                0
            });
            nudWindDeflect.MeasureUnit = "кН/м²";
            nudWindDeflect.Name = "nudWindDeflect";
            nudWindDeflect.Size = new Size(176, 27);
            nudWindDeflect.TabIndex = 1065;
            nudWindDeflect.TextAlign = HorizontalAlignment.Center;
            nudWindDeflect.ToolTipText = "Нормативное отрицательное давление ветра";
            nudWindDeflect.Visible = false;
            nudWindDeflect.ValueChanged += nudWindDeflect_ValueChanged;
            nudWindDeflect.KeyDown += SelectableControls_KeyDown;
            lbWindDeflect.BackColor = Color.LightSkyBlue;
            lbWindDeflect.BorderColor = Color.Black;
            lbWindDeflect.BorderStyle = BorderStyle.None;
            lbWindDeflect.Checked = false;
            lbWindDeflect.Dock = DockStyle.Top;
            lbWindDeflect.EditButtonVisible = false;
            lbWindDeflect.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbWindDeflect.Image = null;
            lbWindDeflect.ImageAlign = ContentAlignment.MiddleLeft;
            lbWindDeflect.IsButton = false;
            lbWindDeflect.IsProgressive = false;
            lbWindDeflect.Location = new Point(0, 1173);
            lbWindDeflect.Margin = new Padding(0, 0, 1, 1);
            lbWindDeflect.Name = "lbWindDeflect";
            lbWindDeflect.OpeningControls = null;
            lbWindDeflect.Size = new Size(176, 23);
            lbWindDeflect.TabIndex = 1228;
            lbWindDeflect.TabStop = false;
            lbWindDeflect.Text = "Норм. ветер -";
            lbWindDeflect.TextAlign = ContentAlignment.MiddleLeft;
            lbWindDeflect.ToolTipText = "";
            lbWindDeflect.Visible = false;
            lbHeightMain.BackColor = Color.FromArgb(132, 174, 208);
            lbHeightMain.BorderColor = Color.Black;
            lbHeightMain.BorderStyle = BorderStyle.None;
            lbHeightMain.Checked = false;
            lbHeightMain.Dock = DockStyle.Top;
            lbHeightMain.EditButtonVisible = false;
            lbHeightMain.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbHeightMain.Image = null;
            lbHeightMain.ImageAlign = ContentAlignment.MiddleLeft;
            lbHeightMain.IsButton = false;
            lbHeightMain.IsProgressive = false;
            lbHeightMain.Location = new Point(177, 1229);
            lbHeightMain.Margin = new Padding(0, 0, 1, 1);
            lbHeightMain.Name = "lbHeightMain";
            lbHeightMain.OpeningControls = null;
            lbHeightMain.Size = new Size(176, 24);
            lbHeightMain.TabIndex = 1227;
            lbHeightMain.TextAlign = ContentAlignment.MiddleCenter;
            lbHeightMain.ToolTipText = "";
            nudHeightBuilding.BackColor = Color.FromArgb(163, 194, 220);
            nudHeightBuilding.DecimalPlacesMax = 1;
            nudHeightBuilding.Dock = DockStyle.Top;
            nudHeightBuilding.InterceptArrowKeys = false;
            nudHeightBuilding.Location = new Point(177, 1310);
            nudHeightBuilding.Margin = new Padding(0, 0, 1, 1);
            nudHeightBuilding.Maximum = new decimal(new[]
            {
                500,
                0,
                0,
                0
            });
            nudHeightBuilding.MeasureUnit = "м";
            nudHeightBuilding.Name = "nudHeightBuilding";
            nudHeightBuilding.Size = new Size(176, 27);
            nudHeightBuilding.TabIndex = 1071;
            nudHeightBuilding.TextAlign = HorizontalAlignment.Center;
            nudHeightBuilding.ToolTipText = "";
            nudHeightBuilding.ValueChanged += nudHeightBuilding_ValueChanged;
            nudHeightBuilding.KeyDown += SelectableControls_KeyDown;
            nudHeightBuilding.Validating += nudHeight_Validating;
            lbHeightBuilding.BackColor = Color.FromArgb(132, 174, 208);
            lbHeightBuilding.BorderColor = Color.Black;
            lbHeightBuilding.BorderStyle = BorderStyle.None;
            lbHeightBuilding.Checked = false;
            lbHeightBuilding.Dock = DockStyle.Top;
            lbHeightBuilding.EditButtonVisible = false;
            lbHeightBuilding.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbHeightBuilding.Image = null;
            lbHeightBuilding.ImageAlign = ContentAlignment.MiddleLeft;
            lbHeightBuilding.IsButton = false;
            lbHeightBuilding.IsProgressive = false;
            lbHeightBuilding.Location = new Point(10, 1310);
            lbHeightBuilding.Margin = new Padding(10, 0, 1, 1);
            lbHeightBuilding.Name = "lbHeightBuilding";
            lbHeightBuilding.OpeningControls = null;
            lbHeightBuilding.Size = new Size(166, 23);
            lbHeightBuilding.TabIndex = 1225;
            lbHeightBuilding.TabStop = false;
            lbHeightBuilding.Text = "Высота здания";
            lbHeightBuilding.TextAlign = ContentAlignment.MiddleLeft;
            lbHeightBuilding.ToolTipText = "";
            btHeightMain.BackColor = Color.FromArgb(132, 174, 208);
            btHeightMain.BorderColor = Color.Black;
            btHeightMain.BorderStyle = BorderStyle.None;
            btHeightMain.Checked = false;
            btHeightMain.Dock = DockStyle.Top;
            btHeightMain.EditButtonVisible = false;
            btHeightMain.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            btHeightMain.Image = null;
            btHeightMain.ImageAlign = ContentAlignment.MiddleLeft;
            btHeightMain.IsProgressive = false;
            btHeightMain.Location = new Point(0, 1229);
            btHeightMain.Margin = new Padding(0, 0, 1, 1);
            btHeightMain.Name = "btHeightMain";
            btHeightMain.OpeningControls = null;
            btHeightMain.OpenOnClick = true;
            btHeightMain.Size = new Size(176, 24);
            btHeightMain.TabIndex = 1224;
            btHeightMain.TabStop = false;
            btHeightMain.Text = "Габариты здания";
            btHeightMain.TextAlign = ContentAlignment.MiddleLeft;
            btHeightMain.ToolTipText = "";
            nudWidthFacade.BackColor = Color.FromArgb(163, 194, 220);
            nudWidthFacade.DecimalPlacesMax = 1;
            nudWidthFacade.Dock = DockStyle.Top;
            nudWidthFacade.InterceptArrowKeys = false;
            nudWidthFacade.Location = new Point(177, 1254);
            nudWidthFacade.Margin = new Padding(0, 0, 1, 1);
            nudWidthFacade.Maximum = new decimal(new[]
            {
                500,
                0,
                0,
                0
            });
            nudWidthFacade.MeasureUnit = "м";
            nudWidthFacade.Name = "nudWidthFacade";
            nudWidthFacade.Size = new Size(176, 27);
            nudWidthFacade.TabIndex = 1067;
            nudWidthFacade.TextAlign = HorizontalAlignment.Center;
            nudWidthFacade.ToolTipText =
                "Размер здания (без учета его стилобатной части) в направлении, перпендикулярном расчетному направлению ветра (поперечный размер)\r\nсм п.11.1.5 СП 20.13330.2016";
            nudWidthFacade.ValueChanged += nudWidthFacade_ValueChanged;
            nudWidthFacade.KeyDown += SelectableControls_KeyDown;
            lbWidthFacade.BackColor = Color.FromArgb(132, 174, 208);
            lbWidthFacade.BorderColor = Color.Black;
            lbWidthFacade.BorderStyle = BorderStyle.None;
            lbWidthFacade.Checked = false;
            lbWidthFacade.Dock = DockStyle.Top;
            lbWidthFacade.EditButtonVisible = false;
            lbWidthFacade.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbWidthFacade.Image = null;
            lbWidthFacade.ImageAlign = ContentAlignment.MiddleCenter;
            lbWidthFacade.IsButton = false;
            lbWidthFacade.IsProgressive = false;
            lbWidthFacade.Location = new Point(10, 1254);
            lbWidthFacade.Margin = new Padding(10, 0, 1, 1);
            lbWidthFacade.Name = "lbWidthFacade";
            lbWidthFacade.OpeningControls = null;
            lbWidthFacade.Size = new Size(166, 23);
            lbWidthFacade.TabIndex = 1222;
            lbWidthFacade.TabStop = false;
            lbWidthFacade.Text = "Ширина фасада";
            lbWidthFacade.TextAlign = ContentAlignment.MiddleLeft;
            lbWidthFacade.ToolTipText = "Размер здания (без учета его стилобатной части) в направлении, перпендикулярном расчетному направлению ветра (поперечный размер)";
            pnCommonData.SetColumnSpan(tcFacing, 2);
            tcFacing.Controls.Add(tpFacing);
            tcFacing.Controls.Add(tpScenarioFacing);
            tcFacing.Dock = DockStyle.Top;
            tcFacing.Location = new Point(0, 1478);
            tcFacing.Margin = new Padding(0);
            tcFacing.Name = "tcFacing";
            tcFacing.SelectedIndex = 0;
            tcFacing.ShowToolTips = true;
            tcFacing.Size = new Size(354, 100);
            tcFacing.TabIndex = 6;
            tcFacing.SelectedIndexChanged += tcFacing_SelectedIndexChanged;
            tpFacing.AutoScroll = true;
            tpFacing.BackColor = Color.FromArgb(50, 50, 50);
            tpFacing.Controls.Add(gridFacing);
            tpFacing.Location = new Point(4, 28);
            tpFacing.Margin = new Padding(0);
            tpFacing.Name = "tpFacing";
            tpFacing.Size = new Size(346, 68);
            tpFacing.TabIndex = 0;
            tpFacing.Text = "Облицовка";
            gridFacing.AllowDrag = false;
            gridFacing.AutoSizeMinHeight = 10;
            gridFacing.AutoSizeMinWidth = 20;
            gridFacing.AutoStretchColumnsToFitWidth = false;
            gridFacing.AutoStretchRowsToFitHeight = false;
            gridFacing.BackColor = Color.FromArgb(50, 50, 50);
            gridFacing.BorderColor = Color.Black;
            gridFacing.CellBackColor = Color.White;
            gridFacing.ContextMenuStyle = ContextMenuStyle.None;
            gridFacing.Dock = DockStyle.Top;
            gridFacing.FocusStyle = FocusStyle.None;
            gridFacing.GridToolTipActive = true;
            gridFacing.IsAutoSizeHeight = false;
            gridFacing.Location = new Point(0, 0);
            gridFacing.Name = "gridFacing";
            gridFacing.ReadOnly = false;
            gridFacing.Size = new Size(325, 368);
            gridFacing.SpecialKeys = GridSpecialKeys.Default | GridSpecialKeys.Tab;
            gridFacing.TabIndex = 1205;
            gridFacing.ValueChanged += gridFacing_ValueChanged;
            tpScenarioFacing.BackColor = Color.FromArgb(50, 50, 50);
            tpScenarioFacing.Controls.Add(gridScenarioFacing);
            tpScenarioFacing.Location = new Point(4, 28);
            tpScenarioFacing.Margin = new Padding(0);
            tpScenarioFacing.Name = "tpScenarioFacing";
            tpScenarioFacing.Size = new Size(346, 68);
            tpScenarioFacing.TabIndex = 1;
            tpScenarioFacing.Text = "Сценарии облицовки";
            gridScenarioFacing.AllowDrag = false;
            gridScenarioFacing.AutoSizeMinHeight = 20;
            gridScenarioFacing.AutoSizeMinWidth = 20;
            gridScenarioFacing.AutoStretchColumnsToFitWidth = false;
            gridScenarioFacing.AutoStretchRowsToFitHeight = false;
            gridScenarioFacing.BackColor = Color.FromArgb(50, 50, 50);
            gridScenarioFacing.BorderColor = Color.Black;
            gridScenarioFacing.CellBackColor = Color.White;
            gridScenarioFacing.ContextMenuStyle = ContextMenuStyle.None;
            gridScenarioFacing.Dock = DockStyle.Top;
            gridScenarioFacing.FocusStyle = FocusStyle.None;
            gridScenarioFacing.GridToolTipActive = true;
            gridScenarioFacing.IsAutoSizeHeight = false;
            gridScenarioFacing.Location = new Point(0, 0);
            gridScenarioFacing.Name = "gridScenarioFacing";
            gridScenarioFacing.ReadOnly = false;
            gridScenarioFacing.Size = new Size(346, 368);
            gridScenarioFacing.SpecialKeys = GridSpecialKeys.Default | GridSpecialKeys.Tab;
            gridScenarioFacing.TabIndex = 0;
            gridScenarioFacing.ValueChanged += gridScenarioFacing_ValueChanged;
            gridHProfiles2.AllowDrag = false;
            gridHProfiles2.AutoSizeMinHeight = 10;
            gridHProfiles2.AutoSizeMinWidth = 20;
            gridHProfiles2.AutoStretchColumnsToFitWidth = false;
            gridHProfiles2.AutoStretchRowsToFitHeight = false;
            gridHProfiles2.BackColor = Color.FromArgb(50, 50, 50);
            gridHProfiles2.BorderColor = Color.Black;
            gridHProfiles2.CellBackColor = Color.White;
            pnCommonData.SetColumnSpan(gridHProfiles2, 2);
            gridHProfiles2.ContextMenuStyle = ContextMenuStyle.None;
            gridHProfiles2.Dock = DockStyle.Top;
            gridHProfiles2.FocusStyle = FocusStyle.None;
            gridHProfiles2.GridToolTipActive = true;
            gridHProfiles2.IsAutoSizeHeight = false;
            gridHProfiles2.Location = new Point(0, 880);
            gridHProfiles2.Margin = new Padding(0);
            gridHProfiles2.Name = "gridHProfiles2";
            gridHProfiles2.ReadOnly = false;
            gridHProfiles2.Size = new Size(354, 100);
            gridHProfiles2.SpecialKeys = GridSpecialKeys.Default | GridSpecialKeys.Tab;
            gridHProfiles2.TabIndex = 1046;
            gridHProfiles2.ValueChanged += gridHProfiles2_ValueChanged;
            lbLeverFacing.BackColor = Color.FromArgb(192, 192, 0);
            lbLeverFacing.BorderColor = Color.Black;
            lbLeverFacing.BorderStyle = BorderStyle.None;
            lbLeverFacing.Checked = false;
            lbLeverFacing.Dock = DockStyle.Top;
            lbLeverFacing.EditButtonVisible = false;
            lbLeverFacing.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbLeverFacing.Image = null;
            lbLeverFacing.ImageAlign = ContentAlignment.MiddleLeft;
            lbLeverFacing.IsButton = false;
            lbLeverFacing.IsProgressive = false;
            lbLeverFacing.Location = new Point(0, 1690);
            lbLeverFacing.Margin = new Padding(0, 0, 1, 1);
            lbLeverFacing.Name = "lbLeverFacing";
            lbLeverFacing.OpeningControls = null;
            lbLeverFacing.Size = new Size(176, 23);
            lbLeverFacing.TabIndex = 1221;
            lbLeverFacing.TabStop = false;
            lbLeverFacing.Text = "Смещение облицовки";
            lbLeverFacing.TextAlign = ContentAlignment.MiddleLeft;
            lbLeverFacing.ToolTipText = "";
            lbLeverInsulation.BackColor = Color.FromArgb(192, 192, 0);
            lbLeverInsulation.BorderColor = Color.Black;
            lbLeverInsulation.BorderStyle = BorderStyle.None;
            lbLeverInsulation.Checked = false;
            lbLeverInsulation.Dock = DockStyle.Top;
            lbLeverInsulation.EditButtonVisible = false;
            lbLeverInsulation.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbLeverInsulation.Image = null;
            lbLeverInsulation.ImageAlign = ContentAlignment.MiddleLeft;
            lbLeverInsulation.IsButton = false;
            lbLeverInsulation.IsProgressive = false;
            lbLeverInsulation.Location = new Point(0, 1606);
            lbLeverInsulation.Margin = new Padding(0, 0, 1, 1);
            lbLeverInsulation.Name = "lbLeverInsulation";
            lbLeverInsulation.OpeningControls = null;
            lbLeverInsulation.Size = new Size(176, 23);
            lbLeverInsulation.TabIndex = 1219;
            lbLeverInsulation.TabStop = false;
            lbLeverInsulation.Text = "Толщина утеплителя";
            lbLeverInsulation.TextAlign = ContentAlignment.MiddleLeft;
            lbLeverInsulation.ToolTipText = "";
            nudLeverExtenders1.BackColor = SystemColors.Control;
            nudLeverExtenders1.DecimalPlacesMax = 3;
            nudLeverExtenders1.Dock = DockStyle.Top;
            nudLeverExtenders1.ImeMode = ImeMode.NoControl;
            nudLeverExtenders1.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                65536
            });
            nudLeverExtenders1.InterceptArrowKeys = false;
            nudLeverExtenders1.Location = new Point(177, 3297);
            nudLeverExtenders1.Margin = new Padding(0, 0, 1, 1);
            nudLeverExtenders1.Maximum = new decimal(new[]
            {
                5,
                0,
                0,
                0
            });
            nudLeverExtenders1.MeasureUnit = "м";
            nudLeverExtenders1.Name = "nudLeverExtenders1";
            nudLeverExtenders1.Size = new Size(176, 27);
            nudLeverExtenders1.TabIndex = 1350;
            nudLeverExtenders1.TextAlign = HorizontalAlignment.Center;
            nudLeverExtenders1.ToolTipText = "Расстояние от оси вертикальной нагрузки до места крепления профиля к удлинителю";
            nudLeverExtenders1.Visible = false;
            nudLeverExtenders1.ValueChanged += nudLeverExtenders11_ValueChanged;
            nudLeverExtenders1.KeyDown += SelectableControls_KeyDown;
            lbLeverExtenders1.BackColor = Color.DarkGray;
            lbLeverExtenders1.BorderColor = Color.Black;
            lbLeverExtenders1.BorderStyle = BorderStyle.None;
            lbLeverExtenders1.Checked = false;
            lbLeverExtenders1.Dock = DockStyle.Top;
            lbLeverExtenders1.EditButtonVisible = false;
            lbLeverExtenders1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbLeverExtenders1.Image = null;
            lbLeverExtenders1.ImageAlign = ContentAlignment.MiddleLeft;
            lbLeverExtenders1.IsButton = false;
            lbLeverExtenders1.IsProgressive = false;
            lbLeverExtenders1.Location = new Point(0, 3297);
            lbLeverExtenders1.Margin = new Padding(0, 0, 1, 1);
            lbLeverExtenders1.Name = "lbLeverExtenders1";
            lbLeverExtenders1.OpeningControls = null;
            lbLeverExtenders1.Size = new Size(176, 23);
            lbLeverExtenders1.TabIndex = 1217;
            lbLeverExtenders1.TabStop = false;
            lbLeverExtenders1.Text = "Плечо нагрузки на удл.1";
            lbLeverExtenders1.TextAlign = ContentAlignment.MiddleLeft;
            lbLeverExtenders1.ToolTipText = "Расстояние от оси вертикальной нагрузки до места крепления профиля к удлинителю";
            lbLeverExtenders1.Visible = false;
            nudSeismic.BackColor = Color.Tan;
            nudSeismic.DecimalPlacesMax = 4;
            nudSeismic.Dock = DockStyle.Top;
            nudSeismic.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                65536
            });
            nudSeismic.InterceptArrowKeys = false;
            nudSeismic.Location = new Point(177, 1394);
            nudSeismic.Margin = new Padding(0, 0, 1, 1);
            nudSeismic.Maximum = new decimal(new[]
            {
                500,
                0,
                0,
                0
            });
            nudSeismic.MeasureUnit = "кН/м²";
            nudSeismic.Name = "nudSeismic";
            nudSeismic.Size = new Size(176, 27);
            nudSeismic.TabIndex = 1077;
            nudSeismic.TextAlign = HorizontalAlignment.Center;
            nudSeismic.ToolTipText = "";
            nudSeismic.ValueChanged += nudSeismic_ValueChanged;
            nudSeismic.KeyDown += SelectableControls_KeyDown;
            nudDistInsetToBracket.DecimalPlacesMax = 3;
            nudDistInsetToBracket.Dock = DockStyle.Top;
            nudDistInsetToBracket.ImeMode = ImeMode.NoControl;
            nudDistInsetToBracket.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                65536
            });
            nudDistInsetToBracket.InterceptArrowKeys = false;
            nudDistInsetToBracket.Location = new Point(177, 540);
            nudDistInsetToBracket.Margin = new Padding(0, 0, 1, 1);
            nudDistInsetToBracket.Maximum = new decimal(new[]
            {
                10,
                0,
                0,
                0
            });
            nudDistInsetToBracket.MeasureUnit = "м";
            nudDistInsetToBracket.Minimum = new decimal(new[]
            {
                9999,
                0,
                0,
                -2147483648
            });
            nudDistInsetToBracket.Name = "nudDistInsetToBracket";
            nudDistInsetToBracket.Size = new Size(176, 27);
            nudDistInsetToBracket.TabIndex = 1028;
            nudDistInsetToBracket.TextAlign = HorizontalAlignment.Center;
            nudDistInsetToBracket.ToolTipText = "";
            nudDistInsetToBracket.ValueChanged += nudDistInsetToBracket_ValueChanged;
            nudDistInsetToBracket.KeyDown += SelectableControls_KeyDown;
            lbDistInsetToBracket.BackColor = SystemColors.ControlLight;
            lbDistInsetToBracket.BorderColor = Color.Black;
            lbDistInsetToBracket.BorderStyle = BorderStyle.None;
            lbDistInsetToBracket.Checked = false;
            lbDistInsetToBracket.Dock = DockStyle.Top;
            lbDistInsetToBracket.EditButtonVisible = false;
            lbDistInsetToBracket.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbDistInsetToBracket.Image = null;
            lbDistInsetToBracket.ImageAlign = ContentAlignment.MiddleLeft;
            lbDistInsetToBracket.IsButton = false;
            lbDistInsetToBracket.IsProgressive = false;
            lbDistInsetToBracket.Location = new Point(0, 540);
            lbDistInsetToBracket.Margin = new Padding(0, 0, 1, 1);
            lbDistInsetToBracket.Name = "lbDistInsetToBracket";
            lbDistInsetToBracket.OpeningControls = null;
            lbDistInsetToBracket.Size = new Size(176, 23);
            lbDistInsetToBracket.TabIndex = 1213;
            lbDistInsetToBracket.TabStop = false;
            lbDistInsetToBracket.Text = "Расст от вставки до кроншт.";
            lbDistInsetToBracket.TextAlign = ContentAlignment.MiddleLeft;
            lbDistInsetToBracket.ToolTipText = "Расстояние от вставки до кронштейна";
            cbInset.BackColor = Color.White;
            cbInset.Dock = DockStyle.Top;
            cbInset.DropDownStyle = ComboBoxStyle.DropDownList;
            cbInset.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            cbInset.FormattingEnabled = true;
            cbInset.FrontColor = Color.White;
            cbInset.Location = new Point(177, 512);
            cbInset.Margin = new Padding(0, 0, 1, 1);
            cbInset.Name = "cbInset";
            cbInset.Size = new Size(176, 27);
            cbInset.TabIndex = 1027;
            cbInset.SelectedIndexChanged += cbInset_SelectedIndexChanged;
            cbInset.KeyDown += SelectableControls_KeyDown;
            lbInset.BackColor = SystemColors.ControlLight;
            lbInset.BorderColor = Color.Black;
            lbInset.BorderStyle = BorderStyle.None;
            lbInset.Checked = false;
            lbInset.Dock = DockStyle.Top;
            lbInset.EditButtonVisible = false;
            lbInset.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbInset.Image = null;
            lbInset.ImageAlign = ContentAlignment.MiddleLeft;
            lbInset.IsButton = false;
            lbInset.IsProgressive = false;
            lbInset.Location = new Point(0, 512);
            lbInset.Margin = new Padding(0, 0, 1, 1);
            lbInset.Name = "lbInset";
            lbInset.OpeningControls = null;
            lbInset.Size = new Size(176, 24);
            lbInset.TabIndex = 1211;
            lbInset.TabStop = false;
            lbInset.Text = "Вставка";
            lbInset.TextAlign = ContentAlignment.MiddleLeft;
            lbInset.ToolTipText = "";
            btHBracketsSchema2.BackColor = Color.WhiteSmoke;
            btHBracketsSchema2.BorderColor = Color.Black;
            btHBracketsSchema2.BorderStyle = BorderStyle.None;
            btHBracketsSchema2.Checked = false;
            btHBracketsSchema2.Dock = DockStyle.Top;
            btHBracketsSchema2.EditButtonVisible = false;
            btHBracketsSchema2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            btHBracketsSchema2.Image = null;
            btHBracketsSchema2.ImageAlign = ContentAlignment.MiddleLeft;
            btHBracketsSchema2.IsProgressive = false;
            btHBracketsSchema2.Location = new Point(0, 3064);
            btHBracketsSchema2.Margin = new Padding(0, 0, 1, 1);
            btHBracketsSchema2.Name = "btHBracketsSchema2";
            btHBracketsSchema2.OpeningControls = null;
            btHBracketsSchema2.OpenOnClick = true;
            btHBracketsSchema2.Size = new Size(176, 23);
            btHBracketsSchema2.TabIndex = 1210;
            btHBracketsSchema2.TabStop = false;
            btHBracketsSchema2.Text = "Схема кронштейнов гор";
            btHBracketsSchema2.TextAlign = ContentAlignment.MiddleLeft;
            btHBracketsSchema2.ToolTipText = "";
            lbHProfile1SpanCount.BackColor = Color.DarkGray;
            lbHProfile1SpanCount.BorderColor = Color.Black;
            lbHProfile1SpanCount.BorderStyle = BorderStyle.None;
            lbHProfile1SpanCount.Checked = false;
            lbHProfile1SpanCount.Dock = DockStyle.Top;
            lbHProfile1SpanCount.EditButtonVisible = false;
            lbHProfile1SpanCount.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbHProfile1SpanCount.Image = null;
            lbHProfile1SpanCount.ImageAlign = ContentAlignment.MiddleLeft;
            lbHProfile1SpanCount.IsButton = false;
            lbHProfile1SpanCount.IsProgressive = false;
            lbHProfile1SpanCount.Location = new Point(10, 2880);
            lbHProfile1SpanCount.Margin = new Padding(10, 0, 1, 1);
            lbHProfile1SpanCount.Name = "lbHProfile1SpanCount";
            lbHProfile1SpanCount.OpeningControls = null;
            lbHProfile1SpanCount.Size = new Size(166, 23);
            lbHProfile1SpanCount.TabIndex = 1208;
            lbHProfile1SpanCount.TabStop = false;
            lbHProfile1SpanCount.Text = "Кол-во пролётов гор.пр.";
            lbHProfile1SpanCount.TextAlign = ContentAlignment.MiddleLeft;
            lbHProfile1SpanCount.ToolTipText = "Количество пролётов горизонтального профиля";
            gridResponsibility.AllowDrag = false;
            gridResponsibility.AutoSizeMinHeight = 10;
            gridResponsibility.AutoSizeMinWidth = 20;
            gridResponsibility.AutoStretchColumnsToFitWidth = false;
            gridResponsibility.AutoStretchRowsToFitHeight = false;
            gridResponsibility.BackColor = Color.FromArgb(50, 50, 50);
            gridResponsibility.BorderColor = Color.Black;
            gridResponsibility.CellBackColor = Color.White;
            pnCommonData.SetColumnSpan(gridResponsibility, 2);
            gridResponsibility.ContextMenuStyle = ContextMenuStyle.None;
            gridResponsibility.Dock = DockStyle.Top;
            gridResponsibility.FocusStyle = FocusStyle.None;
            gridResponsibility.GridToolTipActive = true;
            gridResponsibility.IsAutoSizeHeight = false;
            gridResponsibility.Location = new Point(0, 596);
            gridResponsibility.Margin = new Padding(0);
            gridResponsibility.Name = "gridResponsibility";
            gridResponsibility.ReadOnly = false;
            gridResponsibility.Size = new Size(354, 100);
            gridResponsibility.SpecialKeys = GridSpecialKeys.Default | GridSpecialKeys.Tab;
            gridResponsibility.TabIndex = 1035;
            gridResponsibility.ValueChanged += gridResponsibility_ValueChanged;
            cbMaterials.BackColor = Color.White;
            cbMaterials.Dock = DockStyle.Top;
            cbMaterials.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMaterials.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            cbMaterials.FormattingEnabled = true;
            cbMaterials.FrontColor = Color.White;
            cbMaterials.Location = new Point(177, 28);
            cbMaterials.Margin = new Padding(0, 0, 1, 1);
            cbMaterials.Name = "cbMaterials";
            cbMaterials.Size = new Size(176, 27);
            cbMaterials.TabIndex = 1005;
            cbMaterials.SelectedIndexChanged += cbMaterials_SelectedIndexChanged;
            cbMaterials.KeyDown += SelectableControls_KeyDown;
            btMaterials.BackColor = SystemColors.ControlLight;
            btMaterials.BorderColor = Color.Black;
            btMaterials.BorderStyle = BorderStyle.None;
            btMaterials.Checked = false;
            btMaterials.Dock = DockStyle.Top;
            btMaterials.EditButtonVisible = false;
            btMaterials.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            btMaterials.Image = null;
            btMaterials.ImageAlign = ContentAlignment.MiddleLeft;
            btMaterials.IsProgressive = false;
            btMaterials.Location = new Point(0, 28);
            btMaterials.Margin = new Padding(0, 0, 1, 1);
            btMaterials.Name = "btMaterials";
            btMaterials.OpeningControls = null;
            btMaterials.OpenOnClick = true;
            btMaterials.Size = new Size(176, 24);
            btMaterials.TabIndex = 1199;
            btMaterials.TabStop = false;
            btMaterials.Text = "Материал";
            btMaterials.TextAlign = ContentAlignment.MiddleLeft;
            btMaterials.ToolTipText = "";
            btSeismic.BackColor = Color.Tan;
            btSeismic.BorderColor = Color.Black;
            btSeismic.BorderStyle = BorderStyle.None;
            btSeismic.Checked = false;
            btSeismic.Dock = DockStyle.Top;
            btSeismic.EditButtonVisible = false;
            btSeismic.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            btSeismic.ForeColor = Color.Black;
            btSeismic.HasEditButton = true;
            btSeismic.Image = null;
            btSeismic.ImageAlign = ContentAlignment.MiddleLeft;
            btSeismic.IsProgressive = false;
            btSeismic.Location = new Point(0, 1394);
            btSeismic.Margin = new Padding(0, 0, 1, 1);
            btSeismic.Name = "btSeismic";
            btSeismic.OpeningControls = null;
            btSeismic.Size = new Size(176, 23);
            btSeismic.TabIndex = 1198;
            btSeismic.TabStop = false;
            btSeismic.Text = "Сейсмика";
            btSeismic.TextAlign = ContentAlignment.MiddleLeft;
            btSeismic.ToolTipText = "";
            btSeismic.EditClick += btSeismic_Click;
            btSeismic.Click += btSeismic_Click;
            nudLeverFacingMassCenter.BackColor = Color.FromArgb(247, 247, 221);
            nudLeverFacingMassCenter.DecimalPlacesMax = 3;
            nudLeverFacingMassCenter.Dock = DockStyle.Top;
            nudLeverFacingMassCenter.ImeMode = ImeMode.NoControl;
            nudLeverFacingMassCenter.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                65536
            });
            nudLeverFacingMassCenter.InterceptArrowKeys = false;
            nudLeverFacingMassCenter.Location = new Point(177, 1634);
            nudLeverFacingMassCenter.Margin = new Padding(0, 0, 1, 1);
            nudLeverFacingMassCenter.Maximum = new decimal(new[]
            {
                5,
                0,
                0,
                0
            });
            nudLeverFacingMassCenter.MeasureUnit = "м";
            nudLeverFacingMassCenter.Name = "nudLeverFacingMassCenter";
            nudLeverFacingMassCenter.Size = new Size(176, 27);
            nudLeverFacingMassCenter.TabIndex = 1092;
            nudLeverFacingMassCenter.TextAlign = HorizontalAlignment.Center;
            nudLeverFacingMassCenter.ToolTipText = "Расстояние от оси весовой нагрузки до наружной грани вертикального профиля";
            nudLeverFacingMassCenter.ValueChanged += nudDistProfileToFacingMassCenter_ValueChanged;
            nudLeverFacingMassCenter.KeyDown += SelectableControls_KeyDown;
            lbLeverFacingMassCenter.BackColor = Color.FromArgb(192, 192, 0);
            lbLeverFacingMassCenter.BorderColor = Color.Black;
            lbLeverFacingMassCenter.BorderStyle = BorderStyle.None;
            lbLeverFacingMassCenter.Checked = false;
            lbLeverFacingMassCenter.Dock = DockStyle.Top;
            lbLeverFacingMassCenter.EditButtonVisible = false;
            lbLeverFacingMassCenter.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbLeverFacingMassCenter.Image = null;
            lbLeverFacingMassCenter.ImageAlign = ContentAlignment.MiddleLeft;
            lbLeverFacingMassCenter.IsButton = false;
            lbLeverFacingMassCenter.IsProgressive = false;
            lbLeverFacingMassCenter.Location = new Point(0, 1634);
            lbLeverFacingMassCenter.Margin = new Padding(0, 0, 1, 1);
            lbLeverFacingMassCenter.Name = "lbLeverFacingMassCenter";
            lbLeverFacingMassCenter.OpeningControls = null;
            lbLeverFacingMassCenter.Size = new Size(176, 23);
            lbLeverFacingMassCenter.TabIndex = 1196;
            lbLeverFacingMassCenter.TabStop = false;
            lbLeverFacingMassCenter.Text = "Смещение верт. нагрузки";
            lbLeverFacingMassCenter.TextAlign = ContentAlignment.MiddleLeft;
            lbLeverFacingMassCenter.ToolTipText = "Расстояние от оси весовой нагрузки до наружной грани вертикального профиля";
            nudLeverExtenders2.BackColor = SystemColors.Control;
            nudLeverExtenders2.DecimalPlacesMax = 3;
            nudLeverExtenders2.Dock = DockStyle.Top;
            nudLeverExtenders2.ImeMode = ImeMode.NoControl;
            nudLeverExtenders2.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                65536
            });
            nudLeverExtenders2.InterceptArrowKeys = false;
            nudLeverExtenders2.Location = new Point(177, 3325);
            nudLeverExtenders2.Margin = new Padding(0, 0, 1, 1);
            nudLeverExtenders2.Maximum = new decimal(new[]
            {
                5,
                0,
                0,
                0
            });
            nudLeverExtenders2.MeasureUnit = "м";
            nudLeverExtenders2.Name = "nudLeverExtenders2";
            nudLeverExtenders2.Size = new Size(176, 27);
            nudLeverExtenders2.TabIndex = 1360;
            nudLeverExtenders2.TextAlign = HorizontalAlignment.Center;
            nudLeverExtenders2.ToolTipText = "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну";
            nudLeverExtenders2.Visible = false;
            nudLeverExtenders2.ValueChanged += nudLeverBracket11_ValueChanged;
            nudLeverExtenders2.KeyDown += SelectableControls_KeyDown;
            lbLeverExtenders2.BackColor = Color.DarkGray;
            lbLeverExtenders2.BorderColor = Color.Black;
            lbLeverExtenders2.BorderStyle = BorderStyle.None;
            lbLeverExtenders2.Checked = false;
            lbLeverExtenders2.Dock = DockStyle.Top;
            lbLeverExtenders2.EditButtonVisible = false;
            lbLeverExtenders2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            lbLeverExtenders2.Image = null;
            lbLeverExtenders2.ImageAlign = ContentAlignment.MiddleLeft;
            lbLeverExtenders2.IsButton = false;
            lbLeverExtenders2.IsProgressive = false;
            lbLeverExtenders2.Location = new Point(0, 3325);
            lbLeverExtenders2.Margin = new Padding(0, 0, 1, 1);
            lbLeverExtenders2.Name = "lbLeverExtenders2";
            lbLeverExtenders2.OpeningControls = null;
            lbLeverExtenders2.Size = new Size(176, 23);
            lbLeverExtenders2.TabIndex = 1193;
            lbLeverExtenders2.TabStop = false;
            lbLeverExtenders2.Text = "Плечо нагрузки на удл.2";
            lbLeverExtenders2.TextAlign = ContentAlignment.MiddleLeft;
            lbLeverExtenders2.ToolTipText = "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну";
            lbLeverExtenders2.Visible = false;
            dgvExtenders.AllowUserToAddRows = false;
            dgvExtenders.AllowUserToDeleteRows = false;
            dgvExtenders.AllowUserToResizeColumns = false;
            dgvExtenders.AllowUserToResizeRows = false;
            dgvExtenders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvExtenders.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvExtenders.BackgroundColor = Color.FromArgb(50, 50, 50);
            dgvExtenders.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = Color.Gainsboro;
            dataGridViewCellStyle36.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)204));
            dataGridViewCellStyle36.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = DataGridViewTriState.True;
            dgvExtenders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            dgvExtenders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvExtenders.Columns.AddRange(dataGridViewTextBoxColumn15, colProfileExtenders, colExtenders);
        }
    }
}
