using StatUs.BL.Kronsht;
using StatUs.BL.PerekrUz;
using StatUs.BL.PerekrUz.JackType;
using StatUs.BL.PerForms;
using StatUs.BL.Profile;
using StatUs.BL.Ptk;
using StatUs.BL.Sam;
using StatUs.BL.Schemas;
using StatUs.BL.Windows.Character;
using StatUs.Common;
using StatUs.Common.LNC;
using StatUs.Common.Logging;
using StatUs.Common.Math;
using StatUs.Common.Math.BarOrProfile.Characters;
using StatUs.Data;
using StatUs.Data.UnitsLibraries;
using StatUs.UI.Controls.Classes;
using StatUs.UI.Controls.Classes.Selector;
using StatUs.UI.Controls.InputData.BasePanels;
using StatUs.UI.Controls.InputData.UserEdit;
using StatUs.UI.WindowAPI;
using StatUs.UI.WindowAPI.Content.ExpGraph;
using StatUs.UI.WindowAPI.ResourcesConsole;
using StatUs.UI.WindowAPI.ResourcesConsole.ResComponent;
using StatUs.UI.WindowAPI.SystemBaseWindow;
using StatUs.UI.WindowAPI.Tables;
using StatUs.UI.WindowAPI.Tables.TableCattonCalc;
using StatUs.UI.WindowAPI.Tables.TableCattonCalc.Restrictions;
using StatUs.UI.WindowAPI.Tables.TableConcentratedLoad;
using StatUs.UI.WindowAPI.Tables.TableGlazingBeads;
using StatUs.UI.WindowAPI.Tables.TableGlazingBeads.Restrictions;
using StatUs.UI.WindowAPI.Tables.TablePerimeterLoads;
using StatUs.UI.WindowAPI.Tables.TablePerimeterLoads.Restrictions;
using StatUs.UI.WindowAPI.Tables.TableTemperature;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using SourceGrid2;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.Conditions;

