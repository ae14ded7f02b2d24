using MelteRio.Utilities.CommonMath;
using StatUs.BL;
using StatUs.BL.EventsArgs;
using StatUs.BL.Helpers;
using StatUs.UI.Controls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Windows.Forms;

namespace MelteRio.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        /// <summary>
        /// Report grid runs in virtual mode; it and the empty-report label share drop handlers.
        /// </summary>
        private void InitializeComponentPart6()
        {
            DataGridViewCellStyle dataGridViewCellStyle142 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle143 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle144 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle145 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle146 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle147 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle148 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle149 = new DataGridViewCellStyle();
            dataGridViewCellStyle142.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle142.BackColor = Color.Gainsboro;
            dataGridViewCellStyle142.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            dataGridViewCellStyle142.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle142.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle142.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle142.WrapMode = DataGridViewTriState.True;
            dgvUnderWindowReports.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle142;
            dgvUnderWindowReports.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvUnderWindowReports.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewCheckBoxColumn9,
            colFemFormulaUnderWindowReport,
            dataGridViewTextBoxColumn14,
            colUnderWindowWindLoad,
            colUnderWindowWindZone,
            dataGridViewTextBoxColumn18,
            dataGridViewTextBoxColumn24,
            colUnderWindowWeight,
            dataGridViewTextBoxColumn26,
            colUnderWindowStepWind,
            colUnderWindowDeflectSpanWeight,
            dataGridViewTextBoxColumn29,
            dataGridViewTextBoxColumn30,
            dataGridViewTextBoxColumn31,
            dataGridViewTextBoxColumn32,
            dataGridViewTextBoxColumn34,
            colUnderWindowDeflectSpanWind,
            dataGridViewTextBoxColumn36,
            dataGridViewTextBoxColumn37,
            dataGridViewTextBoxColumn40,
            dataGridViewTextBoxColumn52,
            dataGridViewTextBoxColumn53,
            dataGridViewTextBoxColumn54});
            this.dgvUnderWindowReports.ContextMenuStrip = menuSchema;
            dataGridViewCellStyle143.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle143.BackColor = Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle143.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            dataGridViewCellStyle143.ForeColor = Color.Black;
            dataGridViewCellStyle143.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle143.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle143.WrapMode = DataGridViewTriState.False;
            dgvUnderWindowReports.DefaultCellStyle = dataGridViewCellStyle143;
            this.dgvUnderWindowReports.Dock = DockStyle.Fill;
            this.dgvUnderWindowReports.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvUnderWindowReports.GridColor = Color.Black;
            this.dgvUnderWindowReports.Location = new Point(0, 0);
            this.dgvUnderWindowReports.Margin = new Padding(0);
            this.dgvUnderWindowReports.MultiSelect = false;
            this.dgvUnderWindowReports.Name = "dgvUnderWindowReports";
            this.dgvUnderWindowReports.RowHeadersVisible = false;
            this.dgvUnderWindowReports.RowHeadersWidth = 51;
            dataGridViewCellStyle144.WrapMode = DataGridViewTriState.True;
            dgvUnderWindowReports.RowsDefaultCellStyle = dataGridViewCellStyle144;
            this.dgvUnderWindowReports.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnderWindowReports.Size = new Size(921, 248);
            this.dgvUnderWindowReports.TabIndex = 22;
            this.dgvUnderWindowReports.VirtualMode = true;
            this.dgvUnderWindowReports.CellClick += new DataGridViewCellEventHandler(DgvUnderWindowReports_CellClick);
            this.dgvUnderWindowReports.CellDoubleClick += new DataGridViewCellEventHandler(DgvUnderWindowReports_CellDoubleClick);
            this.dgvUnderWindowReports.CellValuePushed += new DataGridViewCellValueEventHandler(DgvUnderWindowReports_CellValuePushed);
            this.dgvUnderWindowReports.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgv_EditingControlShowing);
            this.dgvUnderWindowReports.SelectionChanged += new EventHandler(Report_SelectionChanged);
            this.dgvUnderWindowReports.DragDrop += new DragEventHandler(dgvReport_DragDrop);
            this.dgvUnderWindowReports.DragEnter += new DragEventHandler(dgvReport_DragEnter);
            this.dgvUnderWindowReports.DragLeave += new EventHandler(dgvResultOrReport_DragLeave);
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.Frozen = true;
            this.dataGridViewCheckBoxColumn9.HeaderText = "";
            this.dataGridViewCheckBoxColumn9.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.ReadOnly = true;
            this.dataGridViewCheckBoxColumn9.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn9.Width = 6;
            // 
            // colFemFormulaUnderWindowReport
            // 
            this.colFemFormulaUnderWindowReport.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.colFemFormulaUnderWindowReport.FlatStyle = FlatStyle.Flat;
            this.colFemFormulaUnderWindowReport.HeaderText = "Расчёт";
            this.colFemFormulaUnderWindowReport.Items.AddRange(new object[] {
            "Формулы+МКЭ",
            "Формулы",
            "МКЭ"});
            this.colFemFormulaUnderWindowReport.MinimumWidth = 6;
            this.colFemFormulaUnderWindowReport.Name = "colFemFormulaUnderWindowReport";
            this.colFemFormulaUnderWindowReport.ToolTipText = "Выберите какие методы расчёта будут оформлены в отчёте";
            this.colFemFormulaUnderWindowReport.Width = 54;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Система";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Width = 63;
            // 
            // colUnderWindowWindLoad
            // 
            this.colUnderWindowWindLoad.HeaderText = "Ветровая нагрузка";
            this.colUnderWindowWindLoad.MinimumWidth = 6;
            this.colUnderWindowWindLoad.Name = "colUnderWindowWindLoad";
            this.colUnderWindowWindLoad.ReadOnly = true;
            this.colUnderWindowWindLoad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnderWindowWindLoad.Width = 112;
            // 
            // colUnderWindowWindZone
            // 
            this.colUnderWindowWindZone.HeaderText = "Ветровая зона";
            this.colUnderWindowWindZone.MinimumWidth = 6;
            this.colUnderWindowWindZone.Name = "colUnderWindowWindZone";
            this.colUnderWindowWindZone.ReadOnly = true;
            this.colUnderWindowWindZone.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnderWindowWindZone.Width = 90;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Высота, м";
            this.dataGridViewTextBoxColumn18.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 65;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Гололедный район";
            this.dataGridViewTextBoxColumn24.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.Width = 113;
            // 
            // colUnderWindowWeight
            // 
            this.colUnderWindowWeight.HeaderText = "Вес облицовки, кг/м²";
            this.colUnderWindowWeight.MinimumWidth = 6;
            this.colUnderWindowWeight.Name = "colUnderWindowWeight";
            this.colUnderWindowWeight.ReadOnly = true;
            this.colUnderWindowWeight.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnderWindowWeight.Width = 124;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "Шаг верт. профиля, м";
            this.dataGridViewTextBoxColumn26.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Visible = false;
            this.dataGridViewTextBoxColumn26.Width = 111;
            // 
            // colUnderWindowStepWind
            // 
            this.colUnderWindowStepWind.HeaderText = "h ветровой нагрузки, м";
            this.colUnderWindowStepWind.MinimumWidth = 6;
            this.colUnderWindowStepWind.Name = "colUnderWindowStepWind";
            this.colUnderWindowStepWind.ReadOnly = true;
            this.colUnderWindowStepWind.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnderWindowStepWind.Width = 136;
            // 
            // colUnderWindowDeflectSpanWeight
            // 
            this.colUnderWindowDeflectSpanWeight.HeaderText = "h весовой нагрузки, м";
            this.colUnderWindowDeflectSpanWeight.MinimumWidth = 6;
            this.colUnderWindowDeflectSpanWeight.Name = "colUnderWindowDeflectSpanWeight";
            this.colUnderWindowDeflectSpanWeight.ReadOnly = true;
            this.colUnderWindowDeflectSpanWeight.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnderWindowDeflectSpanWeight.Width = 130;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "L";
            this.dataGridViewTextBoxColumn29.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn29.ToolTipText = "Длина горизонтальной направляющей, м";
            this.dataGridViewTextBoxColumn29.Width = 40;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn30.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn30.ToolTipText = "Марка горизонтального профиля";
            this.dataGridViewTextBoxColumn30.Width = 51;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn31.HeaderText = "Схема балки";
            this.dataGridViewTextBoxColumn31.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn31.ToolTipText = "Схема балки";
            this.dataGridViewTextBoxColumn31.Width = 79;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "σ";
            this.dataGridViewTextBoxColumn32.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn32.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            this.dataGridViewTextBoxColumn32.Width = 40;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "fp";
            this.dataGridViewTextBoxColumn34.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn34.ToolTipText = "Прогиб пролета горизонтального профиля от вертикальной нагрузки в процентах от д" +
    "опустимого";
            this.dataGridViewTextBoxColumn34.Width = 40;
            // 
            // colUnderWindowDeflectSpanWind
            // 
            this.colUnderWindowDeflectSpanWind.HeaderText = "fw";
            this.colUnderWindowDeflectSpanWind.MinimumWidth = 40;
            this.colUnderWindowDeflectSpanWind.Name = "colUnderWindowDeflectSpanWind";
            this.colUnderWindowDeflectSpanWind.ReadOnly = true;
            this.colUnderWindowDeflectSpanWind.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnderWindowDeflectSpanWind.ToolTipText = "Прогиб пролета горизонтального профиля от ветровой нагрузки нагрузки в процентах " +
    "от допустимого";
            this.colUnderWindowDeflectSpanWind.Width = 40;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.HeaderText = "Заклепка";
            this.dataGridViewTextBoxColumn36.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn36.ToolTipText = "Марка залепки или самореза для крепления профиля к каркасу";
            this.dataGridViewTextBoxColumn36.Visible = false;
            this.dataGridViewTextBoxColumn36.Width = 62;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.HeaderText = "nз";
            this.dataGridViewTextBoxColumn37.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn37.ToolTipText = "Количество залепок или саморезов для крепления профиля к каркасу";
            this.dataGridViewTextBoxColumn37.Visible = false;
            this.dataGridViewTextBoxColumn37.Width = 25;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.HeaderText = "Nz, кН";
            this.dataGridViewTextBoxColumn40.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn40.ToolTipText = "Усилия в заклепке (саморезе) от вертикальной нагрузки";
            this.dataGridViewTextBoxColumn40.Visible = false;
            this.dataGridViewTextBoxColumn40.Width = 29;
            // 
            // dataGridViewTextBoxColumn52
            // 
            this.dataGridViewTextBoxColumn52.HeaderText = "Ny, кН";
            this.dataGridViewTextBoxColumn52.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn52.Name = "dataGridViewTextBoxColumn52";
            this.dataGridViewTextBoxColumn52.ReadOnly = true;
            this.dataGridViewTextBoxColumn52.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn52.ToolTipText = "Усилия в заклепке (саморезе) от горизонтальной нагрузки";
            this.dataGridViewTextBoxColumn52.Visible = false;
            this.dataGridViewTextBoxColumn52.Width = 29;
            // 
            // dataGridViewTextBoxColumn53
            // 
            this.dataGridViewTextBoxColumn53.HeaderText = "Цена";
            this.dataGridViewTextBoxColumn53.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            this.dataGridViewTextBoxColumn53.ReadOnly = true;
            this.dataGridViewTextBoxColumn53.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn53.ToolTipText = "Условная цена горизонтального профиля на квадратный метр";
            this.dataGridViewTextBoxColumn53.Width = 44;
            // 
            // dataGridViewTextBoxColumn54
            // 
            this.dataGridViewTextBoxColumn54.HeaderText = "Инфо";
            this.dataGridViewTextBoxColumn54.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn54.Name = "dataGridViewTextBoxColumn54";
            this.dataGridViewTextBoxColumn54.ReadOnly = true;
            this.dataGridViewTextBoxColumn54.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn54.ToolTipText = "Добавьте информацию о схеме";
            this.dataGridViewTextBoxColumn54.Width = 46;
            // 
            // pnReportMenu
            // 
            pnReportMenu.BackColor = Color.FromArgb(50, 50, 50);
            pnReportMenu.Controls.Add(btReportClear);
            pnReportMenu.Controls.Add(btReportDelete);
            pnReportMenu.Controls.Add(btReportToDown);
            pnReportMenu.Controls.Add(btReportToUp);
            pnReportMenu.Controls.Add(btRecalculate);
            pnReportMenu.Controls.Add(btReportToWord);
            pnReportMenu.Dock = DockStyle.Right;
            pnReportMenu.Location = new Point(929, 0);
            pnReportMenu.Margin = new Padding(0);
            pnReportMenu.Name = "pnReportMenu";
            pnReportMenu.Size = new Size(40, 277);
            pnReportMenu.TabIndex = 3;
            // 
            // btReportClear
            // 
            this.btReportClear.BackColor = Color.Transparent;
            this.btReportClear.BackgroundImageLayout = ImageLayout.Center;
            this.btReportClear.Dock = DockStyle.Top;
            this.btReportClear.Enabled = false;
            this.btReportClear.FlatAppearance.BorderSize = 0;
            this.btReportClear.FlatStyle = FlatStyle.Flat;
            this.btReportClear.Image = MelteRio.UI.Properties.Resources.DeleteAll;
            this.btReportClear.Location = new Point(0, 200);
            this.btReportClear.Margin = new Padding(0);
            this.btReportClear.Name = "btReportClear";
            this.btReportClear.Size = new Size(40, 40);
            this.btReportClear.TabIndex = 8;
            this.toolTipReport.SetToolTip(this.btReportClear, "Удалить все расчёты из таблицы отчетов");
            this.btReportClear.UseVisualStyleBackColor = false;
            this.btReportClear.Click += new EventHandler(btReportsClear_Click);
            // 
            // btReportDelete
            // 
            this.btReportDelete.BackColor = Color.Transparent;
            this.btReportDelete.BackgroundImageLayout = ImageLayout.Center;
            this.btReportDelete.Dock = DockStyle.Top;
            this.btReportDelete.Enabled = false;
            this.btReportDelete.FlatAppearance.BorderSize = 0;
            this.btReportDelete.FlatStyle = FlatStyle.Flat;
            this.btReportDelete.Image = MelteRio.UI.Properties.Resources.Close32;
            this.btReportDelete.Location = new Point(0, 160);
            this.btReportDelete.Margin = new Padding(0);
            this.btReportDelete.Name = "btReportDelete";
            this.btReportDelete.Size = new Size(40, 40);
            this.btReportDelete.TabIndex = 7;
            this.toolTipReport.SetToolTip(this.btReportDelete, "Удалить выбранную схему из списка");
            this.btReportDelete.UseVisualStyleBackColor = false;
            this.btReportDelete.Click += new EventHandler(btReportDelete_Click);
            // 
            // btReportToDown
            // 
            this.btReportToDown.BackColor = Color.Transparent;
            this.btReportToDown.BackgroundImageLayout = ImageLayout.Center;
            this.btReportToDown.Dock = DockStyle.Top;
            this.btReportToDown.Enabled = false;
            this.btReportToDown.FlatAppearance.BorderSize = 0;
            this.btReportToDown.FlatStyle = FlatStyle.Flat;
            this.btReportToDown.Image = MelteRio.UI.Properties.Resources.Down;
            this.btReportToDown.Location = new Point(0, 120);
            this.btReportToDown.Margin = new Padding(0);
            this.btReportToDown.Name = "btReportToDown";
            this.btReportToDown.Size = new Size(40, 40);
            this.btReportToDown.TabIndex = 6;
            this.toolTipReport.SetToolTip(this.btReportToDown, "Переместить выбранную схему по списку вниз");
            this.btReportToDown.UseVisualStyleBackColor = false;
            this.btReportToDown.Click += new EventHandler(this.btReportToDown_Click);
            // 
            // btReportToUp
            // 
            this.btReportToUp.BackColor = Color.Transparent;
            this.btReportToUp.BackgroundImageLayout = ImageLayout.Center;
            this.btReportToUp.Dock = DockStyle.Top;
            this.btReportToUp.Enabled = false;
            this.btReportToUp.FlatAppearance.BorderSize = 0;
            this.btReportToUp.FlatStyle = FlatStyle.Flat;
            this.btReportToUp.Image = MelteRio.UI.Properties.Resources.Up;
            this.btReportToUp.Location = new Point(0, 80);
            this.btReportToUp.Margin = new Padding(0);
            this.btReportToUp.Name = "btReportToUp";
            this.btReportToUp.Size = new Size(40, 40);
            this.btReportToUp.TabIndex = 5;
            this.toolTipReport.SetToolTip(this.btReportToUp, "Переместить выбранную схему по списку вверх");
            this.btReportToUp.UseVisualStyleBackColor = false;
            this.btReportToUp.Click += new EventHandler(this.btReportToUp_Click);
            // 
            // btRecalculate
            // 
            this.btRecalculate.BackColor = Color.Transparent;
            this.btRecalculate.BackgroundImageLayout = ImageLayout.Center;
            this.btRecalculate.Dock = DockStyle.Top;
            this.btRecalculate.FlatAppearance.BorderSize = 0;
            this.btRecalculate.FlatStyle = FlatStyle.Flat;
            this.btRecalculate.Image = MelteRio.UI.Properties.Resources.Recalculate;
            this.btRecalculate.Location = new Point(0, 40);
            this.btRecalculate.Margin = new Padding(0);
            this.btRecalculate.Name = "btRecalculate";
            this.btRecalculate.Size = new Size(40, 40);
            this.btRecalculate.TabIndex = 1;
            this.toolTipReport.SetToolTip(this.btRecalculate, "Пересчитать все схемы в отчете");
            this.btRecalculate.UseVisualStyleBackColor = false;
            this.btRecalculate.Visible = false;
            this.btRecalculate.Click += new EventHandler(this.btRecalculate_Click);
            // 
            // btReportToWord
            // 
            this.btReportToWord.BackColor = Color.Transparent;
            this.btReportToWord.BackgroundImageLayout = ImageLayout.Center;
            this.btReportToWord.BorderColor = Color.Black;
            this.btReportToWord.BorderStyle = BorderStyle.None;
            this.btReportToWord.Checked = false;
            this.btReportToWord.Dock = DockStyle.Top;
            this.btReportToWord.Image = MelteRio.UI.Properties.Resources.Word;
            this.btReportToWord.ImageAlign = ContentAlignment.MiddleCenter;
            this.btReportToWord.InnerButtonVisible = false;
            this.btReportToWord.IsProgressive = false;
            this.btReportToWord.Location = new Point(0, 0);
            this.btReportToWord.Margin = new Padding(0);
            this.btReportToWord.Name = "btReportToWord";
            this.btReportToWord.OpeningControls = null;
            this.btReportToWord.Size = new Size(40, 40);
            this.btReportToWord.TabIndex = 0;
            this.btReportToWord.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTipReport.SetToolTip(this.btReportToWord, "Оформить отчет в формате Word");
            this.btReportToWord.Click += new EventHandler(btReportToWord_ClickAsync);
            // 
            // pnNoReports
            // 
            this.pnNoReports.Controls.Add(this.lbNoReport);
            this.pnNoReports.Dock = DockStyle.Fill;
            this.pnNoReports.Location = new Point(0, 0);
            this.pnNoReports.Name = "pnNoReports";
            this.pnNoReports.Size = new Size(969, 277);
            this.pnNoReports.TabIndex = 0;
            // 
            // lbNoReport
            // 
            this.lbNoReport.AllowDrop = true;
            this.lbNoReport.BackColor = Color.Transparent;
            this.lbNoReport.ContextMenuStrip = menuSchema;
            this.lbNoReport.Dock = DockStyle.Fill;
            this.lbNoReport.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lbNoReport.ForeColor = Color.DeepSkyBlue;
            this.lbNoReport.Location = new Point(0, 0);
            this.lbNoReport.Margin = new Padding(3);
            this.lbNoReport.Name = "lbNoReport";
            this.lbNoReport.Size = new Size(969, 277);
            this.lbNoReport.TabIndex = 1;
            this.lbNoReport.Text = "Для добавления схемы в отчет перетащите ее из таблиц с расчетами в эту область\r\n" +
    "или используйте контекстное меню таблиц с расчетами";
            this.lbNoReport.TextAlign = ContentAlignment.MiddleCenter;
            this.lbNoReport.DragDrop += new DragEventHandler(dgvReport_DragDrop);
            this.lbNoReport.DragEnter += new DragEventHandler(dgvReport_DragEnter);
            this.lbNoReport.DragLeave += new EventHandler(dgvResultOrReport_DragLeave);
            this.lbNoReport.MouseUp += new MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // btReportShow
            // 
            this.btReportShow.BackColor = Color.LightGray;
            this.btReportShow.BorderColor = Color.Black;
            this.btReportShow.Checked = false;
            this.btReportShow.Cursor = Cursors.Default;
            this.btReportShow.Dock = DockStyle.Top;
            this.btReportShow.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.btReportShow.ForeColor = Color.Black;
            this.btReportShow.Image = null;
            this.btReportShow.ImageAlign = ContentAlignment.MiddleLeft;
            this.btReportShow.InnerButtonVisible = false;
            this.btReportShow.IsProgressive = false;
            this.btReportShow.Location = new Point(0, 0);
            this.btReportShow.MinimumSize = new Size(500, 0);
            this.btReportShow.Name = "btReportShow";
            this.btReportShow.OpeningControls = null;
            this.btReportShow.OpenOnClick = true;
            this.btReportShow.Size = new Size(969, 23);
            this.btReportShow.TabIndex = 1;
            this.btReportShow.Text = "Отчет";
            this.btReportShow.TextAlign = ContentAlignment.MiddleLeft;
            this.btReportShow.Click += new EventHandler(btReportShow_Click);
            // 
            // pnOptimizer
            // 
            this.pnOptimizer.BackColor = Color.Transparent;
            this.pnOptimizer.Controls.Add(this.optimizer);
            this.pnOptimizer.Dock = DockStyle.Fill;
            this.pnOptimizer.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.pnOptimizer.Location = new Point(0, 0);
            this.pnOptimizer.Margin = new Padding(0);
            this.pnOptimizer.Name = "pnOptimizer";
            this.pnOptimizer.Size = new Size(972, 671);
            this.pnOptimizer.TabIndex = 0;
            // 
            // optimizer
            // 
            this.optimizer.BackColor = Color.FromArgb(50, 50, 50);
            this.optimizer.Brackets1AxisTitle = null;
            this.optimizer.Brackets1ShortAxisTitle = null;
            this.optimizer.Brackets1Title = null;
            this.optimizer.Brackets2AxisTitle = null;
            this.optimizer.Brackets2ShortAxisTitle = null;
            this.optimizer.Brackets2Title = null;
            this.optimizer.Dock = DockStyle.Fill;
            this.optimizer.FrozenOptions = OptimizerOptions.None;
            this.optimizer.HProfiles1AxisTitle = null;
            this.optimizer.HProfiles1ShortAxisTitle = null;
            this.optimizer.HProfiles1Title = null;
            this.optimizer.HProfiles2AxisTitle = null;
            this.optimizer.HProfiles2ShortAxisTitle = null;
            this.optimizer.HProfiles2Title = null;
            this.optimizer.IsAllWeight = false;
            this.optimizer.Location = new Point(0, 0);
            this.optimizer.Margin = new Padding(3, 4, 3, 4);
            this.optimizer.Name = "optimizer";
            this.optimizer.Size = new Size(972, 671);
            this.optimizer.StepHBrackets1AxisTitle = null;
            this.optimizer.StepHBrackets1ShortAxisTitle = null;
            this.optimizer.StepHBrackets1Title = null;
            this.optimizer.StepHBrackets2AxisTitle = null;
            this.optimizer.StepHBrackets2ShortAxisTitle = null;
            this.optimizer.StepHBrackets2Title = null;
            this.optimizer.TabIndex = 0;
            this.optimizer.WorkOptions = OptimizerOptions.None;
            // 
            // pnMiniResultMain
            // 
            this.pnMiniResultMain.AutoScroll = true;
            this.pnMiniResultMain.BackColor = Color.FromArgb(50, 50, 50);
            this.pnMiniResultMain.Controls.Add(this.pbMiniSchema);
            this.pnMiniResultMain.Controls.Add(this.lbMiniResult1);
            this.pnMiniResultMain.Controls.Add(this.lbMiniResult2);
            this.pnMiniResultMain.Controls.Add(this.dgvMiniResult);
            this.pnMiniResultMain.Controls.Add(this.pnMiniOk);
            this.pnMiniResultMain.Dock = DockStyle.Fill;
            this.pnMiniResultMain.Font = new Font("Tahoma", 9.75F);
            this.pnMiniResultMain.Location = new Point(0, 0);
            this.pnMiniResultMain.Name = "pnMiniResultMain";
            this.pnMiniResultMain.Size = new Size(969, 671);
            this.pnMiniResultMain.TabIndex = 0;
            // 
            // pbMiniSchema
            // 
            this.pbMiniSchema.AllowDrop = true;
            this.pbMiniSchema.CanEdit = false;
            this.pbMiniSchema.ChangingBeamNum = -1;
            this.pbMiniSchema.ChangingBracketPos = -1;
            this.pbMiniSchema.Cursor = Cursors.Default;
            this.pbMiniSchema.Dock = DockStyle.Fill;
            this.pbMiniSchema.IsClosed = false;
            this.pbMiniSchema.IsShowBad = false;
            this.pbMiniSchema.IsShowMZero = false;
            this.pbMiniSchema.IsShowValue = false;
            this.pbMiniSchema.IsSummer = true;
            this.pbMiniSchema.IsWinter = true;
            this.pbMiniSchema.Location = new Point(0, 0);
            this.pbMiniSchema.Name = "pbMiniSchema";
            this.pbMiniSchema.NoFocusedControls = null;
            this.pbMiniSchema.NoFocusedMenuItem = null;
            this.pbMiniSchema.Size = new Size(969, 365);
            this.pbMiniSchema.TabIndex = 0;
            this.pbMiniSchema.TabStop = false;
            // 
            // lbMiniResult1
            // 
            this.lbMiniResult1.BackColor = Color.LightGreen;
            this.lbMiniResult1.Dock = DockStyle.Bottom;
            this.lbMiniResult1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lbMiniResult1.Location = new Point(0, 365);
            this.lbMiniResult1.Name = "lbMiniResult1";
            this.lbMiniResult1.Padding = new Padding(5);
            this.lbMiniResult1.Size = new Size(969, 30);
            this.lbMiniResult1.TabIndex = 13;
            this.lbMiniResult1.Text = "Нагрузки на схему и выполнение требований прочности";
            this.lbMiniResult1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbMiniResult2
            // 
            this.lbMiniResult2.BackColor = Color.FromArgb(221, 98, 98);
            this.lbMiniResult2.Dock = DockStyle.Bottom;
            this.lbMiniResult2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lbMiniResult2.Location = new Point(0, 395);
            this.lbMiniResult2.Name = "lbMiniResult2";
            this.lbMiniResult2.Padding = new Padding(5);
            this.lbMiniResult2.Size = new Size(969, 30);
            this.lbMiniResult2.TabIndex = 16;
            this.lbMiniResult2.Text = "Требования прочности в угловой зоне не выполняются!!!";
            this.lbMiniResult2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgvMiniResult
            // 
            this.dgvMiniResult.AllowUserToAddRows = false;
            this.dgvMiniResult.AllowUserToDeleteRows = false;
            this.dgvMiniResult.AllowUserToResizeColumns = false;
            this.dgvMiniResult.AllowUserToResizeRows = false;
            this.dgvMiniResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMiniResult.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMiniResult.BackgroundColor = Color.FromArgb(50, 50, 50);
            this.dgvMiniResult.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle145.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle145.BackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle145.Font = new Font("Tahoma", 9.75F);
            dataGridViewCellStyle145.ForeColor = Color.White;
            dataGridViewCellStyle145.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle145.SelectionForeColor = Color.White;
            dataGridViewCellStyle145.WrapMode = DataGridViewTriState.True;
            dgvMiniResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle145;
            dgvMiniResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMiniResult.Columns.AddRange(new DataGridViewColumn[] {
            Column23,
            colMiniResultValue1,
            colMiniResultPic1,
            colMiniResultValue2,
            colMiniResultPic2});
            this.dgvMiniResult.ContextMenuStrip = menuSchema;
            this.dgvMiniResult.Dock = DockStyle.Bottom;
            this.dgvMiniResult.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvMiniResult.EnableHeadersVisualStyles = false;
            this.dgvMiniResult.GridColor = Color.White;
            this.dgvMiniResult.Location = new Point(0, 425);
            this.dgvMiniResult.Name = "dgvMiniResult";
            this.dgvMiniResult.ReadOnly = true;
            dataGridViewCellStyle146.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle146.Font = new Font("Tahoma", 9.75F);
            dataGridViewCellStyle146.WrapMode = DataGridViewTriState.True;
            dgvMiniResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle146;
            this.dgvMiniResult.RowHeadersVisible = false;
            this.dgvMiniResult.RowHeadersWidth = 51;
            dataGridViewCellStyle147.BackColor = Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle147.ForeColor = Color.White;
            dataGridViewCellStyle147.SelectionBackColor = Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle147.SelectionForeColor = Color.White;
            dgvMiniResult.RowsDefaultCellStyle = dataGridViewCellStyle147;
            this.dgvMiniResult.RowTemplate.Height = 28;
            this.dgvMiniResult.Size = new Size(969, 200);
            this.dgvMiniResult.TabIndex = 2;
            this.dgvMiniResult.VirtualMode = true;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "Параметр";
            this.Column23.MinimumWidth = 100;
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMiniResultValue1
            // 
            dataGridViewCellStyle148.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMiniResultValue1.DefaultCellStyle = dataGridViewCellStyle148;
            this.colMiniResultValue1.HeaderText = "Значение";
            this.colMiniResultValue1.MinimumWidth = 100;
            this.colMiniResultValue1.Name = "colMiniResultValue1";
            this.colMiniResultValue1.ReadOnly = true;
            this.colMiniResultValue1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMiniResultPic1
            // 
            this.colMiniResultPic1.HeaderText = "Требования выполнены";
            this.colMiniResultPic1.Image = MelteRio.UI.Properties.Resources.Check24;
            this.colMiniResultPic1.MinimumWidth = 100;
            this.colMiniResultPic1.Name = "colMiniResultPic1";
            this.colMiniResultPic1.ReadOnly = true;
            this.colMiniResultPic1.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.colMiniResultPic1.Width = 140;
            // 
            // colMiniResultValue2
            // 
            dataGridViewCellStyle149.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMiniResultValue2.DefaultCellStyle = dataGridViewCellStyle149;
            this.colMiniResultValue2.HeaderText = "Значение в угловой зоне";
            this.colMiniResultValue2.MinimumWidth = 100;
            this.colMiniResultValue2.Name = "colMiniResultValue2";
            this.colMiniResultValue2.ReadOnly = true;
            this.colMiniResultValue2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMiniResultValue2.Width = 122;
            // 
            // colMiniResultPic2
            // 
            this.colMiniResultPic2.HeaderText = "Требования выполнены в угловой зоне";
            this.colMiniResultPic2.Image = MelteRio.UI.Properties.Resources.Check24;
            this.colMiniResultPic2.MinimumWidth = 100;
            this.colMiniResultPic2.Name = "colMiniResultPic2";
            this.colMiniResultPic2.ReadOnly = true;
            this.colMiniResultPic2.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.colMiniResultPic2.Width = 199;
            // 
            // pnMiniOk
            // 
            this.pnMiniOk.BackColor = Color.FromArgb(40, 40, 40);
            this.pnMiniOk.Controls.Add(this.btReportToWordMini);
            this.pnMiniOk.Controls.Add(this.fButton1);
            this.pnMiniOk.Controls.Add(this.btMiniEditor);
            this.pnMiniOk.Dock = DockStyle.Bottom;
            this.pnMiniOk.FlowDirection = FlowDirection.RightToLeft;
            this.pnMiniOk.Location = new Point(0, 625);
            this.pnMiniOk.Name = "pnMiniOk";
            this.pnMiniOk.Size = new Size(969, 46);
            this.pnMiniOk.TabIndex = 3;
            // 
            // btCommonDataCollapse
            // 
            this.btCommonDataCollapse.BackColor = Color.LightGray;
            this.btCommonDataCollapse.BorderColor = Color.Black;
            this.btCommonDataCollapse.BorderStyle = BorderStyle.None;
            this.btCommonDataCollapse.Checked = false;
            this.btCommonDataCollapse.CollapseDirection = FButton.CollapseDirectionEnum.Right;
            this.btCommonDataCollapse.Dock = DockStyle.Left;
            this.btCommonDataCollapse.Image = null;
            this.btCommonDataCollapse.ImageAlign = ContentAlignment.MiddleCenter;
            this.btCommonDataCollapse.InnerButtonVisible = false;
            this.btCommonDataCollapse.IsProgressive = false;
            this.btCommonDataCollapse.Location = new Point(386, 78);
            this.btCommonDataCollapse.Name = "btCommonDataCollapse";
            this.btCommonDataCollapse.OpeningControls = null;
            this.btCommonDataCollapse.OpenOnClick = true;
            this.btCommonDataCollapse.Size = new Size(15, 671);
            this.btCommonDataCollapse.TabIndex = 18;
            this.btCommonDataCollapse.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FToolStripMenuItem2
            // 
            this.FToolStripMenuItem2.DefaultForeColore = Color.Empty;
            this.FToolStripMenuItem2.Name = "FToolStripMenuItem2";
            this.FToolStripMenuItem2.Size = new Size(301, 22);
            this.FToolStripMenuItem2.Text = " ";
            // 
            // menuRecalculateAllReports
            // 
            this.menuRecalculateAllReports.ImageScalingSize = new Size(20, 20);
            this.menuRecalculateAllReports.Items.AddRange(new ToolStripItem[] {
            this.поФормуламИМКЭToolStripMenuItem,
            this.поФормуламToolStripMenuItem,
            this.поМКЭToolStripMenuItem});
            this.menuRecalculateAllReports.Name = "menuRecalculateAllReports";
            this.menuRecalculateAllReports.Size = new Size(192, 70);
            // 
            // поФормуламИМКЭToolStripMenuItem
            // 
            this.поФормуламИМКЭToolStripMenuItem.Name = "поФормуламИМКЭToolStripMenuItem";
            this.поФормуламИМКЭToolStripMenuItem.Size = new Size(191, 22);
            this.поФормуламИМКЭToolStripMenuItem.Text = "По формулам и МКЭ";
            // 
            // поФормуламToolStripMenuItem
            // 
            this.поФормуламToolStripMenuItem.Name = "поФормуламToolStripMenuItem";
            this.поФормуламToolStripMenuItem.Size = new Size(191, 22);
            this.поФормуламToolStripMenuItem.Text = "По формулам";
            // 
            // поМКЭToolStripMenuItem
            // 
            this.поМКЭToolStripMenuItem.Name = "поМКЭToolStripMenuItem";
            this.поМКЭToolStripMenuItem.Size = new Size(191, 22);
            this.поМКЭToolStripMenuItem.Text = "По МКЭ";
            // 
            // splitterCommonData
            // 
            this.splitterCommonData.BackColor = Color.FromArgb(75, 75, 75);
            this.splitterCommonData.Location = new Point(383, 78);
            this.splitterCommonData.MinExtra = 200;
            this.splitterCommonData.MinSize = 250;
            this.splitterCommonData.Name = "splitterCommonData";
            this.splitterCommonData.Size = new Size(3, 671);
            this.splitterCommonData.TabIndex = 32;
            this.splitterCommonData.TabStop = false;
            // 
            // tcInputData
            // 
            this.tcInputData.Alignment = TabAlignment.Bottom;
            this.tcInputData.Controls.Add(this.tPageCommonData);
            this.tcInputData.Controls.Add(this.tPageSettings);
            this.tcInputData.Controls.Add(this.tPageReportData);
            this.tcInputData.Dock = DockStyle.Left;
            this.tcInputData.Location = new Point(0, 78);
            this.tcInputData.Margin = new Padding(0);
            this.tcInputData.MyBackColor = Color.FromArgb(50, 50, 50);
            this.tcInputData.Name = "tcInputData";
            this.tcInputData.Padding = new Point(0, 0);
            this.tcInputData.SelectedIndex = 0;
            this.tcInputData.Size = new Size(383, 671);
            this.tcInputData.TabIndex = 18;
            // 
            // tPageCommonData
            // 
            this.tPageCommonData.AutoScroll = true;
            this.tPageCommonData.BackColor = Color.FromArgb(50, 50, 50);
            this.tPageCommonData.Controls.Add(this.pnCommonData);
            this.tPageCommonData.Location = new Point(4, 4);
            this.tPageCommonData.Margin = new Padding(0);
            this.tPageCommonData.Name = "tPageCommonData";
            this.tPageCommonData.Size = new Size(375, 642);
            this.tPageCommonData.TabIndex = 0;
            this.tPageCommonData.Text = "Расчетные данные";
            // 
            // pnCommonData
            // 
            this.pnCommonData.AutoSize = true;
            this.pnCommonData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnCommonData.BackColor = Color.Transparent;
            this.pnCommonData.ColumnCount = 2;
            this.pnCommonData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.pnCommonData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.pnCommonData.Controls.Add(this.nudDistWeightToVProfile, 1, 9);
            this.pnCommonData.Controls.Add(this.lbDistWeightToVProfile, 0, 9);
            this.pnCommonData.Controls.Add(this.dgvIntermediaIndividual, 0, 5);
            this.pnCommonData.Controls.Add(this.nudLeverExtenders, 1, 55);
            this.pnCommonData.Controls.Add(this.lbLeverExtenders, 0, 55);
            this.pnCommonData.Controls.Add(this.dgvExtenders, 0, 54);
            this.pnCommonData.Controls.Add(this.btExtenders, 0, 53);
            this.pnCommonData.Controls.Add(this.cbBracketDB2, 1, 49);
            this.pnCommonData.Controls.Add(this.cbBracketDB1, 1, 46);
            this.pnCommonData.Controls.Add(this.cbHProfileDB2, 1, 12);
            this.pnCommonData.Controls.Add(this.cbHProfileDB1, 1, 10);
            this.pnCommonData.Controls.Add(this.cbLeverSystemByHand, 0, 29);
            this.pnCommonData.Controls.Add(this.nudBeamCount, 1, 45);
            this.pnCommonData.Controls.Add(this.lbBeamCount, 0, 45);
            this.pnCommonData.Controls.Add(this.nudSpanCount, 1, 44);
            this.pnCommonData.Controls.Add(this.lbSpanCount, 0, 44);
            this.pnCommonData.Controls.Add(this.nudLenthConsoles, 1, 42);
            this.pnCommonData.Controls.Add(this.nudLengthVProfiles, 1, 40);
            this.pnCommonData.Controls.Add(this.nudIceAreaCoef, 1, 22);
            this.pnCommonData.Controls.Add(this.lbIceAreaCoef, 0, 22);
            this.pnCommonData.Controls.Add(this.cbLeverSystem, 0, 28);
            this.pnCommonData.Controls.Add(this.nudInsulation, 1, 27);
            this.pnCommonData.Controls.Add(this.chbIsMinLever, 0, 27);
            this.pnCommonData.Controls.Add(this.nudStepRivetOnHProfile, 1, 58);
            this.pnCommonData.Controls.Add(this.lbStepRivetOnHProfile, 0, 58);
            this.pnCommonData.Controls.Add(this.dgvLenthConsoles, 0, 43);
            this.pnCommonData.Controls.Add(this.btLengthConsoles, 0, 42);
            this.pnCommonData.Controls.Add(this.lbNoAnker2Wind, 0, 39);
            this.pnCommonData.Controls.Add(this.lbNoAnker1Wind, 0, 34);
            this.pnCommonData.Controls.Add(this.dgvAnker2Wind, 0, 38);
            this.pnCommonData.Controls.Add(this.btAnker2Wind, 0, 37);
            this.pnCommonData.Controls.Add(this.dgvAnker1Wind, 0, 33);
            this.pnCommonData.Controls.Add(this.btAnker1Wind, 0, 32);
            this.pnCommonData.Controls.Add(this.dgvRivetFrame, 0, 57);
            this.pnCommonData.Controls.Add(this.btRivetFrame, 0, 56);
            this.pnCommonData.Controls.Add(this.cbIce, 1, 21);
            this.pnCommonData.Controls.Add(this.lbIce, 0, 21);
            this.pnCommonData.Controls.Add(this.nudCoefAero, 1, 19);
            this.pnCommonData.Controls.Add(this.lbCoefAero, 0, 19);
            this.pnCommonData.Controls.Add(this.nudWindDeflect, 1, 18);
            this.pnCommonData.Controls.Add(this.lbWindDeflect, 0, 18);
            this.pnCommonData.Controls.Add(this.nudWind, 1, 17);
            this.pnCommonData.Controls.Add(this.lbWind, 0, 17);
            this.pnCommonData.Controls.Add(this.cbWasher, 1, 52);
            this.pnCommonData.Controls.Add(this.lbWasher, 0, 52);
            this.pnCommonData.Controls.Add(this.dgvHProfiles2, 0, 13);
            this.pnCommonData.Controls.Add(this.btHProfile2, 0, 12);
            this.pnCommonData.Controls.Add(this.nudWeightCoef, 1, 24);
            this.pnCommonData.Controls.Add(this.lbWeightCoef, 0, 24);
            this.pnCommonData.Controls.Add(this.nudStepHBrackets2, 1, 51);
            this.pnCommonData.Controls.Add(this.lbStepHBrackets2, 0, 51);
            this.pnCommonData.Controls.Add(this.dgvHProfiles1, 0, 11);
            this.pnCommonData.Controls.Add(this.btHProfile1, 0, 10);
            this.pnCommonData.Controls.Add(this.nudStepHBrackets1, 1, 48);
            this.pnCommonData.Controls.Add(this.lbStepHBrackets1, 0, 48);
            this.pnCommonData.Controls.Add(this.dgvVProfiles, 0, 2);
            this.pnCommonData.Controls.Add(this.dgvBracket2, 0, 50);
            this.pnCommonData.Controls.Add(this.btBracket2, 0, 49);
            this.pnCommonData.Controls.Add(this.dgvBracket1, 0, 47);
            this.pnCommonData.Controls.Add(this.btBracket1, 0, 46);
            this.pnCommonData.Controls.Add(this.dgvLengthsVProfiles, 0, 41);
            this.pnCommonData.Controls.Add(this.btLengthsVProfiles, 0, 40);
            this.pnCommonData.Controls.Add(this.dgvAnker2, 0, 36);
            this.pnCommonData.Controls.Add(this.btAnker2, 0, 35);
            this.pnCommonData.Controls.Add(this.dgvAnker1, 0, 31);
            this.pnCommonData.Controls.Add(this.btAnker1, 0, 30);
            this.pnCommonData.Controls.Add(this.nudLever, 1, 26);
            this.pnCommonData.Controls.Add(this.nudStepVProfile, 1, 8);
            this.pnCommonData.Controls.Add(this.lbLever, 0, 26);
            this.pnCommonData.Controls.Add(this.nudWeight, 1, 23);
            this.pnCommonData.Controls.Add(this.dgvWeight, 0, 25);
            this.pnCommonData.Controls.Add(this.nudHeight, 1, 20);
            this.pnCommonData.Controls.Add(this.lbHeight, 0, 20);
            this.pnCommonData.Controls.Add(this.lbWindLand, 0, 16);
            this.pnCommonData.Controls.Add(this.cbWindDistrict, 1, 15);
            this.pnCommonData.Controls.Add(this.lbWindDistrict, 0, 15);
            this.pnCommonData.Controls.Add(this.lbWindMain, 1, 14);
            this.pnCommonData.Controls.Add(this.btWindMain, 0, 14);
            this.pnCommonData.Controls.Add(this.nudResponsibility, 1, 6);
            this.pnCommonData.Controls.Add(this.dgvResponsibility, 0, 7);
            this.pnCommonData.Controls.Add(this.btResponsibility, 0, 6);
            this.pnCommonData.Controls.Add(this.nudIntermediate, 1, 3);
            this.pnCommonData.Controls.Add(this.dgvIntermediaAll, 0, 4);
            this.pnCommonData.Controls.Add(this.btIntermediate, 0, 3);
            this.pnCommonData.Controls.Add(this.cbVProfile, 1, 1);
            this.pnCommonData.Controls.Add(this.btVProfile, 0, 1);
            this.pnCommonData.Controls.Add(this.cbSubsystem, 1, 0);
            this.pnCommonData.Controls.Add(this.lbSubSystem, 0, 0);
            this.pnCommonData.Controls.Add(this.lbStepProfile, 0, 8);
            this.pnCommonData.Controls.Add(this.cbWindLand, 1, 16);
            this.pnCommonData.Controls.Add(this.btWeight, 0, 23);
            this.pnCommonData.Controls.Add(this.cbLeverName, 1, 28);
            this.pnCommonData.Controls.Add(this.nudLeverByHand, 1, 29);
            this.pnCommonData.Dock = DockStyle.Top;
            this.pnCommonData.Location = new Point(0, 0);
            this.pnCommonData.Margin = new Padding(0);
            this.pnCommonData.Name = "pnCommonData";
            this.pnCommonData.RowCount = 59;
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle());
            this.pnCommonData.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.pnCommonData.Size = new Size(358, 4231);
            this.pnCommonData.TabIndex = 0;
            // 
            // dgvIntermediaIndividual
            // 
            this.dgvIntermediaIndividual.AllowUserToAddRows = false;
            this.dgvIntermediaIndividual.AllowUserToDeleteRows = false;
            this.dgvIntermediaIndividual.AllowUserToResizeColumns = false;
            this.dgvIntermediaIndividual.AllowUserToResizeRows = false;
            this.dgvIntermediaIndividual.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
    }
}
