/*
 * Configures toolbar split buttons and their option items, a licensing-failure page with link
 * labels, and the first result grid, and attaches each one's event handlers.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.ComponentModel;
using ColumnPlan;
using MelteRio.Logic;
using Optimizer;
using StatUs.BuisnessLogic;
using MelteRio.Otrisovka;
using MelteRio.Data;
using Path = System.IO.Path;
using Nullable = System.Nullable;
using MelteRio.Properties;

namespace MelteRio.UI
{
	public partial class WorkForm
	{
		/// <summary>
		/// The outer page switcher starts on index 2, the licensing page, while dgvResult1 is
		/// read-only, selects whole rows and runs in VirtualMode.
		/// </summary>
		private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

            btFrame.Size = new System.Drawing.Size(77, 76);
            btFrame.Text = "   Фермы   ";
            btFrame.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btFrame.ToolTipText = "Добавить в исходные данные для расчета кронштейны-фермы";
            btFrame.Click += new System.EventHandler(this.btFrame_Click);
            // 
            // btBracketsSchemaChange
            // 
            this.btBracketsSchemaChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAllWeightBrackets,
            this.btOneWeightBrackets});
            this.btBracketsSchemaChange.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaChange.Image = global::MelteRio.UI.Properties.Resources.AllWeightBracketsSchema;
            this.btBracketsSchemaChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchemaChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBracketsSchemaChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btBracketsSchemaChange.Name = "btBracketsSchemaChange";
            this.btBracketsSchemaChange.Size = new System.Drawing.Size(73, 76);
            this.btBracketsSchemaChange.Text = "Кронш…";
            this.btBracketsSchemaChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btBracketsSchemaChange.ToolTipText = "Кронштейны: Все несущие/ несущие и опорные";
            this.btBracketsSchemaChange.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // btAllWeightBrackets
            // 
            this.btAllWeightBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAllWeightBrackets.Checked = true;
            this.btAllWeightBrackets.CheckOnClick = true;
            this.btAllWeightBrackets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btAllWeightBrackets.DefaultForeColore = System.Drawing.Color.White;
            this.btAllWeightBrackets.ForeColor = System.Drawing.Color.White;
            this.btAllWeightBrackets.Image = global::MelteRio.UI.Properties.Resources.AllWeightBracketsSchema;
            this.btAllWeightBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAllWeightBrackets.Name = "btAllWeightBrackets";
            this.btAllWeightBrackets.Size = new System.Drawing.Size(259, 54);
            this.btAllWeightBrackets.Text = "Все несущие";
            this.btAllWeightBrackets.Click += new System.EventHandler(this.btAllWeightBracketsSchema_Click);
            // 
            // btOneWeightBrackets
            // 
            this.btOneWeightBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btOneWeightBrackets.CheckOnClick = true;
            this.btOneWeightBrackets.DefaultForeColore = System.Drawing.Color.White;
            this.btOneWeightBrackets.ForeColor = System.Drawing.Color.White;
            this.btOneWeightBrackets.Image = global::MelteRio.UI.Properties.Resources.OneWeightBracketsSchema;
            this.btOneWeightBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btOneWeightBrackets.Name = "btOneWeightBrackets";
            this.btOneWeightBrackets.Size = new System.Drawing.Size(259, 54);
            this.btOneWeightBrackets.Text = "Один несущий и опорные";
            this.btOneWeightBrackets.Click += new System.EventHandler(this.btOneWeightBracketsSchema_Click);
            // 
            // btConsoleChange
            // 
            this.btConsoleChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miBetweenFloor,
            this.miNoConsole,
            this.miOnlyConsole,
            this.ToolStripSeparator10,
            this.miAnyConsole});
            this.btConsoleChange.ForeColor = System.Drawing.Color.White;
            this.btConsoleChange.Image = global::MelteRio.UI.Properties.Resources.AnyConsole;
            this.btConsoleChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsoleChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsoleChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btConsoleChange.Name = "btConsoleChange";
            this.btConsoleChange.Size = new System.Drawing.Size(72, 76);
            this.btConsoleChange.Text = "Консоль";
            this.btConsoleChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsoleChange.ToolTipText = "Выбор вертикальных направляющих по типу сопряжения:\r\n-Крепление только в межэтажны" +
    "е перекрытия\r\n-Крепление только без консолей\r\n-Крепление только с консолями\r\n-Не важ" +
    "но";
            this.btConsoleChange.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // miBetweenFloor
            // 
            this.miBetweenFloor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miBetweenFloor.DefaultForeColore = System.Drawing.Color.White;
            this.miBetweenFloor.ForeColor = System.Drawing.Color.White;
            this.miBetweenFloor.Image = global::MelteRio.UI.Properties.Resources.BetweenFloorConsole;
            this.miBetweenFloor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miBetweenFloor.Name = "miBetweenFloor";
            this.miBetweenFloor.Size = new System.Drawing.Size(381, 54);
            this.miBetweenFloor.Text = "Крепление только в межэтажные перекрытия";
            this.miBetweenFloor.Click += new System.EventHandler(this.miBetweenFloor_Click);
            // 
            // miNoConsole
            // 
            this.miNoConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miNoConsole.DefaultForeColore = System.Drawing.Color.White;
            this.miNoConsole.ForeColor = System.Drawing.Color.White;
            this.miNoConsole.Image = global::MelteRio.UI.Properties.Resources.NoConsole;
            this.miNoConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miNoConsole.Name = "miNoConsole";
            this.miNoConsole.Size = new System.Drawing.Size(381, 54);
            this.miNoConsole.Text = "Крепление только без консолей";
            this.miNoConsole.Click += new System.EventHandler(this.miNoConsole_Click);
            // 
            // miOnlyConsole
            // 
            this.miOnlyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miOnlyConsole.DefaultForeColore = System.Drawing.Color.White;
            this.miOnlyConsole.ForeColor = System.Drawing.Color.White;
            this.miOnlyConsole.Image = global::MelteRio.UI.Properties.Resources.OnlyConsole;
            this.miOnlyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miOnlyConsole.Name = "miOnlyConsole";
            this.miOnlyConsole.Size = new System.Drawing.Size(381, 54);
            this.miOnlyConsole.Text = "Крепление только с консолями";
            this.miOnlyConsole.Click += new System.EventHandler(this.miOnlyConsole_Click);
            // 
            // ToolStripSeparator10
            // 
            this.ToolStripSeparator10.AutoSize = false;
            this.ToolStripSeparator10.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ToolStripSeparator10.ForeColor = System.Drawing.SystemColors.Control;
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(378, 1);
            // 
            // miAnyConsole
            // 
            this.miAnyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miAnyConsole.Checked = true;
            this.miAnyConsole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miAnyConsole.DefaultForeColore = System.Drawing.Color.White;
            this.miAnyConsole.ForeColor = System.Drawing.Color.White;
            this.miAnyConsole.Image = global::MelteRio.UI.Properties.Resources.AnyConsole;
            this.miAnyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAnyConsole.Name = "miAnyConsole";
            this.miAnyConsole.Size = new System.Drawing.Size(381, 54);
            this.miAnyConsole.Text = "Не важно";
            this.miAnyConsole.Click += new System.EventHandler(this.miAnyConsole_Click);
            // 
            // btInsetProfile
            // 
            this.btInsetProfile.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btInsetProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btNoInsetProfile,
            this.btInsetProfileLess10,
            this.btNoInsetProfileMore10,
            this.toolStripSeparator1,
            this.btAnyInsetProfile});
            this.btInsetProfile.ForeColor = System.Drawing.Color.White;
            this.btInsetProfile.Image = global::MelteRio.UI.Properties.Resources.ProfileInset;
            this.btInsetProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btInsetProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btInsetProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btInsetProfile.Name = "btInsetProfile";
            this.btInsetProfile.Size = new System.Drawing.Size(86, 76);
            this.btInsetProfile.Text = "  Вставки  ";
            this.btInsetProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btInsetProfile.ToolTipText = "Добавить в расчет межэтажные схемы, связанные вставками в многопролетную схему";
            this.btInsetProfile.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // btNoInsetProfile
            // 
            this.btNoInsetProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNoInsetProfile.DefaultForeColore = System.Drawing.Color.White;
            this.btNoInsetProfile.ForeColor = System.Drawing.Color.White;
            this.btNoInsetProfile.Image = global::MelteRio.UI.Properties.Resources.ProfileNoInset;
            this.btNoInsetProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoInsetProfile.Name = "btNoInsetProfile";
            this.btNoInsetProfile.Size = new System.Drawing.Size(453, 54);
            this.btNoInsetProfile.Text = "Без вставок";
            this.btNoInsetProfile.Click += new System.EventHandler(this.btNoInsetProfile_Click);
            // 
            // btInsetProfileLess10
            // 
            this.btInsetProfileLess10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btInsetProfileLess10.DefaultForeColore = System.Drawing.Color.White;
            this.btInsetProfileLess10.ForeColor = System.Drawing.Color.White;
            this.btInsetProfileLess10.Image = global::MelteRio.UI.Properties.Resources.ProfileInset;
            this.btInsetProfileLess10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btInsetProfileLess10.Name = "btInsetProfileLess10";
            this.btInsetProfileLess10.Size = new System.Drawing.Size(453, 54);
            this.btInsetProfileLess10.Text = "Со вставками (количество пролетов до 10 включительно)";
            this.btInsetProfileLess10.Click += new System.EventHandler(this.btInsetProfileLess10_Click);
            // 
            // btNoInsetProfileMore10
            // 
            this.btNoInsetProfileMore10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNoInsetProfileMore10.DefaultForeColore = System.Drawing.Color.White;
            this.btNoInsetProfileMore10.ForeColor = System.Drawing.Color.White;
            this.btNoInsetProfileMore10.Image = global::MelteRio.UI.Properties.Resources.ProfileInset;
            this.btNoInsetProfileMore10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoInsetProfileMore10.Name = "btNoInsetProfileMore10";
            this.btNoInsetProfileMore10.Size = new System.Drawing.Size(453, 54);
            this.btNoInsetProfileMore10.Text = "Со вставками (количество пролетов более 10)";
            this.btNoInsetProfileMore10.Click += new System.EventHandler(this.btNoInsetProfileMore10_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(450, 1);
            // 
            // btAnyInsetProfile
            // 
            this.btAnyInsetProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAnyInsetProfile.DefaultForeColore = System.Drawing.Color.White;
            this.btAnyInsetProfile.ForeColor = System.Drawing.Color.White;
            this.btAnyInsetProfile.Image = global::MelteRio.UI.Properties.Resources.ProfileAnyInset;
            this.btAnyInsetProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAnyInsetProfile.Name = "btAnyInsetProfile";
            this.btAnyInsetProfile.Size = new System.Drawing.Size(453, 54);
            this.btAnyInsetProfile.Text = "Не важно (без вставок и со всеми вариантами вставок)";
            this.btAnyInsetProfile.Click += new System.EventHandler(this.btAnyInsetProfile_Click);
            // 
            // mbtIsSameWallChange
            // 
            this.mbtIsSameWallChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSameWall,
            this.miDifferentWall});
            this.mbtIsSameWallChange.ForeColor = System.Drawing.Color.White;
            this.mbtIsSameWallChange.Image = global::MelteRio.UI.Properties.Resources.SameWall;
            this.mbtIsSameWallChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtIsSameWallChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtIsSameWallChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.mbtIsSameWallChange.Name = "mbtIsSameWallChange";
            this.mbtIsSameWallChange.Size = new System.Drawing.Size(64, 76);
            this.mbtIsSameWallChange.Text = "Стена";
            this.mbtIsSameWallChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtIsSameWallChange.ToolTipText = "Стена: однородная/из различных материалов";
            this.mbtIsSameWallChange.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // miSameWall
            // 
            this.miSameWall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miSameWall.CheckOnClick = true;
            this.miSameWall.DefaultForeColore = System.Drawing.Color.White;
            this.miSameWall.ForeColor = System.Drawing.Color.White;
            this.miSameWall.Image = global::MelteRio.UI.Properties.Resources.SameWall;
            this.miSameWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miSameWall.Name = "miSameWall";
            this.miSameWall.Size = new System.Drawing.Size(263, 54);
            this.miSameWall.Text = "Однородная стена";
            this.miSameWall.Click += new System.EventHandler(this.miSameWall_Click);
            // 
            // miDifferentWall
            // 
            this.miDifferentWall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miDifferentWall.Checked = true;
            this.miDifferentWall.CheckOnClick = true;
            this.miDifferentWall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miDifferentWall.DefaultForeColore = System.Drawing.Color.White;
            this.miDifferentWall.ForeColor = System.Drawing.Color.White;
            this.miDifferentWall.Image = global::MelteRio.UI.Properties.Resources.DifferentWall;
            this.miDifferentWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miDifferentWall.Name = "miDifferentWall";
            this.miDifferentWall.Size = new System.Drawing.Size(263, 54);
            this.miDifferentWall.Text = "Из различных материалов";
            this.miDifferentWall.Click += new System.EventHandler(this.miDifferentWall_Click);
            // 
            // btIsAnkerWind
            // 
            this.btIsAnkerWind.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btIsAnkerWind.Checked = true;
            this.btIsAnkerWind.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btIsAnkerWind.ForeColor = System.Drawing.Color.White;
            this.btIsAnkerWind.Image = global::MelteRio.UI.Properties.Resources.IsAnkerWind;
            this.btIsAnkerWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsAnkerWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsAnkerWind.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsAnkerWind.Name = "btIsAnkerWind";
            this.btIsAnkerWind.Size = new System.Drawing.Size(74, 76);
            this.btIsAnkerWind.Text = "Ветр.анк…";
            this.btIsAnkerWind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsAnkerWind.ToolTipText = "Применять различные анкера на одном кронштейне";
            this.btIsAnkerWind.Click += new System.EventHandler(this.btIsAnkerWind_Click);
            // 
            // separatorBySNiP
            // 
            this.separatorBySNiP.AutoSize = false;
            this.separatorBySNiP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.separatorBySNiP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.separatorBySNiP.Name = "separatorBySNiP";
            this.separatorBySNiP.Size = new System.Drawing.Size(2, 65);
            // 
            // lbNormative
            // 
            this.lbNormative.ForeColor = System.Drawing.Color.White;
            this.lbNormative.Image = global::MelteRio.UI.Properties.Resources.SNiP;
            this.lbNormative.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lbNormative.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lbNormative.Name = "lbNormative";
            this.lbNormative.Size = new System.Drawing.Size(58, 76);
            this.lbNormative.Text = "По СНиП";
            this.lbNormative.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.lbNormative.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // lbUserParamBySNIP
            // 
            this.lbUserParamBySNIP.BackColor = System.Drawing.Color.AliceBlue;
            this.lbUserParamBySNIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lbUserParamBySNIP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbUserParamBySNIP.Items.AddRange(new object[] {
            "95%",
            "100%",
            "150%",
            "250%",
            "500%",
            "1000%"});
            this.lbUserParamBySNIP.Margin = new System.Windows.Forms.Padding(0);
            this.lbUserParamBySNIP.Name = "lbUserParamBySNIP";
            this.lbUserParamBySNIP.Size = new System.Drawing.Size(75, 78);
            this.lbUserParamBySNIP.ToolTipText = "Показать схемы, нагрузки для которых не превышают допустимые (95% или 100%)\r\n\r\nИли" +
    " показать схемы, нагрузки для которых превышают допустимые\r\n- в 5 раз (500%)\r\n- в 1" +
    "0 раз (1000%)";
            this.lbUserParamBySNIP.SelectedIndexChanged += new System.EventHandler(this.cbUserParamOfSNIP_SelectedIndexChanged);
            // 
            // separatorOptimizer
            // 
            this.separatorOptimizer.AutoSize = false;
            this.separatorOptimizer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.separatorOptimizer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.separatorOptimizer.Name = "separatorOptimizer";
            this.separatorOptimizer.Size = new System.Drawing.Size(2, 65);
            // 
            // btNoStandart
            // 
            this.btNoStandart.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btNoStandart.Checked = true;
            this.btNoStandart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btNoStandart.ForeColor = System.Drawing.Color.White;
            this.btNoStandart.Image = global::MelteRio.UI.Properties.Resources.Exclusive;
            this.btNoStandart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoStandart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNoStandart.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btNoStandart.Name = "btNoStandart";
            this.btNoStandart.Size = new System.Drawing.Size(65, 76);
            this.btNoStandart.Text = "Нестан...";
            this.btNoStandart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btNoStandart.ToolTipText = "Добавить в исходные данные нестандартные решения";
            this.btNoStandart.Click += new System.EventHandler(this.btNoStandart_Click);
            // 
            // btOptimizer
            // 
            this.btOptimizer.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btOptimizer.Checked = true;
            this.btOptimizer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btOptimizer.ForeColor = System.Drawing.Color.White;
            this.btOptimizer.Image = global::MelteRio.UI.Properties.Resources.Optimizer;
            this.btOptimizer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btOptimizer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOptimizer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btOptimizer.Name = "btOptimizer";
            this.btOptimizer.Size = new System.Drawing.Size(61, 76);
            this.btOptimizer.Text = "Оптим...";
            this.btOptimizer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btOptimizer.ToolTipText = "Визуальный оптимизатор";
            this.btOptimizer.Click += new System.EventHandler(this.btOptimizer_Click);
            // 
            // btSettings
            // 
            this.btSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fToolStripMenuItem1,
            this.fToolStripMenuItem3});
            this.btSettings.ForeColor = System.Drawing.Color.White;
            this.btSettings.Image = global::MelteRio.UI.Properties.Resources.Settings48;
            this.btSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btSettings.Name = "btSettings";
            this.btSettings.Size = new System.Drawing.Size(64, 76);
            this.btSettings.Text = "Max";
            this.btSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSettings.ToolTipText = "Применить настройки";
            this.btSettings.Click += new System.EventHandler(this.ToolStripSplitButton_Click);
            // 
            // fToolStripMenuItem1
            // 
            this.fToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.fToolStripMenuItem1.CheckOnClick = true;
            this.fToolStripMenuItem1.DefaultForeColore = System.Drawing.Color.White;
            this.fToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.fToolStripMenuItem1.Image = global::MelteRio.UI.Properties.Resources.Settings48;
            this.fToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fToolStripMenuItem1.Name = "fToolStripMenuItem1";
            this.fToolStripMenuItem1.Size = new System.Drawing.Size(131, 54);
            this.fToolStripMenuItem1.Text = "Min";
            // 
            // fToolStripMenuItem3
            // 
            this.fToolStripMenuItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.fToolStripMenuItem3.Checked = true;
            this.fToolStripMenuItem3.CheckOnClick = true;
            this.fToolStripMenuItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fToolStripMenuItem3.DefaultForeColore = System.Drawing.Color.White;
            this.fToolStripMenuItem3.ForeColor = System.Drawing.Color.White;
            this.fToolStripMenuItem3.Image = global::MelteRio.UI.Properties.Resources.Settings48;
            this.fToolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fToolStripMenuItem3.Name = "fToolStripMenuItem3";
            this.fToolStripMenuItem3.Size = new System.Drawing.Size(131, 54);
            this.fToolStripMenuItem3.Text = "Max";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // lbCalculatedCount
            // 
            this.lbCalculatedCount.BackColor = System.Drawing.Color.Transparent;
            this.lbCalculatedCount.Location = new System.Drawing.Point(688, 0);
            this.lbCalculatedCount.Name = "lbCalculatedCount";
            this.lbCalculatedCount.Size = new System.Drawing.Size(400, 20);
            this.lbCalculatedCount.TabIndex = 24;
            this.lbCalculatedCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cMenuSelect
            // 
            this.cMenuSelect.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cMenuSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiSelectAll,
            this.cmiClearAll});
            this.cMenuSelect.Name = "cMenuSelect";
            this.cMenuSelect.Size = new System.Drawing.Size(166, 48);
            // 
            // cmiSelectAll
            // 
            this.cmiSelectAll.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiSelectAll.Name = "cmiSelectAll";
            this.cmiSelectAll.Size = new System.Drawing.Size(165, 22);
            this.cmiSelectAll.Text = "Выбрать все";
            this.cmiSelectAll.Click += new System.EventHandler(this.cmiSelectAll_Click);
            // 
            // cmiClearAll
            // 
            this.cmiClearAll.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiClearAll.Name = "cmiClearAll";
            this.cmiClearAll.Size = new System.Drawing.Size(165, 22);
            this.cmiClearAll.Text = "Очистить выбор";
            this.cmiClearAll.Click += new System.EventHandler(this.cmiClearAll_Click);
            // 
            // pnResultsAndReportsMain
            // 
            this.pnResultsAndReportsMain.Controls.Add(this.ppcAllResultsAndAllError);
            this.pnResultsAndReportsMain.Controls.Add(this.splitterResultsAndReports);
            this.pnResultsAndReportsMain.Controls.Add(this.pnReportsMain);
            this.pnResultsAndReportsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResultsAndReportsMain.Location = new System.Drawing.Point(0, 0);
            this.pnResultsAndReportsMain.Name = "pnResultsAndReportsMain";
            this.pnResultsAndReportsMain.Size = new System.Drawing.Size(1099, 722);
            this.pnResultsAndReportsMain.TabIndex = 23;
            // 
            // ppcAllResultsAndAllError
            // 
            this.ppcAllResultsAndAllError.Controls.Add(this.pnNoActivated);
            this.ppcAllResultsAndAllError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcAllResultsAndAllError.Location = new System.Drawing.Point(0, 0);
            this.ppcAllResultsAndAllError.Name = "ppcAllResultsAndAllError";
            this.ppcAllResultsAndAllError.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnAllResultMain,
        this.pnInvalidateDataError,
        this.pnNoActivated};
            this.ppcAllResultsAndAllError.SelectedIndex = 2;
            this.ppcAllResultsAndAllError.SelectedPanel = this.pnNoActivated;
            this.ppcAllResultsAndAllError.Size = new System.Drawing.Size(1099, 419);
            this.ppcAllResultsAndAllError.TabIndex = 19;
            // 
            // pnNoActivated
            // 
            this.pnNoActivated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnNoActivated.Controls.Add(this.flowLayoutPanel1);
            this.pnNoActivated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoActivated.Location = new System.Drawing.Point(0, 0);
            this.pnNoActivated.Name = "pnNoActivated";
            this.pnNoActivated.Size = new System.Drawing.Size(1099, 419);
            this.pnNoActivated.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbActivatedHeader1);
            this.flowLayoutPanel1.Controls.Add(this.lbActivatedHeader2);
            this.flowLayoutPanel1.Controls.Add(this.lbNoInternet);
            this.flowLayoutPanel1.Controls.Add(this.lbRegisterComputer);
            this.flowLayoutPanel1.Controls.Add(this.lbActivationDemo);
            this.flowLayoutPanel1.Controls.Add(this.lbActivationWork);
            this.flowLayoutPanel1.Controls.Add(this.lbActivationVideo);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1099, 419);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // lbActivatedHeader1
            // 
            this.lbActivatedHeader1.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivatedHeader1, true);
            this.lbActivatedHeader1.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbActivatedHeader1.Location = new System.Drawing.Point(3, 3);
            this.lbActivatedHeader1.Margin = new System.Windows.Forms.Padding(3);
            this.lbActivatedHeader1.Name = "lbActivatedHeader1";
            this.lbActivatedHeader1.Size = new System.Drawing.Size(323, 18);
            this.lbActivatedHeader1.TabIndex = 17;
            this.lbActivatedHeader1.Text = "Попытка лицензирования была безуспешной.";
            // 
            // lbActivatedHeader2
            // 
            this.lbActivatedHeader2.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivatedHeader2, true);
            this.lbActivatedHeader2.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbActivatedHeader2.Location = new System.Drawing.Point(3, 27);
            this.lbActivatedHeader2.Margin = new System.Windows.Forms.Padding(3);
            this.lbActivatedHeader2.Name = "lbActivatedHeader2";
            this.lbActivatedHeader2.Size = new System.Drawing.Size(473, 18);
            this.lbActivatedHeader2.TabIndex = 20;
            this.lbActivatedHeader2.Text = "Для получения лицензии выполните одно из следующих действий:";
            // 
            // lbNoInternet
            // 
            this.lbNoInternet.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbNoInternet, true);
            this.lbNoInternet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbNoInternet.Location = new System.Drawing.Point(15, 51);
            this.lbNoInternet.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbNoInternet.Name = "lbNoInternet";
            this.lbNoInternet.Size = new System.Drawing.Size(598, 18);
            this.lbNoInternet.TabIndex = 21;
            this.lbNoInternet.Text = "Убедитесь, что соединение с интернетом установлено и перезапустите приложение";
            // 
            // lbRegisterComputer
            // 
            this.lbRegisterComputer.ActiveLinkColor = System.Drawing.Color.Lime;
            this.lbRegisterComputer.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbRegisterComputer, true);
            this.lbRegisterComputer.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbRegisterComputer.Location = new System.Drawing.Point(15, 75);
            this.lbRegisterComputer.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbRegisterComputer.Name = "lbRegisterComputer";
            this.lbRegisterComputer.Size = new System.Drawing.Size(528, 18);
            this.lbRegisterComputer.TabIndex = 22;
            this.lbRegisterComputer.TabStop = true;
            this.lbRegisterComputer.Text = "Добавьте компьютер в систему лицензирования в своем личном кабинете";
            this.lbRegisterComputer.VisitedLinkColor = System.Drawing.Color.Lime;
            this.lbRegisterComputer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbRegisterComputer_LinkClicked);
            // 
            // lbActivationDemo
            // 
            this.lbActivationDemo.ActiveLinkColor = System.Drawing.Color.Lime;
            this.lbActivationDemo.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivationDemo, true);
            this.lbActivationDemo.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbActivationDemo.Location = new System.Drawing.Point(15, 99);
            this.lbActivationDemo.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbActivationDemo.Name = "lbActivationDemo";
            this.lbActivationDemo.Size = new System.Drawing.Size(460, 18);
            this.lbActivationDemo.TabIndex = 16;
            this.lbActivationDemo.TabStop = true;
            this.lbActivationDemo.Text = "Активируйте демо-версию в своем личном кабинете (бесплатно)";
            this.lbActivationDemo.VisitedLinkColor = System.Drawing.Color.Lime;
            this.lbActivationDemo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbActivationDemo_LinkClicked);
            // 
            // lbActivationWork
            // 
            this.lbActivationWork.ActiveLinkColor = System.Drawing.Color.Lime;
            this.lbActivationWork.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivationWork, true);
            this.lbActivationWork.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbActivationWork.Location = new System.Drawing.Point(15, 123);
            this.lbActivationWork.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbActivationWork.Name = "lbActivationWork";
            this.lbActivationWork.Size = new System.Drawing.Size(475, 18);
            this.lbActivationWork.TabIndex = 18;
            this.lbActivationWork.TabStop = true;
            this.lbActivationWork.Text = "Приобретите лицензии и активируйте их в своем личном кабинете";
            this.lbActivationWork.VisitedLinkColor = System.Drawing.Color.Lime;
            this.lbActivationWork.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbActivationWork_LinkClicked);
            // 
            // lbActivationVideo
            // 
            this.lbActivationVideo.ActiveLinkColor = System.Drawing.Color.Lime;
            this.lbActivationVideo.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivationVideo, true);
            this.lbActivationVideo.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbActivationVideo.Location = new System.Drawing.Point(15, 147);
            this.lbActivationVideo.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbActivationVideo.Name = "lbActivationVideo";
            this.lbActivationVideo.Size = new System.Drawing.Size(364, 18);
            this.lbActivationVideo.TabIndex = 19;
            this.lbActivationVideo.TabStop = true;
            this.lbActivationVideo.Text = "Посмотрите видео-инструкцию по лицензированию";
            this.lbActivationVideo.VisitedLinkColor = System.Drawing.Color.Lime;
            this.lbActivationVideo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbActivationVideo_LinkClicked);
            // 
            // pnAllResultMain
            // 
            this.pnAllResultMain.Controls.Add(this.ppcResultAndError);
            this.pnAllResultMain.Controls.Add(this.splitterResultsAndTopResults);
            this.pnAllResultMain.Controls.Add(this.pnTopResultsAndErrorMain);
            this.pnAllResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAllResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnAllResultMain.Name = "pnAllResultMain";
            this.pnAllResultMain.Size = new System.Drawing.Size(1099, 469);
            this.pnAllResultMain.TabIndex = 0;
            // 
            // ppcResultAndError
            // 
            this.ppcResultAndError.Controls.Add(this.pnResultMain);
            this.ppcResultAndError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcResultAndError.Location = new System.Drawing.Point(0, 0);
            this.ppcResultAndError.Name = "ppcResultAndError";
            this.ppcResultAndError.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnResultMain,
        this.pnNoResult};
            this.ppcResultAndError.SelectedIndex = 0;
            this.ppcResultAndError.SelectedPanel = this.pnResultMain;
            this.ppcResultAndError.Size = new System.Drawing.Size(1099, 315);
            this.ppcResultAndError.TabIndex = 20;
            // 
            // pnResultMain
            // 
            this.pnResultMain.BackColor = System.Drawing.Color.Transparent;
            this.pnResultMain.Controls.Add(this.pnAngleResult);
            this.pnResultMain.Controls.Add(this.splitterResultZone1);
            this.pnResultMain.Controls.Add(this.pnNormResult);
            this.pnResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnResultMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnResultMain.Name = "pnResultMain";
            this.pnResultMain.Size = new System.Drawing.Size(1099, 315);
            this.pnResultMain.TabIndex = 25;
            // 
            // pnAngleResult
            // 
            this.pnAngleResult.Controls.Add(this.dgvResult2);
            this.pnAngleResult.Controls.Add(this.lbAngleAreaDgvHeader);
            this.pnAngleResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAngleResult.Location = new System.Drawing.Point(503, 0);
            this.pnAngleResult.Margin = new System.Windows.Forms.Padding(0);
            this.pnAngleResult.Name = "pnAngleResult";
            this.pnAngleResult.Size = new System.Drawing.Size(596, 315);
            this.pnAngleResult.TabIndex = 23;
            // 
            // lbAngleAreaDgvHeader
            // 
            this.lbAngleAreaDgvHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(214)))), ((int)(((byte)(89)))));
            this.lbAngleAreaDgvHeader.BorderColor = System.Drawing.Color.Black;
            this.lbAngleAreaDgvHeader.Checked = false;
            this.lbAngleAreaDgvHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAngleAreaDgvHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAngleAreaDgvHeader.Image = null;
            this.lbAngleAreaDgvHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAngleAreaDgvHeader.InnerButtonVisible = false;
            this.lbAngleAreaDgvHeader.IsButton = false;
            this.lbAngleAreaDgvHeader.IsProgressive = false;
            this.lbAngleAreaDgvHeader.Location = new System.Drawing.Point(0, 0);
            this.lbAngleAreaDgvHeader.Name = "lbAngleAreaDgvHeader";
            this.lbAngleAreaDgvHeader.OpeningControls = null;
            this.lbAngleAreaDgvHeader.Size = new System.Drawing.Size(596, 23);
            this.lbAngleAreaDgvHeader.TabIndex = 17;
            this.lbAngleAreaDgvHeader.Text = "Угловая зона";
            this.lbAngleAreaDgvHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterResultZone1
            // 
            this.splitterResultZone1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.splitterResultZone1.Location = new System.Drawing.Point(500, 0);
            this.splitterResultZone1.MinExtra = 100;
            this.splitterResultZone1.MinSize = 100;
            this.splitterResultZone1.Name = "splitterResultZone1";
            this.splitterResultZone1.Size = new System.Drawing.Size(3, 315);
            this.splitterResultZone1.TabIndex = 19;
            this.splitterResultZone1.TabStop = false;
            this.splitterResultZone1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterResultZone1_SplitterMoved);
            this.splitterResultZone1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.splitterResultZone1_MouseDoubleClick);
            // 
            // pnNormResult
            // 
            this.pnNormResult.Controls.Add(this.dgvResult1);
            this.pnNormResult.Controls.Add(this.lbNormalAreaDgvHeader);
            this.pnNormResult.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnNormResult.Location = new System.Drawing.Point(0, 0);
            this.pnNormResult.Margin = new System.Windows.Forms.Padding(0);
            this.pnNormResult.Name = "pnNormResult";
            this.pnNormResult.Size = new System.Drawing.Size(500, 315);
            this.pnNormResult.TabIndex = 22;
            // 
            // dgvResult1
            // 
            this.dgvResult1.AllowUserToAddRows = false;
            this.dgvResult1.AllowUserToDeleteRows = false;
            this.dgvResult1.AllowUserToResizeColumns = false;
            this.dgvResult1.AllowUserToResizeRows = false;
            this.dgvResult1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvResult1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvResult1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvResult1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvResult1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column18,
            this.Column19,
            this.Column20,
            this.colHProfileSchemaNorm,
            this.colR1Norm,
            this.colR1WindNorm,
            this.colR2Norm,
            this.colR2WindNorm,
            this.colVProfileStressNorm,
            this.colVProfileDeflectNorm,
            this.colDeflectVProfileConsoleNorm,
            this.colHProfile1,
            this.Column24,
            this.colBracket2Norm,
            this.colPriceNorm,
            this.colProjectEasyNorm});
            this.dgvResult1.ContextMenuStrip = this.cMenuSchema;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvResult1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvResult1.GridColor = System.Drawing.Color.Black;
            this.dgvResult1.Location = new System.Drawing.Point(0, 23);
            this.dgvResult1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvResult1.MultiSelect = false;
            this.dgvResult1.Name = "dgvResult1";
            this.dgvResult1.ReadOnly = true;
            this.dgvResult1.RowHeadersVisible = false;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult1.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvResult1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult1.Size = new System.Drawing.Size(500, 292);
            this.dgvResult1.TabIndex = 17;
            this.dgvResult1.VirtualMode = true;
            this.dgvResult1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResult_ColumnHeaderMouseClick);
            this.dgvResult1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvResult1_Scroll);
            this.dgvResult1.DragLeave += new System.EventHandler(this.dgvResultOrReport_DragLeave);
            this.dgvResult1.DoubleClick += new System.EventHandler(this.dgvResult1_DoubleClick);
            this.dgvResult1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvResult1_MouseDown);
            this.dgvResult1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseMove);
            this.dgvResult1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // Column18
            // 
            this.Column18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column18.HeaderText = "L";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column18.ToolTipText = "Длина вертикальной направляющей, м";
            // 
            // Column19
            // 
            this.Column19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column19.HeaderText = "Схема ВП";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column19.ToolTipText = "Схема вертикального профиля";
            // 
            // Column20
            // 
            this.Column20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column20.HeaderText = "Схема балки";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column20.ToolTipText = "Схема балки";
            // 
            // colHProfileSchemaNorm
            // 
            this.colHProfileSchemaNorm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHProfileSchemaNorm.HeaderText = "Схема ГП";
            this.colHProfileSchemaNorm.Name = "colHProfileSchemaNorm";
            this.colHProfileSchemaNorm.ReadOnly = true;
            this.colHProfileSchemaNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfileSchemaNorm.ToolTipText = "Схема горизонтального профиля";
            // 
            // colR1Norm
            // 
            this.colR1Norm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR1Norm.HeaderText = "Nа1";
            this.colR1Norm.Name = "colR1Norm";
            this.colR1Norm.ReadOnly = true;
            this.colR1Norm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1Norm.ToolTipText = "Вырывающее усилие анкера главного кронштейна, кН";
            // 
            // colR1WindNorm
            // 
            this.colR1WindNorm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR1WindNorm.HeaderText = "Nа1в";
            this.colR1WindNorm.Name = "colR1WindNorm";
            this.colR1WindNorm.ReadOnly = true;
            this.colR1WindNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1WindNorm.ToolTipText = "Вырывающее усилие ветрового анкера главного кронштейна, кН";
            // 
            // colR2Norm
            // 
            this.colR2Norm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR2Norm.HeaderText = "Na2";
            this.colR2Norm.Name = "colR2Norm";
            this.colR2Norm.ReadOnly = true;
            this.colR2Norm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2Norm.ToolTipText = "Вырывающее усилие анкера второстепенного кронштейна, кН";
            // 
            // colR2WindNorm
            // 
            this.colR2WindNorm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR2WindNorm.HeaderText = "Nа2в";
            this.colR2WindNorm.Name = "colR2WindNorm";
            this.colR2WindNorm.ReadOnly = true;
            this.colR2WindNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2WindNorm.ToolTipText = "Вырывающее усилие ветрового анкера второстепенного кронштейна, кН";
            // 
            // colVProfileStressNorm
            // 
            this.colVProfileStressNorm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colVProfileStressNorm.HeaderText = "σВП";
            this.colVProfileStressNorm.Name = "colVProfileStressNorm";
            this.colVProfileStressNorm.ReadOnly = true;
            this.colVProfileStressNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileStressNorm.ToolTipText = "Напряжение вертикального профиля в процентах от допустимого";
            // 
            // colVProfileDeflectNorm
            // 
            this.colVProfileDeflectNorm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colVProfileDeflectNorm.HeaderText = "fВП";
            this.colVProfileDeflectNorm.Name = "colVProfileDeflectNorm";
            this.colVProfileDeflectNorm.ReadOnly = true;
            this.colVProfileDeflectNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileDeflectNorm.ToolTipText = "Прогиб пролета вертикального профиля в процентах от допустимого";
            // 
            // colDeflectVProfileConsoleNorm
            // 
            this.colDeflectVProfileConsoleNorm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDeflectVProfileConsoleNorm.HeaderText = "fВПк";
            this.colDeflectVProfileConsoleNorm.Name = "colDeflectVProfileConsoleNorm";
            this.colDeflectVProfileConsoleNorm.ReadOnly = true;
            this.colDeflectVProfileConsoleNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectVProfileConsoleNorm.ToolTipText = "Прогиб консоли вертикального профиля в процентах от допустимого";
            // 
            // colHProfile1
            // 
            this.colHProfile1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHProfile1.HeaderText = "ГП";
            this.colHProfile1.Name = "colHProfile1";
            this.colHProfile1.ReadOnly = true;
            this.colHProfile1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfile1.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            // 
            // Column24
            // 
            this.Column24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column24.HeaderText = "К1";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column24.ToolTipText = "Напряжение главного кронштейна в процентах от допустимого";
            // 
            // colBracket2Norm
            // 
            this.colBracket2Norm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colBracket2Norm.HeaderText = "К2";
            this.colBracket2Norm.Name = "colBracket2Norm";
            this.colBracket2Norm.ReadOnly = true;
            this.colBracket2Norm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket2Norm.ToolTipText = "Напряжение второстепенного кронштейна в процентах от допустимого";
            // 
            // colPriceNorm
            // 
            this.colPriceNorm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPriceNorm.HeaderText = "Цена";
            this.colPriceNorm.Name = "colPriceNorm";
            this.colPriceNorm.ReadOnly = true;
            this.colPriceNorm.ToolTipText = "Условная цена глухого участка";
            // 
            // colProjectEasyNorm
            // 
            this.colProjectEasyNorm.HeaderText = "ПК";
            this.colProjectEasyNorm.Name = "colProjectEasyNorm";
            this.colProjectEasyNorm.ReadOnly = true;
            this.colProjectEasyNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colProjectEasyNorm.ToolTipText = "Плотность кронштейнов, шт/м²";
            this.colProjectEasyNorm.Width = 56;
            // 
            // lbNormalAreaDgvHeader
            // 
            this.lbNormalAreaDgvHeader.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbNormalAreaDgvHeader.BorderColor = System.Drawing.Color.Black;
            this.lbNormalAreaDgvHeader.Checked = false;
            this.lbNormalAreaDgvHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNormalAreaDgvHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNormalAreaDgvHeader.Image = null;
            this.lbNormalAreaDgvHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNormalAreaDgvHeader.InnerButtonVisible = false;
            this.lbNormalAreaDgvHeader.IsButton = false;
            this.lbNormalAreaDgvHeader.IsProgressive = false;
            this.lbNormalAreaDgvHeader.Location = new System.Drawing.Point(0, 0);
            this.lbNormalAreaDgvHeader.Name = "lbNormalAreaDgvHeader";
            this.lbNormalAreaDgvHeader.OpeningControls = null;
            this.lbNormalAreaDgvHeader.Size = new System.Drawing.Size(500, 23);
            this.lbNormalAreaDgvHeader.TabIndex = 16;
            this.lbNormalAreaDgvHeader.Text = "Рядовая зона";
            this.lbNormalAreaDgvHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnNoResult
            // 
            this.pnNoResult.Controls.Add(this.flowLayoutPanel2);
            this.pnNoResult.Controls.Add(this.pnInNoResult);
            this.pnNoResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoResult.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.pnNoResult.Location = new System.Drawing.Point(0, 0);
            this.pnNoResult.Name = "pnNoResult";
            this.pnNoResult.Size = new System.Drawing.Size(1099, 315);
            this.pnNoResult.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultTitle);
            this.flowLayoutPanel2.Controls.Add(this.label3);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultText1);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultHProfile);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultHProfileLink);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultBySNiP);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultBySNiPLink);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultOptimizer);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultOptimizerLink);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultNoStandart);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultNoStandartLink);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultCalcSettings1);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultCalcSettings2);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultCalcSettings3);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultCalcSettings20);
            this.flowLayoutPanel2.Controls.Add(this.lbNoResultCalcSettingsLink);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
        }
	}
}