namespace StatUs.UI.Controls.InputData
{
    public partial class InputDataPanel
    {
        /// <summary>
        /// Decimal arrays are {lo, mid, hi, flags}, with the scale in bits 16–23 of flags, so
        /// {1,0,0,65536} is 0.1 and {15,0,0,65536} is 1.5. Both anchor buttons share
        /// btAnker_EditClick, so that handler must tell them apart by sender. Span counts run 1 to
        /// 10.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.nudHProfiles2SpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudHProfiles2SpanCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudHProfiles2SpanCount.MeasureUnit = "пр";
            this.nudHProfiles2SpanCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHProfiles2SpanCount.Name = "nudHProfiles2SpanCount";
            this.nudHProfiles2SpanCount.Size = new System.Drawing.Size(123, 23);
            this.nudHProfiles2SpanCount.TabIndex = 1320;
            this.nudHProfiles2SpanCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHProfiles2SpanCount.ToolTipText = "";
            this.nudHProfiles2SpanCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHProfiles2SpanCount.ValueChanged += new System.EventHandler(this.nudHProfiles2SpanCount_ValueChanged);
            this.lbHProfile2SpanCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHProfile2SpanCount.BorderColor = System.Drawing.Color.Black;
            this.lbHProfile2SpanCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHProfile2SpanCount.Checked = false;
            this.lbHProfile2SpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHProfile2SpanCount.EditButtonVisible = false;
            this.lbHProfile2SpanCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHProfile2SpanCount.Image = null;
            this.lbHProfile2SpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHProfile2SpanCount.IsButton = false;
            this.lbHProfile2SpanCount.IsProgressive = false;
            this.lbHProfile2SpanCount.Location = new System.Drawing.Point(10, 3676);
            this.lbHProfile2SpanCount.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbHProfile2SpanCount.Name = "lbHProfile2SpanCount";
            this.lbHProfile2SpanCount.OpeningControls = null;
            this.lbHProfile2SpanCount.Size = new System.Drawing.Size(113, 23);
            this.lbHProfile2SpanCount.TabIndex = 1141;
            this.lbHProfile2SpanCount.TabStop = false;
            this.lbHProfile2SpanCount.Text = "Кол-во пролётов гор.пр.";
            this.lbHProfile2SpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHProfile2SpanCount.ToolTipText = "Количество пролётов горизонтального профиля";
            this.btHProfile1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(157)))), ((int)(((byte)(99)))));
            this.btHProfile1.BorderColor = System.Drawing.Color.Black;
            this.btHProfile1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfile1.Checked = false;
            this.btHProfile1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHProfile1.EditButtonVisible = false;
            this.btHProfile1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHProfile1.Image = null;
            this.btHProfile1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile1.IsProgressive = false;
            this.btHProfile1.Location = new System.Drawing.Point(0, 1196);
            this.btHProfile1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHProfile1.Name = "btHProfile1";
            this.btHProfile1.OpeningControls = null;
            this.btHProfile1.OpenOnClick = true;
            this.btHProfile1.Size = new System.Drawing.Size(123, 24);
            this.btHProfile1.TabIndex = 18;
            this.btHProfile1.TabStop = false;
            this.btHProfile1.Text = "Горизонтальный профиль";
            this.btHProfile1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile1.ToolTipText = "";
            this.nudHProfiles1SpanCount.BackColor = System.Drawing.SystemColors.Control;
            this.nudHProfiles1SpanCount.DecimalPlacesMax = 0;
            this.nudHProfiles1SpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudHProfiles1SpanCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudHProfiles1SpanCount.InterceptArrowKeys = false;
            this.nudHProfiles1SpanCount.Location = new System.Drawing.Point(124, 3456);
            this.nudHProfiles1SpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudHProfiles1SpanCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudHProfiles1SpanCount.MeasureUnit = "пр";
            this.nudHProfiles1SpanCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHProfiles1SpanCount.Name = "nudHProfiles1SpanCount";
            this.nudHProfiles1SpanCount.Size = new System.Drawing.Size(123, 23);
            this.nudHProfiles1SpanCount.TabIndex = 1280;
            this.nudHProfiles1SpanCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHProfiles1SpanCount.ToolTipText = "";
            this.nudHProfiles1SpanCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHProfiles1SpanCount.ValueChanged += new System.EventHandler(this.nudHProfiles1SpanCount_ValueChanged);
            this.btHBracketsSchema1.BackColor = System.Drawing.Color.DarkGray;
            this.btHBracketsSchema1.BorderColor = System.Drawing.Color.Black;
            this.btHBracketsSchema1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHBracketsSchema1.Checked = false;
            this.btHBracketsSchema1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHBracketsSchema1.EditButtonVisible = false;
            this.btHBracketsSchema1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHBracketsSchema1.Image = null;
            this.btHBracketsSchema1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHBracketsSchema1.IsProgressive = false;
            this.btHBracketsSchema1.Location = new System.Drawing.Point(0, 3432);
            this.btHBracketsSchema1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHBracketsSchema1.Name = "btHBracketsSchema1";
            this.btHBracketsSchema1.OpeningControls = null;
            this.btHBracketsSchema1.OpenOnClick = true;
            this.btHBracketsSchema1.Size = new System.Drawing.Size(123, 23);
            this.btHBracketsSchema1.TabIndex = 18;
            this.btHBracketsSchema1.TabStop = false;
            this.btHBracketsSchema1.Text = "Схема кронштейнов гор";
            this.btHBracketsSchema1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHBracketsSchema1.ToolTipText = "";
            this.btBracket2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btBracket2.BorderColor = System.Drawing.Color.Black;
            this.btBracket2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBracket2.Checked = false;
            this.btBracket2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btBracket2.EditButtonVisible = false;
            this.btBracket2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btBracket2.Image = null;
            this.btBracket2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracket2.IsProgressive = false;
            this.btBracket2.Location = new System.Drawing.Point(0, 3504);
            this.btBracket2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btBracket2.Name = "btBracket2";
            this.btBracket2.OpeningControls = null;
            this.btBracket2.OpenOnClick = true;
            this.btBracket2.Size = new System.Drawing.Size(123, 24);
            this.btBracket2.TabIndex = 0;
            this.btBracket2.TabStop = false;
            this.btBracket2.Text = "Опорный кронштейн";
            this.btBracket2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracket2.ToolTipText = "";
            this.btBracket1.BackColor = System.Drawing.Color.DarkGray;
            this.btBracket1.BorderColor = System.Drawing.Color.Black;
            this.btBracket1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBracket1.Checked = false;
            this.btBracket1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btBracket1.EditButtonVisible = false;
            this.btBracket1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btBracket1.Image = null;
            this.btBracket1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracket1.IsProgressive = false;
            this.btBracket1.Location = new System.Drawing.Point(0, 3284);
            this.btBracket1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btBracket1.Name = "btBracket1";
            this.btBracket1.OpeningControls = null;
            this.btBracket1.OpenOnClick = true;
            this.btBracket1.Size = new System.Drawing.Size(123, 24);
            this.btBracket1.TabIndex = 0;
            this.btBracket1.TabStop = false;
            this.btBracket1.Text = "Несущий кронштейн";
            this.btBracket1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracket1.ToolTipText = "";
            this.btLengthsVProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.btLengthsVProfiles.BorderColor = System.Drawing.Color.Black;
            this.btLengthsVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btLengthsVProfiles.Checked = false;
            this.btLengthsVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btLengthsVProfiles.EditButtonVisible = false;
            this.btLengthsVProfiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLengthsVProfiles.Image = null;
            this.btLengthsVProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthsVProfiles.IsButton = false;
            this.btLengthsVProfiles.IsProgressive = false;
            this.btLengthsVProfiles.Location = new System.Drawing.Point(0, 2820);
            this.btLengthsVProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btLengthsVProfiles.Name = "btLengthsVProfiles";
            this.btLengthsVProfiles.OpeningControls = null;
            this.btLengthsVProfiles.Size = new System.Drawing.Size(123, 23);
            this.btLengthsVProfiles.TabIndex = 0;
            this.btLengthsVProfiles.TabStop = false;
            this.btLengthsVProfiles.Text = "Длина профиля, м";
            this.btLengthsVProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthsVProfiles.ToolTipText = "";
            this.btLengthsVProfiles.EditClick += new System.EventHandler(this.btLengthsVProfiles_EditClick);
            this.btAnker2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.btAnker2.BorderColor = System.Drawing.Color.Black;
            this.btAnker2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker2.Checked = false;
            this.pnMain.SetColumnSpan(this.btAnker2, 2);
            this.btAnker2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker2.EditButtonVisible = false;
            this.btAnker2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker2.HasEditButton = true;
            this.btAnker2.Image = null;
            this.btAnker2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker2.IsProgressive = false;
            this.btAnker2.Location = new System.Drawing.Point(0, 2495);
            this.btAnker2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnker2.Name = "btAnker2";
            this.btAnker2.OpeningControls = null;
            this.btAnker2.OpenOnClick = true;
            this.btAnker2.Size = new System.Drawing.Size(247, 23);
            this.btAnker2.TabIndex = 0;
            this.btAnker2.TabStop = false;
            this.btAnker2.Text = "Анкер опорного кронштейна (Заполнение)";
            this.btAnker2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker2.ToolTipText = "";
            this.btAnker2.EditClick += new System.EventHandler(this.btAnker_EditClick);
            this.btAnker1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btAnker1.BorderColor = System.Drawing.Color.Black;
            this.btAnker1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker1.Checked = false;
            this.pnMain.SetColumnSpan(this.btAnker1, 2);
            this.btAnker1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker1.EditButtonVisible = false;
            this.btAnker1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker1.HasEditButton = true;
            this.btAnker1.Image = null;
            this.btAnker1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker1.IsProgressive = false;
            this.btAnker1.Location = new System.Drawing.Point(0, 2170);
            this.btAnker1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnker1.Name = "btAnker1";
            this.btAnker1.OpeningControls = null;
            this.btAnker1.OpenOnClick = true;
            this.btAnker1.Size = new System.Drawing.Size(247, 23);
            this.btAnker1.TabIndex = 0;
            this.btAnker1.TabStop = false;
            this.btAnker1.Text = "Анкер несущего кронштейна (Перекрытия)";
            this.btAnker1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker1.ToolTipText = "";
            this.btAnker1.EditClick += new System.EventHandler(this.btAnker_EditClick);
            this.nudDistWallToFacing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(221)))));
            this.nudDistWallToFacing.DecimalPlacesMax = 3;
            this.nudDistWallToFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudDistWallToFacing.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDistWallToFacing.InterceptArrowKeys = false;
            this.nudDistWallToFacing.Location = new System.Drawing.Point(124, 2098);
            this.nudDistWallToFacing.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudDistWallToFacing.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudDistWallToFacing.MeasureUnit = "м";
            this.nudDistWallToFacing.Name = "nudDistWallToFacing";
            this.nudDistWallToFacing.Size = new System.Drawing.Size(123, 23);
            this.nudDistWallToFacing.TabIndex = 1090;
            this.nudDistWallToFacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDistWallToFacing.ToolTipText = "";
            this.nudDistWallToFacing.ValueChanged += new System.EventHandler(this.nudLever_ValueChanged);
            this.nudStepVProfile.DecimalPlacesMax = 3;
            this.nudStepVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepVProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudStepVProfile.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepVProfile.InterceptArrowKeys = false;
            this.nudStepVProfile.Location = new System.Drawing.Point(124, 1172);
            this.nudStepVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepVProfile.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepVProfile.MeasureUnit = "м";
            this.nudStepVProfile.Name = "nudStepVProfile";
            this.nudStepVProfile.Size = new System.Drawing.Size(123, 23);
            this.nudStepVProfile.TabIndex = 1040;
            this.nudStepVProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepVProfile.ToolTipText = "";
            this.nudStepVProfile.ValueChanged += new System.EventHandler(this.nudStepVProfile_ValueChanged);
            this.lbDistWallToFacing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbDistWallToFacing.BorderColor = System.Drawing.Color.Black;
            this.lbDistWallToFacing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbDistWallToFacing.Checked = false;
            this.lbDistWallToFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistWallToFacing.EditButtonVisible = false;
            this.lbDistWallToFacing.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDistWallToFacing.Image = null;
            this.lbDistWallToFacing.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistWallToFacing.IsButton = false;
            this.lbDistWallToFacing.IsProgressive = false;
            this.lbDistWallToFacing.Location = new System.Drawing.Point(0, 2098);
            this.lbDistWallToFacing.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbDistWallToFacing.Name = "lbDistWallToFacing";
            this.lbDistWallToFacing.OpeningControls = null;
            this.lbDistWallToFacing.Size = new System.Drawing.Size(123, 23);
            this.lbDistWallToFacing.TabIndex = 0;
            this.lbDistWallToFacing.TabStop = false;
            this.lbDistWallToFacing.Text = "Вылет";
            this.lbDistWallToFacing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistWallToFacing.ToolTipText = "";
            this.nudWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(170)))));
            this.nudWeight.DecimalPlacesMax = 1;
            this.nudWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeight.InterceptArrowKeys = false;
            this.nudWeight.Location = new System.Drawing.Point(124, 1927);
            this.nudWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWeight.MeasureUnit = "кг/м²";
            this.nudWeight.Name = "nudWeight";
            this.nudWeight.Size = new System.Drawing.Size(123, 23);
            this.nudWeight.TabIndex = 1080;
            this.nudWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeight.ToolTipText = "";
            this.nudWeight.ValueChanged += new System.EventHandler(this.nudWeight_ValueChanged);
            this.nudHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(194)))), ((int)(((byte)(220)))));
            this.nudHeight.DecimalPlacesMax = 1;
            this.nudHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudHeight.InterceptArrowKeys = false;
            this.nudHeight.Location = new System.Drawing.Point(124, 1782);
            this.nudHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudHeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudHeight.MeasureUnit = "м";
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(123, 23);
            this.nudHeight.TabIndex = 1070;
            this.nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeight.ToolTipText = "";
            this.nudHeight.ValueChanged += new System.EventHandler(this.nudHeightUsed_ValueChanged);
            this.nudHeight.Validating += new System.ComponentModel.CancelEventHandler(this.nudHeight_Validating);
            this.lbHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.lbHeight.BorderColor = System.Drawing.Color.Black;
            this.lbHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeight.Checked = false;
            this.lbHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeight.EditButtonVisible = false;
            this.lbHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeight.Image = null;
            this.lbHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeight.IsButton = false;
            this.lbHeight.IsProgressive = false;
            this.lbHeight.Location = new System.Drawing.Point(10, 1782);
            this.lbHeight.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.OpeningControls = null;
            this.lbHeight.Size = new System.Drawing.Size(113, 23);
            this.lbHeight.TabIndex = 0;
            this.lbHeight.TabStop = false;
            this.lbHeight.Text = "Высота применения";
            this.lbHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeight.ToolTipText = "Высота верхней отметки схемы над уровнем земли";
            this.lbWindLand.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindLand.BorderColor = System.Drawing.Color.Black;
            this.lbWindLand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindLand.Checked = false;
            this.lbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindLand.EditButtonVisible = false;
            this.lbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindLand.Image = null;
            this.lbWindLand.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindLand.IsButton = false;
            this.lbWindLand.IsProgressive = false;
            this.lbWindLand.Location = new System.Drawing.Point(10, 1565);
            this.lbWindLand.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWindLand.Name = "lbWindLand";
            this.lbWindLand.OpeningControls = null;
            this.lbWindLand.Size = new System.Drawing.Size(113, 24);
            this.lbWindLand.TabIndex = 0;
            this.lbWindLand.TabStop = false;
            this.lbWindLand.Text = "Тип местности";
            this.lbWindLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindLand.ToolTipText = "";
            this.cbWindDistrict.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWindDistrict.FormattingEnabled = true;
            this.cbWindDistrict.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindDistrict.Items.AddRange(new object[] {
            "Ia",
            "I",
            "II",
            "III",
            "IV",
            "V",
            "VI",
            "VII"});
            this.cbWindDistrict.Location = new System.Drawing.Point(124, 1540);
            this.cbWindDistrict.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWindDistrict.Name = "cbWindDistrict";
            this.cbWindDistrict.Size = new System.Drawing.Size(123, 24);
            this.cbWindDistrict.TabIndex = 1059;
            this.cbWindDistrict.SelectedIndexChanged += new System.EventHandler(this.cbWindDistrict_SelectedIndexChanged);
            this.lbWindDistrict.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDistrict.BorderColor = System.Drawing.Color.Black;
            this.lbWindDistrict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDistrict.Checked = false;
            this.lbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDistrict.EditButtonVisible = false;
            this.lbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDistrict.Image = null;
            this.lbWindDistrict.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindDistrict.IsButton = false;
            this.lbWindDistrict.IsProgressive = false;
            this.lbWindDistrict.Location = new System.Drawing.Point(10, 1540);
            this.lbWindDistrict.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWindDistrict.Name = "lbWindDistrict";
            this.lbWindDistrict.OpeningControls = null;
            this.lbWindDistrict.Size = new System.Drawing.Size(113, 24);
            this.lbWindDistrict.TabIndex = 0;
            this.lbWindDistrict.TabStop = false;
            this.lbWindDistrict.Text = "Ветровой район";
            this.lbWindDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDistrict.ToolTipText = "";
            this.lbWindMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.lbWindMain.BorderColor = System.Drawing.Color.Black;
            this.lbWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindMain.Checked = false;
            this.lbWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindMain.EditButtonVisible = false;
            this.lbWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindMain.Image = null;
            this.lbWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindMain.IsButton = false;
            this.lbWindMain.IsProgressive = false;
            this.lbWindMain.Location = new System.Drawing.Point(124, 1516);
            this.lbWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindMain.Name = "lbWindMain";
            this.lbWindMain.OpeningControls = null;
            this.lbWindMain.Size = new System.Drawing.Size(123, 23);
            this.lbWindMain.TabIndex = 20;
            this.lbWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindMain.ToolTipText = "";
            this.btWindMain.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btWindMain.BorderColor = System.Drawing.Color.Black;
            this.btWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWindMain.Checked = false;
            this.btWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.btWindMain.EditButtonVisible = false;
            this.btWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btWindMain.Image = null;
            this.btWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWindMain.IsProgressive = false;
            this.btWindMain.Location = new System.Drawing.Point(0, 1516);
            this.btWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btWindMain.Name = "btWindMain";
            this.btWindMain.OpeningControls = null;
            this.btWindMain.OpenOnClick = true;
            this.btWindMain.Size = new System.Drawing.Size(123, 23);
            this.btWindMain.TabIndex = 0;
            this.btWindMain.TabStop = false;
            this.btWindMain.Text = "Ветровая нагрузка";
            this.btWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWindMain.ToolTipText = "";
            this.nudResponsibility.DecimalPlacesMax = 3;
            this.nudResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudResponsibility.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudResponsibility.InterceptArrowKeys = false;
            this.nudResponsibility.Location = new System.Drawing.Point(124, 1025);
            this.nudResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudResponsibility.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudResponsibility.MeasureUnit = null;
            this.nudResponsibility.Name = "nudResponsibility";
            this.nudResponsibility.Size = new System.Drawing.Size(123, 23);
            this.nudResponsibility.TabIndex = 1030;
            this.nudResponsibility.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudResponsibility.ToolTipText = "";
            this.nudResponsibility.ValueChanged += new System.EventHandler(this.nudResponsibility_ValueChanged);
            this.btResponsibility.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btResponsibility.BorderColor = System.Drawing.Color.Black;
            this.btResponsibility.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btResponsibility.Checked = false;
            this.btResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
            this.btResponsibility.EditButtonVisible = false;
            this.btResponsibility.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btResponsibility.Image = null;
            this.btResponsibility.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btResponsibility.IsProgressive = false;
            this.btResponsibility.Location = new System.Drawing.Point(0, 1025);
            this.btResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btResponsibility.Name = "btResponsibility";
            this.btResponsibility.OpeningControls = null;
            this.btResponsibility.OpenOnClick = true;
            this.btResponsibility.Size = new System.Drawing.Size(123, 23);
            this.btResponsibility.TabIndex = 0;
            this.btResponsibility.TabStop = false;
            this.btResponsibility.Text = "Ответственность";
            this.btResponsibility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btResponsibility.ToolTipText = "";
            this.nudKner.DecimalPlacesMax = 3;
            this.nudKner.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudKner.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKner.InterceptArrowKeys = false;
            this.nudKner.Location = new System.Drawing.Point(124, 588);
            this.nudKner.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudKner.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudKner.MeasureUnit = null;
            this.nudKner.Name = "nudKner";
            this.nudKner.Size = new System.Drawing.Size(123, 23);
            this.nudKner.TabIndex = 1020;
            this.nudKner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudKner.ToolTipText = "";
            this.nudKner.ValueChanged += new System.EventHandler(this.nudKner_ValueChanged);
            this.btKner.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btKner.BorderColor = System.Drawing.Color.Black;
            this.btKner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btKner.Checked = false;
            this.btKner.Dock = System.Windows.Forms.DockStyle.Top;
            this.btKner.EditButtonVisible = false;
            this.btKner.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btKner.Image = null;
            this.btKner.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btKner.IsProgressive = false;
            this.btKner.Location = new System.Drawing.Point(0, 588);
            this.btKner.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btKner.Name = "btKner";
            this.btKner.OpeningControls = null;
            this.btKner.OpenOnClick = true;
            this.btKner.Size = new System.Drawing.Size(123, 23);
            this.btKner.TabIndex = 0;
            this.btKner.TabStop = false;
            this.btKner.Text = "Кнер";
            this.btKner.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btKner.ToolTipText = "";
            this.cbVProfile.BackColor = System.Drawing.Color.White;
            this.cbVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbVProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbVProfile.FormattingEnabled = true;
            this.cbVProfile.FrontColor = System.Drawing.Color.White;
            this.cbVProfile.Location = new System.Drawing.Point(124, 292);
            this.cbVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbVProfile.Name = "cbVProfile";
            this.cbVProfile.Size = new System.Drawing.Size(123, 24);
            this.cbVProfile.TabIndex = 1010;
            this.cbVProfile.SelectedIndexChanged += new System.EventHandler(this.cbVProfile_SelectedIndexChanged);
            this.btVProfile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btVProfile.BorderColor = System.Drawing.Color.Black;
            this.btVProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btVProfile.Checked = false;
            this.btVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btVProfile.EditButtonVisible = false;
            this.btVProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btVProfile.Image = null;
            this.btVProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVProfile.IsProgressive = false;
            this.btVProfile.Location = new System.Drawing.Point(0, 292);
            this.btVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btVProfile.Name = "btVProfile";
            this.btVProfile.OpeningControls = null;
            this.btVProfile.OpenOnClick = true;
            this.btVProfile.Size = new System.Drawing.Size(123, 24);
            this.btVProfile.TabIndex = 0;
            this.btVProfile.TabStop = false;
            this.btVProfile.Text = "Вертикальный профиль";
            this.btVProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVProfile.ToolTipText = "";
            this.cbSubsystem.BackColor = System.Drawing.Color.White;
            this.cbSubsystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbSubsystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubsystem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbSubsystem.FormattingEnabled = true;
            this.cbSubsystem.FrontColor = System.Drawing.Color.White;
            this.cbSubsystem.Location = new System.Drawing.Point(124, 0);
            this.cbSubsystem.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbSubsystem.Name = "cbSubsystem";
            this.cbSubsystem.Size = new System.Drawing.Size(123, 24);
            this.cbSubsystem.TabIndex = 1000;
            this.cbSubsystem.SelectedIndexChanged += new System.EventHandler(this.cbSubsystem_SelectedIndexChanged);
            this.lbSubSystem.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbSubSystem.BorderColor = System.Drawing.Color.Black;
            this.lbSubSystem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbSubSystem.Checked = false;
            this.lbSubSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSubSystem.EditButtonVisible = false;
            this.lbSubSystem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSubSystem.Image = null;
            this.lbSubSystem.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSubSystem.IsButton = false;
            this.lbSubSystem.IsProgressive = false;
            this.lbSubSystem.Location = new System.Drawing.Point(0, 0);
            this.lbSubSystem.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbSubSystem.Name = "lbSubSystem";
            this.lbSubSystem.OpeningControls = null;
            this.lbSubSystem.Size = new System.Drawing.Size(123, 24);
            this.lbSubSystem.TabIndex = 0;
            this.lbSubSystem.TabStop = false;
            this.lbSubSystem.Text = "Семейство";
            this.lbSubSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSubSystem.ToolTipText = "";
            this.lbStepProfile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbStepProfile.BorderColor = System.Drawing.Color.Black;
            this.lbStepProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbStepProfile.Checked = false;
            this.lbStepProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepProfile.EditButtonVisible = false;
            this.lbStepProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepProfile.Image = null;
            this.lbStepProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepProfile.IsButton = false;
            this.lbStepProfile.IsProgressive = false;
            this.lbStepProfile.Location = new System.Drawing.Point(0, 1172);
            this.lbStepProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbStepProfile.Name = "lbStepProfile";
            this.lbStepProfile.OpeningControls = null;
            this.lbStepProfile.Size = new System.Drawing.Size(123, 23);
            this.lbStepProfile.TabIndex = 0;
            this.lbStepProfile.TabStop = false;
            this.lbStepProfile.Text = "Шаг верт. профиля";
            this.lbStepProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepProfile.ToolTipText = "";
            this.cbWindLand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWindLand.FormattingEnabled = true;
            this.cbWindLand.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindLand.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
            this.cbWindLand.Location = new System.Drawing.Point(124, 1565);
            this.cbWindLand.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWindLand.Name = "cbWindLand";
            this.cbWindLand.Size = new System.Drawing.Size(123, 24);
            this.cbWindLand.TabIndex = 1060;
            this.cbWindLand.SelectedIndexChanged += new System.EventHandler(this.cbWindLand_SelectedIndexChanged);
            this.btWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(161)))), ((int)(((byte)(108)))));
            this.btWeight.BorderColor = System.Drawing.Color.Black;
            this.btWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWeight.Checked = false;
            this.btWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.btWeight.EditButtonVisible = false;
            this.btWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btWeight.Image = null;
            this.btWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWeight.IsProgressive = false;
            this.btWeight.Location = new System.Drawing.Point(0, 1927);
            this.btWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btWeight.Name = "btWeight";
            this.btWeight.OpeningControls = null;
            this.btWeight.OpenOnClick = true;
            this.btWeight.Size = new System.Drawing.Size(123, 23);
            this.btWeight.TabIndex = 0;
            this.btWeight.TabStop = false;
            this.btWeight.Text = "Вес облицовки";
            this.btWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWeight.ToolTipText = "";
            this.gridVProfiles.AllowDrag = false;
            this.gridVProfiles.AutoSizeMinHeight = 10;
            this.gridVProfiles.AutoSizeMinWidth = 20;
            this.gridVProfiles.AutoStretchColumnsToFitWidth = false;
            this.gridVProfiles.AutoStretchRowsToFitHeight = false;
            this.gridVProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridVProfiles.BorderColor = System.Drawing.Color.Black;
            this.gridVProfiles.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridVProfiles, 2);
            this.gridVProfiles.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridVProfiles.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridVProfiles.GridToolTipActive = true;
            this.gridVProfiles.IsAutoSizeHeight = false;
            this.gridVProfiles.Location = new System.Drawing.Point(0, 317);
            this.gridVProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.gridVProfiles.Name = "gridVProfiles";
            this.gridVProfiles.Size = new System.Drawing.Size(248, 123);
            this.gridVProfiles.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridVProfiles.TabIndex = 1015;
            this.gridVProfiles.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridVProfiles_ValueChanged);

            this.gridHProfiles1.AllowDrag = false;
            this.gridHProfiles1.AutoSizeMinHeight = 10;
            this.gridHProfiles1.AutoSizeMinWidth = 20;
            this.gridHProfiles1.AutoStretchColumnsToFitWidth = false;
            this.gridHProfiles1.AutoStretchRowsToFitHeight = false;
            this.gridHProfiles1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridHProfiles1.BorderColor = System.Drawing.Color.Black;
            this.gridHProfiles1.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridHProfiles1, 2);
            this.gridHProfiles1.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridHProfiles1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridHProfiles1.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridHProfiles1.GridToolTipActive = true;
            this.gridHProfiles1.IsAutoSizeHeight = false;
            this.gridHProfiles1.Location = new System.Drawing.Point(0, 1221);
            this.gridHProfiles1.Margin = new System.Windows.Forms.Padding(0);
            this.gridHProfiles1.Name = "gridHProfiles1";
            this.gridHProfiles1.Size = new System.Drawing.Size(248, 123);
            this.gridHProfiles1.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridHProfiles1.TabIndex = 1043;
            this.gridHProfiles1.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridHProfiles1_ValueChanged);
            this.gridBrackets1.AllowDrag = false;
            this.gridBrackets1.AutoSizeMinHeight = 10;
            this.gridBrackets1.AutoSizeMinWidth = 20;
            this.gridBrackets1.AutoStretchColumnsToFitWidth = false;
            this.gridBrackets1.AutoStretchRowsToFitHeight = false;
            this.gridBrackets1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridBrackets1.BorderColor = System.Drawing.Color.Black;
            this.gridBrackets1.CellBackColor = System.Drawing.Color.Gainsboro;
            this.pnMain.SetColumnSpan(this.gridBrackets1, 2);
            this.gridBrackets1.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridBrackets1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridBrackets1.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridBrackets1.GridToolTipActive = true;
            this.gridBrackets1.IsAutoSizeHeight = false;
            this.gridBrackets1.Location = new System.Drawing.Point(0, 3309);
            this.gridBrackets1.Margin = new System.Windows.Forms.Padding(0);
            this.gridBrackets1.Name = "gridBrackets1";
            this.gridBrackets1.NoShowWidth = false;
            this.gridBrackets1.Size = new System.Drawing.Size(248, 123);
            this.gridBrackets1.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridBrackets1.TabIndex = 1260;
            this.gridBrackets1.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridBrackets1_ValueChanged);

            this.gridBrackets2.AllowDrag = false;
            this.gridBrackets2.AutoSizeMinHeight = 10;
            this.gridBrackets2.AutoSizeMinWidth = 20;
            this.gridBrackets2.AutoStretchColumnsToFitWidth = false;
            this.gridBrackets2.AutoStretchRowsToFitHeight = false;
            this.gridBrackets2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridBrackets2.BorderColor = System.Drawing.Color.Black;
            this.gridBrackets2.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridBrackets2, 2);
            this.gridBrackets2.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridBrackets2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridBrackets2.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridBrackets2.GridToolTipActive = true;
            this.gridBrackets2.IsAutoSizeHeight = false;
            this.gridBrackets2.Location = new System.Drawing.Point(0, 3529);
            this.gridBrackets2.Margin = new System.Windows.Forms.Padding(0);
            this.gridBrackets2.Name = "gridBrackets2";
            this.gridBrackets2.NoShowWidth = false;
            this.gridBrackets2.Size = new System.Drawing.Size(248, 123);
            this.gridBrackets2.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridBrackets2.TabIndex = 1300;
            this.gridBrackets2.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridBracket2_ValueChanged);
            this.gridKnerIndividual.AllowDrag = false;
            this.gridKnerIndividual.AutoSizeMinHeight = 10;
            this.gridKnerIndividual.AutoSizeMinWidth = 20;
            this.gridKnerIndividual.AutoStretchColumnsToFitWidth = false;
            this.gridKnerIndividual.AutoStretchRowsToFitHeight = false;
            this.gridKnerIndividual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridKnerIndividual.BorderColor = System.Drawing.Color.Black;
            this.gridKnerIndividual.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridKnerIndividual, 2);
            this.gridKnerIndividual.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridKnerIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridKnerIndividual.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridKnerIndividual.GridToolTipActive = true;
            this.gridKnerIndividual.IsAutoSizeHeight = false;
            this.gridKnerIndividual.Location = new System.Drawing.Point(0, 735);
            this.gridKnerIndividual.Margin = new System.Windows.Forms.Padding(0);
            this.gridKnerIndividual.Name = "gridKnerIndividual";
            this.gridKnerIndividual.Size = new System.Drawing.Size(248, 123);
            this.gridKnerIndividual.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridKnerIndividual.TabIndex = 1026;
            this.gridKnerIndividual.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridKnerIndividual_ValueChanged);
            this.gridKnerAll.AllowDrag = false;
            this.gridKnerAll.AutoSizeMinHeight = 10;
            this.gridKnerAll.AutoSizeMinWidth = 20;
            this.gridKnerAll.AutoStretchColumnsToFitWidth = false;
            this.gridKnerAll.AutoStretchRowsToFitHeight = false;
            this.gridKnerAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridKnerAll.BorderColor = System.Drawing.Color.Black;
            this.gridKnerAll.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridKnerAll, 2);
            this.gridKnerAll.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridKnerAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridKnerAll.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridKnerAll.GridToolTipActive = true;
            this.gridKnerAll.IsAutoSizeHeight = false;

        }
    }
}
