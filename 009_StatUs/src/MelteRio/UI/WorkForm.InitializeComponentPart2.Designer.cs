using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.Data;
using GroupBox = System.Windows.Forms.GroupBox;
using Point = System.Drawing.Point;
using Resource = MelteRio.UI.Properties.Resources;

namespace MelteRio.UI
{
    public partial class WorkForm
    {
        /// <summary>
        /// Report move, delete and clear buttons start disabled; lever, ice-coefficient and rivet
        /// inputs start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkForm));
            // 
            // chbTopConsole200
            // 
            this.chbTopConsole200.Location = new System.Drawing.Point(0, 76);
            this.chbTopConsole200.Margin = new System.Windows.Forms.Padding(0);
            this.chbTopConsole200.Name = "chbTopConsole200";
            this.chbTopConsole200.Padding = new System.Windows.Forms.Padding(3);
            this.chbTopConsole200.Size = new System.Drawing.Size(53, 38);
            this.chbTopConsole200.TabIndex = 12;
            this.chbTopConsole200.Text = "200";
            this.chbTopConsole200.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ttip.SetToolTip(this.chbTopConsole200, "Показать схемы горизонтальных профилей с консолями 200мм");
            this.chbTopConsole200.UseVisualStyleBackColor = true;
            this.chbTopConsole200.CheckedChanged += new System.EventHandler(this.chbTopConsole200_CheckedChanged);
            // 
            // chbTopConsole300
            // 
            this.chbTopConsole300.AutoSize = true;
            this.chbTopConsole300.FlatAppearance.BorderSize = 0;
            this.chbTopConsole300.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.pnTopResultMenu.SetFlowBreak(this.chbTopConsole300, true);
            this.chbTopConsole300.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbTopConsole300.Image = ((System.Drawing.Image)(resources.GetObject("chbTopConsole300.Image")));
            this.chbTopConsole300.Location = new System.Drawing.Point(0, 114);
            this.chbTopConsole300.Margin = new System.Windows.Forms.Padding(0);
            this.chbTopConsole300.Name = "chbTopConsole300";
            this.chbTopConsole300.Padding = new System.Windows.Forms.Padding(3);
            this.chbTopConsole300.Size = new System.Drawing.Size(53, 38);
            this.chbTopConsole300.TabIndex = 13;
            this.chbTopConsole300.Text = "300";
            this.chbTopConsole300.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ttip.SetToolTip(this.chbTopConsole300, "Показать схемы горизонтальных профилей с консолями 300мм");
            this.chbTopConsole300.UseVisualStyleBackColor = true;
            this.chbTopConsole300.CheckedChanged += new System.EventHandler(this.chbTopConsole300_CheckedChanged);
            // 
            // chbTopConsole400
            // 
            this.chbTopConsole400.AutoSize = true;
            this.chbTopConsole400.FlatAppearance.BorderSize = 0;
            this.chbTopConsole400.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.pnTopResultMenu.SetFlowBreak(this.chbTopConsole400, true);
            this.chbTopConsole400.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbTopConsole400.Image = ((System.Drawing.Image)(resources.GetObject("chbTopConsole400.Image")));
            this.chbTopConsole400.Location = new System.Drawing.Point(0, 152);
            this.chbTopConsole400.Margin = new System.Windows.Forms.Padding(0);
            this.chbTopConsole400.Name = "chbTopConsole400";
            this.chbTopConsole400.Padding = new System.Windows.Forms.Padding(3);
            this.chbTopConsole400.Size = new System.Drawing.Size(53, 38);
            this.chbTopConsole400.TabIndex = 15;
            this.chbTopConsole400.Text = "400";
            this.chbTopConsole400.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ttip.SetToolTip(this.chbTopConsole400, "Показать схемы горизонтальных профилей с консолями 400мм");
            this.chbTopConsole400.UseVisualStyleBackColor = true;
            this.chbTopConsole400.CheckedChanged += new System.EventHandler(this.chbTopConsole400_CheckedChanged);
            // 
            // btReportToWord
            // 
            this.btReportToWord.BackColor = System.Drawing.Color.Transparent;
            this.btReportToWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToWord.BorderColor = System.Drawing.Color.Black;
            this.btReportToWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btReportToWord.Checked = false;
            this.pnReportMenu.SetFlowBreak(this.btReportToWord, true);
            this.btReportToWord.Image = global::MelteRio.UI.Properties.Resources.Word;
            this.btReportToWord.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btReportToWord.InnerButtonVisible = false;
            this.btReportToWord.IsProgressive = false;
            this.btReportToWord.Location = new System.Drawing.Point(0, 0);
            this.btReportToWord.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToWord.Name = "btReportToWord";
            this.btReportToWord.OpeningControls = null;
            this.btReportToWord.Size = new System.Drawing.Size(40, 40);
            this.btReportToWord.TabIndex = 9;
            this.btReportToWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btReportToWord, "Оформить очтет в формате Word");
            this.btReportToWord.Click += new System.EventHandler(this.btReportToWord_ClickAsync);
            // 
            // btRecalculate
            // 
            this.btRecalculate.BackColor = System.Drawing.Color.Transparent;
            this.btRecalculate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btRecalculate.BorderColor = System.Drawing.Color.Black;
            this.btRecalculate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btRecalculate.Checked = false;
            this.pnReportMenu.SetFlowBreak(this.btRecalculate, true);
            this.btRecalculate.Image = global::MelteRio.UI.Properties.Resources.Recalculate;
            this.btRecalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btRecalculate.InnerButtonVisible = false;
            this.btRecalculate.IsProgressive = false;
            this.btRecalculate.Location = new System.Drawing.Point(0, 40);
            this.btRecalculate.Margin = new System.Windows.Forms.Padding(0);
            this.btRecalculate.Name = "btRecalculate";
            this.btRecalculate.OpeningControls = null;
            this.btRecalculate.Size = new System.Drawing.Size(40, 40);
            this.btRecalculate.TabIndex = 11;
            this.btRecalculate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btRecalculate, "Пересчитать все схемы в отчете в соответствии с параметрами расчета, выбранными ч" +
                    "ерез меню \"Сервис -> Параметры -> Расчет\".");
            this.btRecalculate.Visible = false;
            this.btRecalculate.Click += new System.EventHandler(this.btRecalculate_Click);
            // 
            // btReportToUp
            // 
            this.btReportToUp.BackColor = System.Drawing.Color.Transparent;
            this.btReportToUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToUp.BorderColor = System.Drawing.Color.Black;
            this.btReportToUp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btReportToUp.Checked = false;
            this.btReportToUp.Enabled = false;
            this.pnReportMenu.SetFlowBreak(this.btReportToUp, true);
            this.btReportToUp.Image = global::MelteRio.UI.Properties.Resources.Up;
            this.btReportToUp.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btReportToUp.InnerButtonVisible = false;
            this.btReportToUp.IsProgressive = false;
            this.btReportToUp.Location = new System.Drawing.Point(0, 80);
            this.btReportToUp.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToUp.Name = "btReportToUp";
            this.btReportToUp.OpeningControls = null;
            this.btReportToUp.Size = new System.Drawing.Size(40, 40);
            this.btReportToUp.TabIndex = 2;
            this.btReportToUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btReportToUp, "Переместить выбранную схему по списку вверх");
            this.btReportToUp.Click += new System.EventHandler(this.btReportToUp_Click);
            // 
            // btReportToDown
            // 
            this.btReportToDown.BackColor = System.Drawing.Color.Transparent;
            this.btReportToDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToDown.BorderColor = System.Drawing.Color.Black;
            this.btReportToDown.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btReportToDown.Checked = false;
            this.btReportToDown.Enabled = false;
            this.pnReportMenu.SetFlowBreak(this.btReportToDown, true);
            this.btReportToDown.Image = global::MelteRio.UI.Properties.Resources.Down;
            this.btReportToDown.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btReportToDown.InnerButtonVisible = false;
            this.btReportToDown.IsProgressive = false;
            this.btReportToDown.Location = new System.Drawing.Point(0, 120);
            this.btReportToDown.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToDown.Name = "btReportToDown";
            this.btReportToDown.OpeningControls = null;
            this.btReportToDown.Size = new System.Drawing.Size(40, 40);
            this.btReportToDown.TabIndex = 4;
            this.btReportToDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btReportToDown, "Переместить выбранную схему по списку вниз");
            this.btReportToDown.Click += new System.EventHandler(this.btReportToDown_Click);
            // 
            // btReportDelete
            // 
            this.btReportDelete.BackColor = System.Drawing.Color.Transparent;
            this.btReportDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportDelete.BorderColor = System.Drawing.Color.Black;
            this.btReportDelete.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btReportDelete.Checked = false;
            this.btReportDelete.Enabled = false;
            this.pnReportMenu.SetFlowBreak(this.btReportDelete, true);
            this.btReportDelete.Image = global::MelteRio.UI.Properties.Resources.Close32;
            this.btReportDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btReportDelete.InnerButtonVisible = false;
            this.btReportDelete.IsProgressive = false;
            this.btReportDelete.Location = new System.Drawing.Point(0, 160);
            this.btReportDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btReportDelete.Name = "btReportDelete";
            this.btReportDelete.OpeningControls = null;
            this.btReportDelete.Size = new System.Drawing.Size(40, 40);
            this.btReportDelete.TabIndex = 0;
            this.btReportDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btReportDelete, "Удалить выбранную схему из списка");
            this.btReportDelete.Click += new System.EventHandler(this.btReportDelete_Click);
            // 
            // btReportClear
            // 
            this.btReportClear.BackColor = System.Drawing.Color.Transparent;
            this.btReportClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportClear.BorderColor = System.Drawing.Color.Black;
            this.btReportClear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btReportClear.Checked = false;
            this.btReportClear.Enabled = false;
            this.pnReportMenu.SetFlowBreak(this.btReportClear, true);
            this.btReportClear.Image = global::MelteRio.UI.Properties.Resources.DeleteAll;
            this.btReportClear.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btReportClear.InnerButtonVisible = false;
            this.btReportClear.IsProgressive = false;
            this.btReportClear.Location = new System.Drawing.Point(0, 200);
            this.btReportClear.Margin = new System.Windows.Forms.Padding(0);
            this.btReportClear.Name = "btReportClear";
            this.btReportClear.OpeningControls = null;
            this.btReportClear.Size = new System.Drawing.Size(40, 40);
            this.btReportClear.TabIndex = 10;
            this.btReportClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttip.SetToolTip(this.btReportClear, "Очистить содержимое таблицы отчетов");
            this.btReportClear.Click += new System.EventHandler(this.btReportsClear_Click);
            // 
            // btAnker2Wind
            // 
            this.btAnker2Wind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.btAnker2Wind.BorderColor = System.Drawing.Color.Black;
            this.btAnker2Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker2Wind.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btAnker2Wind, 2);
            this.btAnker2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker2Wind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker2Wind.HasButton = true;
            this.btAnker2Wind.Image = null;
            this.btAnker2Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker2Wind.InnerButtonVisible = false;
            this.btAnker2Wind.IsProgressive = false;
            this.btAnker2Wind.Location = new System.Drawing.Point(0, 3027);
            this.btAnker2Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnker2Wind.Name = "btAnker2Wind";
            this.btAnker2Wind.OpeningControls = null;
            this.btAnker2Wind.OpenOnClick = true;
            this.btAnker2Wind.Size = new System.Drawing.Size(357, 26);
            this.btAnker2Wind.TabIndex = 1167;
            this.btAnker2Wind.TabStop = false;
            this.btAnker2Wind.Text = "Ветровой анкер несущего кронштейна";
            this.btAnker2Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.btAnker2Wind, "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только ветро" +
                    "вую нагрузку. Это все анкера, кроме верхних.");
            this.btAnker2Wind.InnerButtonClick += new System.EventHandler(this.btAnker_InnerButtonClick);
            // 
            // btAnker1Wind
            // 
            this.btAnker1Wind.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btAnker1Wind.BorderColor = System.Drawing.Color.Black;
            this.btAnker1Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker1Wind.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btAnker1Wind, 2);
            this.btAnker1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker1Wind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker1Wind.HasButton = true;
            this.btAnker1Wind.Image = null;
            this.btAnker1Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker1Wind.InnerButtonVisible = false;
            this.btAnker1Wind.IsProgressive = false;
            this.btAnker1Wind.Location = new System.Drawing.Point(0, 2554);
            this.btAnker1Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnker1Wind.Name = "btAnker1Wind";
            this.btAnker1Wind.OpeningControls = null;
            this.btAnker1Wind.OpenOnClick = true;
            this.btAnker1Wind.Size = new System.Drawing.Size(357, 24);
            this.btAnker1Wind.TabIndex = 1165;
            this.btAnker1Wind.TabStop = false;
            this.btAnker1Wind.Text = "Ветровой анкер несущего кронштейна";
            this.btAnker1Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.btAnker1Wind, "Выберите анкер несущего кронштейна, воспринимающий только ветровую нагрузку. Это " +
                    "все анкера, кроме верхних.");
            this.btAnker1Wind.InnerButtonClick += new System.EventHandler(this.btAnker_InnerButtonClick);
            // 
            // nudIceAreaCoef
            // 
            this.nudIceAreaCoef.BackColor = System.Drawing.Color.PaleTurquoise;
            this.nudIceAreaCoef.DecimalPlacesMax = 2;
            this.nudIceAreaCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudIceAreaCoef.InterceptArrowKeys = false;
            this.nudIceAreaCoef.Location = new System.Drawing.Point(185, 1913);
            this.nudIceAreaCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudIceAreaCoef.Maximum = new decimal(new int[] {10,
            0,
            0,
            0});
            this.nudIceAreaCoef.MeasureUnit = "";
            this.nudIceAreaCoef.Name = "nudIceAreaCoef";
            this.nudIceAreaCoef.Size = new System.Drawing.Size(172, 23);
            this.nudIceAreaCoef.TabIndex = 1076;
            this.nudIceAreaCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudIceAreaCoef, resources.GetString("nudIceAreaCoef.ToolTip"));
            this.nudIceAreaCoef.Visible = false;
            this.nudIceAreaCoef.ValueChanged += new System.EventHandler(this.nudIceAreaCoef_ValueChanged);
            this.nudIceAreaCoef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // cbLeverSystem
            // 
            this.cbLeverSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLeverSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeverSystem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbLeverSystem.FormattingEnabled = true;
            this.cbLeverSystem.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverSystem.Items.AddRange(new object[] {
            "ATC-316. Камень 20мм",
            "ATC-316. Камень 30мм",
            "ATC-316. Камень 50мм"});
            this.cbLeverSystem.Location = new System.Drawing.Point(0, 2284);
            this.cbLeverSystem.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbLeverSystem.Name = "cbLeverSystem";
            this.cbLeverSystem.Size = new System.Drawing.Size(184, 24);
            this.cbLeverSystem.TabIndex = 1092;
            this.cbLeverSystem.Text = "Выберите систему";
            this.cbLeverSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.cbLeverSystem, "Выберите систему для автоматического подсчета вылета");
            this.cbLeverSystem.Visible = false;
            this.cbLeverSystem.SelectedIndexChanged += new System.EventHandler(this.cbLeverSystem_SelectedIndexChanged);
            this.cbLeverSystem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // chbIsMinLever
            // 
            this.chbIsMinLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.chbIsMinLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbIsMinLever.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chbIsMinLever.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbIsMinLever.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chbIsMinLever.Location = new System.Drawing.Point(0, 2260);
            this.chbIsMinLever.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.chbIsMinLever.Name = "chbIsMinLever";
            this.chbIsMinLever.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chbIsMinLever.Size = new System.Drawing.Size(184, 23);
            this.chbIsMinLever.TabIndex = 1174;
            this.chbIsMinLever.TabStop = false;
            this.chbIsMinLever.Text = "Мин. при t утеплителя=";
            this.ttip.SetToolTip(this.chbIsMinLever, "Автоматически считать вылет как минимальный для толщины утеплителя, указанной сп" +
                    "рава");
            this.chbIsMinLever.UseVisualStyleBackColor = false;
            this.chbIsMinLever.CheckedChanged += new System.EventHandler(this.chbIsMinLever_CheckedChanged);
            // 
            // lbRivetTopCount
            // 
            this.lbRivetTopCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(197)))), ((int)(((byte)(165)))));
            this.lbRivetTopCount.BorderColor = System.Drawing.Color.Black;
            this.lbRivetTopCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbRivetTopCount.Checked = false;
            this.lbRivetTopCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRivetTopCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRivetTopCount.Image = null;
            this.lbRivetTopCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRivetTopCount.InnerButtonVisible = false;
            this.lbRivetTopCount.IsButton = false;
            this.lbRivetTopCount.IsProgressive = false;
            this.lbRivetTopCount.Location = new System.Drawing.Point(0, 1693);
            this.lbRivetTopCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbRivetTopCount.Name = "lbRivetTopCount";
            this.lbRivetTopCount.OpeningControls = null;
            this.lbRivetTopCount.Size = new System.Drawing.Size(184, 23);
            this.lbRivetTopCount.TabIndex = 1164;
            this.lbRivetTopCount.TabStop = false;
            this.lbRivetTopCount.Text = "Кол-во заклепок";
            this.lbRivetTopCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.lbRivetTopCount, "Количество заклепок в соединении горизонтального облицовочного профиля к вертикаль" +
                    "ному профилю");
            this.lbRivetTopCount.Visible = false;
            // 
            // nudRivetTopCount
            // 
            this.nudRivetTopCount.BackColor = System.Drawing.Color.OldLace;
            this.nudRivetTopCount.DecimalPlacesMax = 2;
            this.nudRivetTopCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudRivetTopCount.InterceptArrowKeys = false;
            this.nudRivetTopCount.Location = new System.Drawing.Point(185, 1693);
            this.nudRivetTopCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudRivetTopCount.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudRivetTopCount.MeasureUnit = "шт";
            this.nudRivetTopCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRivetTopCount.Name = "nudRivetTopCount";
            this.nudRivetTopCount.Size = new System.Drawing.Size(172, 23);
            this.nudRivetTopCount.TabIndex = 1056;
            this.nudRivetTopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudRivetTopCount, "Количество заклепок в соединении горизонтального облицовочного профиля к вертикал" +
                    "ьному профилю");
            this.nudRivetTopCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRivetTopCount.Visible = false;
            this.nudRivetTopCount.ValueChanged += new System.EventHandler(this.nudRivetTopCount_ValueChanged);
            this.nudRivetTopCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudTopIntermediaWind
            // 
            this.nudTopIntermediaWind.BackColor = System.Drawing.Color.OldLace;
            this.nudTopIntermediaWind.DecimalPlacesMax = 3;
            this.nudTopIntermediaWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudTopIntermediaWind.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTopIntermediaWind.InterceptArrowKeys = false;
            this.nudTopIntermediaWind.Location = new System.Drawing.Point(185, 1422);
            this.nudTopIntermediaWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudTopIntermediaWind.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudTopIntermediaWind.MeasureUnit = "";
            this.nudTopIntermediaWind.Name = "nudTopIntermediaWind";
            this.nudTopIntermediaWind.Size = new System.Drawing.Size(172, 23);
            this.nudTopIntermediaWind.TabIndex = 1052;
            this.nudTopIntermediaWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudTopIntermediaWind, resources.GetString("nudTopIntermediaWind.ToolTip"));
            this.nudTopIntermediaWind.ValueChanged += new System.EventHandler(this.nudTopIntermediaWind_ValueChanged);
            this.nudTopIntermediaWind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudStepTopWeight
            // 
            this.nudStepTopWeight.BackColor = System.Drawing.Color.OldLace;
            this.nudStepTopWeight.DecimalPlacesMax = 3;
            this.nudStepTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepTopWeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepTopWeight.InterceptArrowKeys = false;
            this.nudStepTopWeight.Location = new System.Drawing.Point(185, 1446);
            this.nudStepTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepTopWeight.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudStepTopWeight.MeasureUnit = "м";
            this.nudStepTopWeight.Name = "nudStepTopWeight";
            this.nudStepTopWeight.Size = new System.Drawing.Size(172, 23);
            this.nudStepTopWeight.TabIndex = 1054;
            this.nudStepTopWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudStepTopWeight, "Высота грузовой площади вертикальной нагрузки для облицовочного профиля");
            this.nudStepTopWeight.ValueChanged += new System.EventHandler(this.nudStepTopWeight_ValueChanged);
            this.nudStepTopWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudStepTopWind
            // 
            this.nudStepTopWind.BackColor = System.Drawing.Color.OldLace;
            this.nudStepTopWind.DecimalPlacesMax = 3;
            this.nudStepTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepTopWind.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepTopWind.InterceptArrowKeys = false;
            this.nudStepTopWind.Location = new System.Drawing.Point(185, 1398);
            this.nudStepTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepTopWind.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudStepTopWind.MeasureUnit = "м";
            this.nudStepTopWind.Name = "nudStepTopWind";
            this.nudStepTopWind.Size = new System.Drawing.Size(172, 23);
            this.nudStepTopWind.TabIndex = 1050;
            this.nudStepTopWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudStepTopWind, "Высота грузовой площади ветровой нагрузки для облицовочного профиля");
            this.nudStepTopWind.ValueChanged += new System.EventHandler(this.nudStepTopWind_ValueChanged);
            this.nudStepTopWind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudLeverByHand
            // 
            this.nudLeverByHand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(221)))));
            this.nudLeverByHand.DecimalPlacesMax = 0;
            this.nudLeverByHand.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLeverByHand.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLeverByHand.InterceptArrowKeys = false;
            this.nudLeverByHand.Location = new System.Drawing.Point(0, 24);
            this.nudLeverByHand.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudLeverByHand.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLeverByHand.MeasureUnit = "мм";
            this.nudLeverByHand.Name = "nudLeverByHand";
            this.nudLeverByHand.Size = new System.Drawing.Size(173, 23);
            this.nudLeverByHand.TabIndex = 1095;
            this.nudLeverByHand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudLeverByHand, "Введите расстояние от наружней грани вертикального профиля до наружней грани обли" +
                    "цовки");
            this.nudLeverByHand.Visible = false;
            this.nudLeverByHand.ValueChanged += new System.EventHandler(this.nudLeverByHand_ValueChanged);
            this.nudLeverByHand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // cbLeverName
            // 
            this.cbLeverName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverName.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLeverName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeverName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbLeverName.FormattingEnabled = true;
            this.cbLeverName.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverName.Items.AddRange(new object[] {
            "ATC-316. Камень 20мм",
            "ATC-316. Камень 30мм",
            "ATC-316. Камень 50мм"});
            this.cbLeverName.Location = new System.Drawing.Point(0, 0);
            this.cbLeverName.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbLeverName.Name = "cbLeverName";
            this.cbLeverName.Size = new System.Drawing.Size(173, 24);
            this.cbLeverName.TabIndex = 1094;
            this.cbLeverName.Text = "Выберите вариант";
            this.ttip.SetToolTip(this.cbLeverName, "Выберите вариант облицовки для автоматического подсчета вылета");
            this.cbLeverName.Visible = false;
            this.cbLeverName.SelectedIndexChanged += new System.EventHandler(this.cbLeverName_SelectedIndexChanged);
            this.cbLeverName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btSavePersonalData
            // 
            this.btSavePersonalData.Dock = System.Windows.Forms.DockStyle.Left;
            this.btSavePersonalData.Enabled = false;
            this.btSavePersonalData.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btSavePersonalData.FlatAppearance.BorderSize = 0;
            this.btSavePersonalData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSavePersonalData.ForeColor = System.Drawing.Color.DarkGray;
            this.btSavePersonalData.Image = global::MelteRio.UI.Properties.Resources.SaveFile;
            this.btSavePersonalData.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSavePersonalData.Location = new System.Drawing.Point(74, 0);
            this.btSavePersonalData.Margin = new System.Windows.Forms.Padding(0);
            this.btSavePersonalData.Name = "btSavePersonalData";
            this.btSavePersonalData.Size = new System.Drawing.Size(20, 18);
            this.btSavePersonalData.TabIndex = 9;
            this.ttip.SetToolTip(this.btSavePersonalData, "Сохранить введенные персональные данные для последующих расчетов");
            this.btSavePersonalData.Click += new System.EventHandler(this.btSavePersonalData_Click);
            // 
            // btDeleteLogoCompany
            // 
            this.btDeleteLogoCompany.BackColor = System.Drawing.Color.White;
            this.btDeleteLogoCompany.Dock = System.Windows.Forms.DockStyle.Right;
            this.btDeleteLogoCompany.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btDeleteLogoCompany.FlatAppearance.BorderSize = 0;
            this.btDeleteLogoCompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDeleteLogoCompany.ForeColor = System.Drawing.Color.DarkGray;
            this.btDeleteLogoCompany.Image = global::MelteRio.UI.Properties.Resources.Close16;
            this.btDeleteLogoCompany.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btDeleteLogoCompany.Location = new System.Drawing.Point(235, 0);
            this.btDeleteLogoCompany.Margin = new System.Windows.Forms.Padding(0);
            this.btDeleteLogoCompany.MaximumSize = new System.Drawing.Size(20, 20);
            this.btDeleteLogoCompany.Name = "btDeleteLogoCompany";
            this.btDeleteLogoCompany.Size = new System.Drawing.Size(20, 20);
            this.btDeleteLogoCompany.TabIndex = 10;
            this.ttip.SetToolTip(this.btDeleteLogoCompany, "Удалить логотип");
            this.btDeleteLogoCompany.UseVisualStyleBackColor = false;
            this.btDeleteLogoCompany.Click += new System.EventHandler(this.btDeleteLogoCompany_Click);
            // 
            // pbLogoCompany
            // 
            this.pbLogoCompany.BackColor = System.Drawing.Color.White;
            this.pbLogoCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogoCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLogoCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogoCompany.Location = new System.Drawing.Point(0, 0);
            this.pbLogoCompany.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pbLogoCompany.Name = "pbLogoCompany";
            this.pbLogoCompany.Size = new System.Drawing.Size(255, 100);
            this.pbLogoCompany.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoCompany.TabIndex = 3;
            this.pbLogoCompany.TabStop = false;
            this.ttip.SetToolTip(this.pbLogoCompany, "Изменить логотип");
            this.pbLogoCompany.Click += new System.EventHandler(this.pbLogoCompany_Click);
            // 
            // menuCalculation
            // 
            this.menuCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menuCalculation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menuCalculation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuCalculation.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuCalculation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mbtSystem,
            this.ToolStripSeparator3,
            this.btIsIntermediateProfile,
            this.mbtWindParam,
            this.btHasHProfile,
            this.btIsTopProfiles,
            this.btIce,
            this.btIsResponsibility,
            this.btFrame,
            this.btBracketsSchemaChange,
            this.btConsoleChange,
            this.btInsetProfile,
            this.mbtIsSameWallChange,
            this.btIsAnkerWind,
            this.separatorBySNiP,
            this.lbNormative,
            this.lbUserParamBySNIP,
            this.separatorOptimizer,
            this.btNoStandart,
            this.btOptimizer,
            this.btSettings});
            this.menuCalculation.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuCalculation.Location = new System.Drawing.Point( 0, 0 );
            this.menuCalculation.Name = "menuCalculation";
            this.menuCalculation.Size = new System.Drawing.Size(1500, 78);
            this.menuCalculation.TabIndex = 0;
            this.menuCalculation.Text = "menuCalculation";
            // 
            // mbtSystem
            // 
            this.mbtSystem.AutoSize = false;
            this.mbtSystem.ForeColor = System.Drawing.Color.White;
            this.mbtSystem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtSystem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtSystem.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.mbtSystem.Name = "mbtSystem";
            this.mbtSystem.Size = new System.Drawing.Size(116, 71);
            this.mbtSystem.Text = "Система";
            this.mbtSystem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtSystem.ToolTipText = "Выберите навесную фасадную систему";
            this.mbtSystem.Click += new System.EventHandler(this.mbtSystem_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.AutoSize = false;
            this.ToolStripSeparator3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.ToolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(2, 65);
            // 
            // btIsIntermediateProfile
            // 
            this.btIsIntermediateProfile.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btIsIntermediateProfile.Checked = true;
            this.btIsIntermediateProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btIsIntermediateProfile.ForeColor = System.Drawing.Color.White;
            this.btIsIntermediateProfile.Image = global::MelteRio.UI.Properties.Resources.IntermediaProfile;
            this.btIsIntermediateProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIntermediateProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsIntermediateProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsIntermediateProfile.Name = "btIsIntermediateProfile";
            this.btIsIntermediateProfile.Size = new System.Drawing.Size(76, 76);
            this.btIsIntermediateProfile.Text = "Промежу…";
            this.btIsIntermediateProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsIntermediateProfile.ToolTipText = resources.GetString("btIsIntermediateProfile.ToolTipText");
            this.btIsIntermediateProfile.Click += new System.EventHandler(this.btIsIntermediateProfile_Click);
            // 
            // mbtWindParam
            // 
            this.mbtWindParam.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miWindBySNiP,
            this.miWindByUserCalc,
            this.miWindByUserDeflect,
            this.miWindByUserCoefAero});
            this.mbtWindParam.ForeColor = System.Drawing.Color.White;
            this.mbtWindParam.Image = global::MelteRio.UI.Properties.Resources.WindCalculated;
            this.mbtWindParam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtWindParam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtWindParam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.mbtWindParam.Name = "mbtWindParam";
            this.mbtWindParam.Size = new System.Drawing.Size(76, 76);
            this.mbtWindParam.Text = "Ветров…";
            this.mbtWindParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtWindParam.ToolTipText = "Ветровая нагрузка: по нормативу/ по результатам исследований";
            this.mbtWindParam.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // miWindBySNiP
            // 
            this.miWindBySNiP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindBySNiP.DefaultForeColore = System.Drawing.Color.White;
            this.miWindBySNiP.ForeColor = System.Drawing.Color.White;
            this.miWindBySNiP.Image = global::MelteRio.UI.Properties.Resources.WindCalculated;
            this.miWindBySNiP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindBySNiP.Name = "miWindBySNiP";
            this.miWindBySNiP.Size = new System.Drawing.Size(334, 54);
            this.miWindBySNiP.Text = "По нормативам";
            this.miWindBySNiP.ToolTipText = "Стандартный расчет ветровой нагрузки по действующим нормативам";
            this.miWindBySNiP.Click += new System.EventHandler(this.miWindBySNiP_Click);
            // 
            // miWindByUserCalc
            // 
            this.miWindByUserCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserCalc.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserCalc.ForeColor = System.Drawing.Color.White;
            this.miWindByUserCalc.Image = global::MelteRio.UI.Properties.Resources.WindFixed;
            this.miWindByUserCalc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindByUserCalc.Name = "miWindByUserCalc";
            this.miWindByUserCalc.Size = new System.Drawing.Size(334, 54);
            this.miWindByUserCalc.Text = "По расчетному значению";
            this.miWindByUserCalc.ToolTipText = "Расчетная ветровая нагрузка принимается на основании испытаний или компьютерного" +
                " моделирования.\r\nНормативная ветровая нагрузка определяется путем деления расчет" +
                "ной нагрузки на коэффициенты надежности.";
            this.miWindByUserCalc.Click += new System.EventHandler(this.miWindByUserWindCalc_Click);
            // 
            // miWindByUserDeflect
            // 
            this.miWindByUserDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserDeflect.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserDeflect.ForeColor = System.Drawing.Color.White;
            this.miWindByUserDeflect.Image = global::MelteRio.UI.Properties.Resources.WindFixedDeflect;
            this.miWindByUserDeflect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindByUserDeflect.Name = "miWindByUserDeflect";
            this.miWindByUserDeflect.Size = new System.Drawing.Size(334, 54);
            this.miWindByUserDeflect.Text = "По нормативному значению";
            this.miWindByUserDeflect.ToolTipText = resources.GetString("miWindByUserDeflect.ToolTipText");
            this.miWindByUserDeflect.Click += new System.EventHandler(this.miWindByUserDeflect_Click);
            // 
            // miWindByUserCoefAero
            // 
            this.miWindByUserCoefAero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserCoefAero.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserCoefAero.ForeColor = System.Drawing.Color.White;
            this.miWindByUserCoefAero.Image = global::MelteRio.UI.Properties.Resources.WindFixedCoefAero;
            this.miWindByUserCoefAero.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindByUserCoefAero.Name = "miWindByUserCoefAero";
            this.miWindByUserCoefAero.Size = new System.Drawing.Size(334, 54);
            this.miWindByUserCoefAero.Text = "По аэродинамическому коэффициенту";
            this.miWindByUserCoefAero.ToolTipText = "Ветровая нагрузка рассчитывается по привычной формуле, но аэродинамический коэфф" +
                "ициент принимается на основании испытаний или компьютерного моделирования";
            this.miWindByUserCoefAero.Click += new System.EventHandler(this.miWindByUserCoefAero_Click);
            // 
            // btHasHProfile
            // 
            this.btHasHProfile.AutoSize = false;
            this.btHasHProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNoHProfile,
            this.miAllHProfile,
            this.miHProfileOnlyBracket1,
            this.miHProfileOnlyBracket2,
            this.miHProfileOnly});
            this.btHasHProfile.ForeColor = System.Drawing.Color.White;
            this.btHasHProfile.Image = global::MelteRio.UI.Properties.Resources.NoHProfile;
            this.btHasHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHasHProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHasHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btHasHProfile.Name = "btHasHProfile";
            this.btHasHProfile.Size = new System.Drawing.Size(80, 76);
            this.btHasHProfile.Text = "Тип";
            this.btHasHProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btHasHProfile.ToolTipText = "Тип системы";
            this.btHasHProfile.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // miNoHProfile
            // 
            this.miNoHProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miNoHProfile.DefaultForeColore = System.Drawing.Color.White;
            this.miNoHProfile.ForeColor = System.Drawing.Color.White;
            this.miNoHProfile.Image = global::MelteRio.UI.Properties.Resources.NoHProfile;
            this.miNoHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miNoHProfile.Name = "miNoHProfile";
            this.miNoHProfile.Size = new System.Drawing.Size(557, 54);
            this.miNoHProfile.Text = "Без горизонтальных профилей (вертикальная система)";
            this.miNoHProfile.Click += new System.EventHandler(this.miNoHprofile_Click);
            // 
            // miAllHProfile
            // 
            this.miAllHProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miAllHProfile.DefaultForeColore = System.Drawing.Color.White;
            this.miAllHProfile.ForeColor = System.Drawing.Color.White;
            this.miAllHProfile.Image = global::MelteRio.UI.Properties.Resources.AllHProfile;
            this.miAllHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAllHProfile.Name = "miAllHProfile";
            this.miAllHProfile.Size = new System.Drawing.Size(557, 54);
            this.miAllHProfile.Text = "Гор. профили на всех кронштейнах (горизонтально-вертикальная система)";
            this.miAllHProfile.Click += new System.EventHandler(this.miAllHProfile_Click);
            // 
            // miHProfileOnlyBracket1
            // 
            this.miHProfileOnlyBracket1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnlyBracket1.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnlyBracket1.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket1.Image = global::MelteRio.UI.Properties.Resources.OnlyWeightHProfile;
            this.miHProfileOnlyBracket1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnlyBracket1.Name = "miHProfileOnlyBracket1";
            this.miHProfileOnlyBracket1.Size = new System.Drawing.Size(557, 54);
            this.miHProfileOnlyBracket1.Text = "Гор. профили только на перекрытиях";
            this.miHProfileOnlyBracket1.Click += new System.EventHandler(this.miHProfileOnlyBracket1_Click);
            // 
            // miHProfileOnlyBracket2
            // 
            this.miHProfileOnlyBracket2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnlyBracket2.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnlyBracket2.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket2.Image = global::MelteRio.UI.Properties.Resources.AllExceptWeightHProfile;
            this.miHProfileOnlyBracket2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnlyBracket2.Name = "miHProfileOnlyBracket2";
            this.miHProfileOnlyBracket2.Size = new System.Drawing.Size(557, 54);
            this.miHProfileOnlyBracket2.Text = "Гор. профили только на заполнении";
            this.miHProfileOnlyBracket2.Click += new System.EventHandler(this.miHProfileOnlyBracket2_Click);
            // 
            // miHProfileOnly
            // 
            this.miHProfileOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnly.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnly.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnly.Image = global::MelteRio.UI.Properties.Resources.OnlyHProfileBottomIcon;
            this.miHProfileOnly.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnly.Name = "miHProfileOnly";
            this.miHProfileOnly.Size = new System.Drawing.Size(557, 54);
            this.miHProfileOnly.Text = "Без вертикальных профилей (горизонтальная система)";
            this.miHProfileOnly.Click += new System.EventHandler(this.miHProfileOnly_Click);
            // 
            // btIsTopProfiles
            // 
            this.btIsTopProfiles.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btIsTopProfiles.Checked = true;
            this.btIsTopProfiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btIsTopProfiles.ForeColor = System.Drawing.Color.White;
            this.btIsTopProfiles.Image = global::MelteRio.UI.Properties.Resources.OneTopProfileLight;
            this.btIsTopProfiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsTopProfiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsTopProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsTopProfiles.Name = "btIsTopProfiles";
            this.btIsTopProfiles.Size = new System.Drawing.Size(78, 76);
            this.btIsTopProfiles.Text = "Облиц.пр…";
            this.btIsTopProfiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsTopProfiles.ToolTipText = "Использовать горизонтальные профили для крепления облицовки";
            this.btIsTopProfiles.Click += new System.EventHandler(this.btIsTopProfiles_Click);
            // 
            // btIce
            // 
            this.btIce.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btIce.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIsIce,
            this.btNoIce});
            this.btIce.ForeColor = System.Drawing.Color.White;
            this.btIce.Image = global::MelteRio.UI.Properties.Resources.SummerWinter48;
            this.btIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIce.Name = "btIce";
            this.btIce.Size = new System.Drawing.Size(67, 76);
            this.btIce.Text = "Период";
            this.btIce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIce.ToolTipText = "Выполнять расчет в летний и зимний период";
            this.btIce.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // btIsIce
            // 
            this.btIsIce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIsIce.DefaultForeColore = System.Drawing.Color.White;
            this.btIsIce.ForeColor = System.Drawing.Color.White;
            this.btIsIce.Image = global::MelteRio.UI.Properties.Resources.SummerWinter48;
            this.btIsIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIce.Name = "btIsIce";
            this.btIsIce.Size = new System.Drawing.Size(505, 54);
            this.btIsIce.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки)";
            this.btIsIce.Click += new System.EventHandler(this.btIsIce_Click);
            // 
            // btNoIce
            // 
            this.btNoIce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNoIce.DefaultForeColore = System.Drawing.Color.White;
            this.btNoIce.ForeColor = System.Drawing.Color.White;
            this.btNoIce.Image = global::MelteRio.UI.Properties.Resources.Summer48;
            this.btNoIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoIce.Name = "btNoIce";
            this.btNoIce.Size = new System.Drawing.Size(505, 54);
            this.btNoIce.Text = "Расчет только летнего периода (без учета гололёдной нагрузки)";
            this.btNoIce.Click += new System.EventHandler(this.btNoIce_Click);
            // 
            // btIsResponsibility
            // 
            this.btIsResponsibility.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btIsResponsibility.Checked = true;
            this.btIsResponsibility.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btIsResponsibility.ForeColor = System.Drawing.Color.White;
            this.btIsResponsibility.Image = global::MelteRio.UI.Properties.Resources.Responsibility;
            this.btIsResponsibility.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsResponsibility.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsResponsibility.Name = "btIsResponsibility";
            this.btIsResponsibility.Size = new System.Drawing.Size(77, 76);
            this.btIsResponsibility.Text = "Ответств…";
            this.btIsResponsibility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsResponsibility.ToolTipText = "Здание повышенной ответственности";
            this.btIsResponsibility.Click += new System.EventHandler(this.btIsResponsibility_Click);
            // 
            // btFrame
            // 
            this.btFrame.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btFrame.Checked = true;
            this.btFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btFrame.ForeColor = System.Drawing.Color.White;
            this.btFrame.Image = global::MelteRio.UI.Properties.Resources.Frame;
            this.btFrame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFrame.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btFrame.Name = "btFrame";
        }
    }
}
