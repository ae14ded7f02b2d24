using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;

using StatUs.Data;
using MelteRio;
using MelteRio.UI;
using StatUs.FileConverter;

using Common.Data;

namespace StatUs.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        /// <summary>
        /// Decimal int arrays keep the scale in the last element: {1,0,0,65536} is 0.1,
        /// {15,0,0,65536} is 1.5.
        /// </summary>
        private void InitializeComponentPart7()
        {
            lbIce.EditButtonVisible = false;
            lbIce.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbIce.Image = null;
            lbIce.ImageAlign = ContentAlignment.MiddleLeft;
            lbIce.IsButton = false;
            lbIce.IsProgressive = false;
            lbIce.Location = new Point(0, 1767);
            lbIce.Margin = new Padding(0, 0, 1, 1);
            lbIce.Name = "lbIce";
            lbIce.OpeningControls = null;
            lbIce.Size = new Size(178, 24);
            lbIce.TabIndex = 1155;
            lbIce.TabStop = false;
            lbIce.Text = "Гололёдный район";
            lbIce.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // nudWindByUserPlus
            // 
            nudWindByUserPlus.BackColor = Color.FromArgb(173, 222, 252);
            nudWindByUserPlus.DecimalPlacesMax = 2;
            nudWindByUserPlus.Dock = DockStyle.Top;
            nudWindByUserPlus.InterceptArrowKeys = false;
            nudWindByUserPlus.Location = new Point(179, 1719);
            nudWindByUserPlus.Margin = new Padding(0, 0, 1, 1);
            nudWindByUserPlus.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            nudWindByUserPlus.MeasureUnit = "кг/м²";
            nudWindByUserPlus.Name = "nudWindByUserPlus";
            nudWindByUserPlus.Size = new Size(178, 23);
            nudWindByUserPlus.TabIndex = 1065;
            nudWindByUserPlus.TextAlign = HorizontalAlignment.Center;
            nudWindByUserPlus.Visible = false;
            nudWindByUserPlus.ValueChanged += new System.EventHandler(this.nudWindByUserPlus_ValueChanged);
            nudWindByUserPlus.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindByUserPlus
            // 
            lbWindByUserPlus.BackColor = Color.LightSkyBlue;
            lbWindByUserPlus.BorderColor = Color.Black;
            lbWindByUserPlus.BorderStyle = BorderStyle.None;
            lbWindByUserPlus.Checked = false;
            lbWindByUserPlus.Dock = DockStyle.Top;
            lbWindByUserPlus.EditButtonVisible = false;
            lbWindByUserPlus.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbWindByUserPlus.Image = null;
            lbWindByUserPlus.ImageAlign = ContentAlignment.MiddleLeft;
            lbWindByUserPlus.IsButton = false;
            lbWindByUserPlus.IsProgressive = false;
            lbWindByUserPlus.Location = new Point(0, 1719);
            lbWindByUserPlus.Margin = new Padding(0, 0, 1, 1);
            lbWindByUserPlus.Name = "lbWindByUserPlus";
            lbWindByUserPlus.OpeningControls = null;
            lbWindByUserPlus.Size = new Size(178, 23);
            lbWindByUserPlus.TabIndex = 1152;
            lbWindByUserPlus.TabStop = false;
            lbWindByUserPlus.Text = "Ветровая нагрузка +";
            lbWindByUserPlus.TextAlign = ContentAlignment.MiddleLeft;
            lbWindByUserPlus.Visible = false;
            // 
            // nudWindByUser
            // 
            nudWindByUser.BackColor = Color.FromArgb(173, 222, 252);
            nudWindByUser.DecimalPlacesMax = 2;
            nudWindByUser.Dock = DockStyle.Top;
            nudWindByUser.InterceptArrowKeys = false;
            nudWindByUser.Location = new Point(179, 1695);
            nudWindByUser.Margin = new Padding(0, 0, 1, 1);
            nudWindByUser.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            nudWindByUser.MeasureUnit = "кг/м²";
            nudWindByUser.Name = "nudWindByUser";
            nudWindByUser.Size = new Size(178, 23);
            nudWindByUser.TabIndex = 1064;
            nudWindByUser.TextAlign = HorizontalAlignment.Center;
            nudWindByUser.Visible = false;
            nudWindByUser.ValueChanged += new System.EventHandler(this.nudWindByUser_ValueChanged);
            nudWindByUser.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindByUser
            // 
            lbWindByUser.BackColor = Color.LightSkyBlue;
            lbWindByUser.BorderColor = Color.Black;
            lbWindByUser.BorderStyle = BorderStyle.None;
            lbWindByUser.Checked = false;
            lbWindByUser.Dock = DockStyle.Top;
            lbWindByUser.EditButtonVisible = false;
            lbWindByUser.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbWindByUser.Image = null;
            lbWindByUser.ImageAlign = ContentAlignment.MiddleLeft;
            lbWindByUser.IsButton = false;
            lbWindByUser.IsProgressive = false;
            lbWindByUser.Location = new Point(0, 1695);
            lbWindByUser.Margin = new Padding(0, 0, 1, 1);
            lbWindByUser.Name = "lbWindByUser";
            lbWindByUser.OpeningControls = null;
            lbWindByUser.Size = new Size(178, 23);
            lbWindByUser.TabIndex = 1150;
            lbWindByUser.TabStop = false;
            lbWindByUser.Text = "Ветровая нагрузка -";
            lbWindByUser.TextAlign = ContentAlignment.MiddleLeft;
            lbWindByUser.Visible = false;

            // 
            // cbWasher
            // 
            cbWasher.BackColor = Color.White;
            cbWasher.Dock = DockStyle.Top;
            cbWasher.DropDownStyle = ComboBoxStyle.DropDownList;
            cbWasher.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            cbWasher.FormattingEnabled = true;
            cbWasher.FrontColor = Color.White;
            cbWasher.Location = new Point(179, 3931);
            cbWasher.Margin = new Padding(0, 0, 1, 1);
            cbWasher.Name = "cbWasher";
            cbWasher.Size = new Size(178, 24);
            cbWasher.TabIndex = 1150;
            cbWasher.SelectedIndexChanged += new System.EventHandler(this.cbWasher_SelectedIndexChanged);
            cbWasher.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWasher
            // 
            lbWasher.BackColor = SystemColors.ControlLight;
            lbWasher.BorderColor = Color.Black;
            lbWasher.BorderStyle = BorderStyle.None;
            lbWasher.Checked = false;
            lbWasher.Dock = DockStyle.Top;
            lbWasher.EditButtonVisible = false;
            lbWasher.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbWasher.Image = null;
            lbWasher.ImageAlign = ContentAlignment.MiddleCenter;
            lbWasher.IsButton = false;
            lbWasher.IsProgressive = false;
            lbWasher.Location = new Point(0, 3931);
            lbWasher.Margin = new Padding(0, 0, 1, 1);
            lbWasher.Name = "lbWasher";
            lbWasher.OpeningControls = null;
            lbWasher.Size = new Size(178, 24);
            lbWasher.TabIndex = 1148;
            lbWasher.TabStop = false;
            lbWasher.Text = "Шайба анкера";
            lbWasher.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btHProfile2
            // 
            btHProfile2.BackColor = Color.FromArgb(179, 221, 193);
            btHProfile2.BorderColor = Color.Black;
            btHProfile2.BorderStyle = BorderStyle.None;
            btHProfile2.Checked = false;
            btHProfile2.Dock = DockStyle.Top;
            btHProfile2.EditButtonVisible = false;
            btHProfile2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btHProfile2.Image = null;
            btHProfile2.ImageAlign = ContentAlignment.MiddleLeft;
            btHProfile2.IsProgressive = false;
            btHProfile2.Location = new Point(0, 1395);
            btHProfile2.Margin = new Padding(0, 0, 1, 1);
            btHProfile2.Name = "btHProfile2";
            btHProfile2.OpeningControls = null;
            btHProfile2.OpenOnClick = true;
            btHProfile2.Size = new Size(178, 24);
            btHProfile2.TabIndex = 1146;
            btHProfile2.TabStop = false;
            btHProfile2.Text = "Горизонтальный профиль";
            btHProfile2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudWeightCoef
            // 
            nudWeightCoef.BackColor = Color.FromArgb(231, 231, 224);
            nudWeightCoef.DecimalPlacesMax = 2;
            nudWeightCoef.Dock = DockStyle.Top;
            nudWeightCoef.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudWeightCoef.InterceptArrowKeys = false;
            nudWeightCoef.Location = new Point(179, 1864);
            nudWeightCoef.Margin = new Padding(0, 0, 1, 1);
            nudWeightCoef.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            nudWeightCoef.MeasureUnit = null;
            nudWeightCoef.Name = "nudWeightCoef";
            nudWeightCoef.Size = new Size(178, 23);
            nudWeightCoef.TabIndex = 1082;
            nudWeightCoef.TextAlign = HorizontalAlignment.Center;
            nudWeightCoef.ValueChanged += new System.EventHandler(this.nudWeightCoef_ValueChanged);
            nudWeightCoef.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWeightCoef
            // 
            lbWeightCoef.BackColor = Color.FromArgb(231, 231, 224);
            lbWeightCoef.BorderColor = Color.Black;
            lbWeightCoef.BorderStyle = BorderStyle.None;
            lbWeightCoef.Checked = false;
            lbWeightCoef.Dock = DockStyle.Top;
            lbWeightCoef.EditButtonVisible = false;
            lbWeightCoef.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbWeightCoef.Image = null;
            lbWeightCoef.ImageAlign = ContentAlignment.MiddleLeft;
            lbWeightCoef.IsButton = false;
            lbWeightCoef.IsProgressive = false;
            lbWeightCoef.Location = new Point(0, 1864);
            lbWeightCoef.Margin = new Padding(0, 0, 1, 1);
            lbWeightCoef.Name = "lbWeightCoef";
            lbWeightCoef.Opened = false;
            lbWeightCoef.OpeningControls = null;
            lbWeightCoef.Size = new Size(178, 23);
            lbWeightCoef.TabIndex = 0;
            lbWeightCoef.TabStop = false;
            lbWeightCoef.Text = "Коэффициент запаса";
            lbWeightCoef.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudHProfiles2SpanCount
            // 
            nudHProfiles2SpanCount.DecimalPlacesMax = 0;
            nudHProfiles2SpanCount.Dock = DockStyle.Top;
            nudHProfiles2SpanCount.ImeMode = ImeMode.NoControl;
            nudHProfiles2SpanCount.InterceptArrowKeys = false;
            nudHProfiles2SpanCount.Location = new Point(179, 3882);
            nudHProfiles2SpanCount.Margin = new Padding(0, 0, 1, 1);
            nudHProfiles2SpanCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            nudHProfiles2SpanCount.MeasureUnit = "пр";
            nudHProfiles2SpanCount.Name = "nudHProfiles2SpanCount";
            nudHProfiles2SpanCount.Size = new Size(178, 23);
            nudHProfiles2SpanCount.TabIndex = 1145;
            nudHProfiles2SpanCount.TextAlign = HorizontalAlignment.Center;
            nudHProfiles2SpanCount.ValueChanged += new System.EventHandler(this.nudHProfiles2SpanCount_ValueChanged);
            nudHProfiles2SpanCount.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btHProfile1
            // 
            btHProfile1.BackColor = Color.FromArgb(68, 157, 99);
            btHProfile1.BorderColor = Color.Black;
            btHProfile1.BorderStyle = BorderStyle.None;
            btHProfile1.Checked = false;
            btHProfile1.Dock = DockStyle.Top;
            btHProfile1.EditButtonVisible = false;
            btHProfile1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btHProfile1.Image = null;
            btHProfile1.ImageAlign = ContentAlignment.MiddleLeft;
            btHProfile1.IsProgressive = false;
            btHProfile1.Location = new Point(0, 1170);
            btHProfile1.Margin = new Padding(0, 0, 1, 1);
            btHProfile1.Name = "btHProfile1";
            btHProfile1.OpeningControls = null;
            btHProfile1.OpenOnClick = true;
            btHProfile1.Size = new Size(178, 24);
            btHProfile1.TabIndex = 18;
            btHProfile1.TabStop = false;
            btHProfile1.Text = "Горизонтальный профиль";
            btHProfile1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudHProfiles1SpanCount
            // 
            nudHProfiles1SpanCount.BackColor = SystemColors.Control;
            nudHProfiles1SpanCount.DecimalPlacesMax = 0;
            nudHProfiles1SpanCount.Dock = DockStyle.Top;
            nudHProfiles1SpanCount.ImeMode = ImeMode.NoControl;
            nudHProfiles1SpanCount.InterceptArrowKeys = false;
            nudHProfiles1SpanCount.Location = new Point(179, 3609);
            nudHProfiles1SpanCount.Margin = new Padding(0, 0, 1, 1);
            nudHProfiles1SpanCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            nudHProfiles1SpanCount.MeasureUnit = "пр";
            nudHProfiles1SpanCount.Name = "nudHProfiles1SpanCount";
            nudHProfiles1SpanCount.Size = new Size(178, 23);
            nudHProfiles1SpanCount.TabIndex = 1135;
            nudHProfiles1SpanCount.TextAlign = HorizontalAlignment.Center;

            nudHProfiles1SpanCount.ValueChanged += new System.EventHandler(this.nudHProfiles1SpanCount_ValueChanged);
            nudHProfiles1SpanCount.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbStepHBrackets1
            // 
            lbStepHBrackets1.BackColor = Color.DarkGray;
            lbStepHBrackets1.BorderColor = Color.Black;
            lbStepHBrackets1.BorderStyle = BorderStyle.None;
            lbStepHBrackets1.Checked = false;
            lbStepHBrackets1.Dock = DockStyle.Top;
            lbStepHBrackets1.EditButtonVisible = false;
            lbStepHBrackets1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbStepHBrackets1.Image = null;
            lbStepHBrackets1.ImageAlign = ContentAlignment.MiddleLeft;
            lbStepHBrackets1.IsButton = false;
            lbStepHBrackets1.IsProgressive = false;
            lbStepHBrackets1.Location = new Point(0, 3585);
            lbStepHBrackets1.Margin = new Padding(0, 0, 1, 1);
            lbStepHBrackets1.Name = "lbStepHBrackets1";
            lbStepHBrackets1.OpeningControls = null;
            lbStepHBrackets1.Size = new Size(178, 23);
            lbStepHBrackets1.TabIndex = 18;
            lbStepHBrackets1.TabStop = false;
            lbStepHBrackets1.Text = "Шаг кронштейнов по гор, м";
            lbStepHBrackets1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btBracket2
            // 
            btBracket2.BackColor = Color.WhiteSmoke;
            btBracket2.BorderColor = Color.Black;
            btBracket2.BorderStyle = BorderStyle.None;
            btBracket2.Checked = false;
            btBracket2.Dock = DockStyle.Top;
            btBracket2.EditButtonVisible = false;
            btBracket2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btBracket2.Image = null;
            btBracket2.ImageAlign = ContentAlignment.MiddleLeft;
            btBracket2.IsProgressive = false;
            btBracket2.Location = new Point(0, 3633);
            btBracket2.Margin = new Padding(0, 0, 1, 1);
            btBracket2.Name = "btBracket2";
            btBracket2.OpeningControls = null;
            btBracket2.OpenOnClick = true;
            btBracket2.Size = new Size(178, 24);
            btBracket2.TabIndex = 0;
            btBracket2.TabStop = false;
            btBracket2.Text = "Опорный кронштейн";
            btBracket2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btBracket1
            // 
            btBracket1.BackColor = Color.DarkGray;
            btBracket1.BorderColor = Color.Black;
            btBracket1.BorderStyle = BorderStyle.None;
            btBracket1.Checked = false;
            btBracket1.Dock = DockStyle.Top;
            btBracket1.EditButtonVisible = false;
            btBracket1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btBracket1.Image = null;
            btBracket1.ImageAlign = ContentAlignment.MiddleLeft;
            btBracket1.IsProgressive = false;
            btBracket1.Location = new Point(0, 3360);
            btBracket1.Margin = new Padding(0, 0, 1, 1);
            btBracket1.Name = "btBracket1";
            btBracket1.OpeningControls = null;
            btBracket1.OpenOnClick = true;
            btBracket1.Size = new Size(178, 24);
            btBracket1.TabIndex = 0;
            btBracket1.TabStop = false;
            btBracket1.Text = "Несущий кронштейн";
            btBracket1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btLengthsVProfiles
            // 
            btLengthsVProfiles.BackColor = Color.FromArgb(194, 194, 231);
            btLengthsVProfiles.BorderColor = Color.Black;
            btLengthsVProfiles.BorderStyle = BorderStyle.None;
            btLengthsVProfiles.Checked = false;
            btLengthsVProfiles.Dock = DockStyle.Top;
            btLengthsVProfiles.EditButtonVisible = false;
            btLengthsVProfiles.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btLengthsVProfiles.Image = null;
            btLengthsVProfiles.ImageAlign = ContentAlignment.MiddleLeft;
            btLengthsVProfiles.IsButton = false;
            btLengthsVProfiles.IsProgressive = false;
            btLengthsVProfiles.Location = new Point(0, 3044);
            btLengthsVProfiles.Margin = new Padding(0, 0, 1, 1);
            btLengthsVProfiles.Name = "btLengthsVProfiles";
            btLengthsVProfiles.OpeningControls = null;
            btLengthsVProfiles.Size = new Size(178, 23);
            btLengthsVProfiles.TabIndex = 0;
            btLengthsVProfiles.TabStop = false;
            btLengthsVProfiles.Text = "Длина профиля, м";
            btLengthsVProfiles.TextAlign = ContentAlignment.MiddleLeft;
            btLengthsVProfiles.EditClick += new System.EventHandler(this.btLengthsVProfiles_InnerButtonClick);
            // 
            // btAnker2
            // 
            btAnker2.BackColor = Color.FromArgb(242, 219, 219);
            btAnker2.BorderColor = Color.Black;
            btAnker2.BorderStyle = BorderStyle.None;
            btAnker2.Checked = false;
            pnCommonData.SetColumnSpan(btAnker2, 2);
            btAnker2.Dock = DockStyle.Top;
            btAnker2.EditButtonVisible = false;
            btAnker2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btAnker2.HasEditButton = true;
            btAnker2.Image = null;
            btAnker2.ImageAlign = ContentAlignment.MiddleLeft;
            btAnker2.IsProgressive = false;
            btAnker2.Location = new Point(0, 2569);
            btAnker2.Margin = new Padding(0, 0, 1, 1);
            btAnker2.Name = "btAnker2";
            btAnker2.OpeningControls = null;
            btAnker2.OpenOnClick = true;
            btAnker2.Size = new Size(357, 24);
            btAnker2.TabIndex = 0;
            btAnker2.TabStop = false;
            btAnker2.Text = "Анкер опорного кронштейна (Заполнение)";
            btAnker2.TextAlign = ContentAlignment.MiddleLeft;
            btAnker2.EditClick += new System.EventHandler(this.btAnker_InnerButtonClick);
            // 
            // btAnker1
            // 
            btAnker1.BackColor = Color.FromArgb(216, 72, 72);
            btAnker1.BorderColor = Color.Black;
            btAnker1.BorderStyle = BorderStyle.None;
            btAnker1.Checked = false;
            pnCommonData.SetColumnSpan(btAnker1, 2);
            btAnker1.Dock = DockStyle.Top;
            btAnker1.EditButtonVisible = false;
            btAnker1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btAnker1.HasEditButton = true;
            btAnker1.Image = null;
            btAnker1.ImageAlign = ContentAlignment.MiddleLeft;
            btAnker1.IsProgressive = false;
            btAnker1.Location = new Point(0, 2094);
            btAnker1.Margin = new Padding(0, 0, 1, 1);
            btAnker1.Name = "btAnker1";
            btAnker1.OpeningControls = null;
            btAnker1.OpenOnClick = true;
            btAnker1.Size = new Size(357, 24);
            btAnker1.TabIndex = 0;
            btAnker1.TabStop = false;
            btAnker1.Text = "Анкер несущего кронштейна (Перекрытия)";
            btAnker1.TextAlign = ContentAlignment.MiddleLeft;
            btAnker1.EditClick += new System.EventHandler(this.btAnker_InnerButtonClick);

            // 
            // nudLever
            // 
            nudLever.BackColor = Color.FromArgb(255, 255, 210);
            nudLever.DecimalPlacesMax = 3;
            nudLever.Dock = DockStyle.Top;
            nudLever.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudLever.InterceptArrowKeys = false;
            nudLever.Location = new Point(179, 2021);
            nudLever.Margin = new Padding(0, 0, 1, 1);
            nudLever.Maximum = new decimal(new int[] { 15, 0, 0, 65536 });
            nudLever.MeasureUnit = "м";
            nudLever.Name = "nudLever";
            nudLever.Size = new Size(178, 23);
            nudLever.TabIndex = 1090;
            nudLever.TextAlign = HorizontalAlignment.Center;
            nudLever.ValueChanged += new System.EventHandler(this.nudLever_ValueChanged);
            nudLever.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudStepVProfile
            // 
            nudStepVProfile.DecimalPlacesMax = 3;
            nudStepVProfile.Dock = DockStyle.Top;
            nudStepVProfile.ImeMode = ImeMode.NoControl;
            nudStepVProfile.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudStepVProfile.InterceptArrowKeys = false;
            nudStepVProfile.Location = new Point(179, 1122);
            nudStepVProfile.Margin = new Padding(0, 0, 1, 1);
            nudStepVProfile.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            nudStepVProfile.MeasureUnit = "м";
            nudStepVProfile.Name = "nudStepVProfile";
            nudStepVProfile.Size = new Size(178, 23);
            nudStepVProfile.TabIndex = 1040;
            nudStepVProfile.TextAlign = HorizontalAlignment.Center;
            nudStepVProfile.ValueChanged += new System.EventHandler(this.nudStepVProfile_ValueChanged);
            nudStepVProfile.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbLever
            // 
            lbLever.BackColor = Color.FromArgb(192, 192, 0);
            lbLever.BorderColor = Color.Black;
            lbLever.BorderStyle = BorderStyle.None;
            lbLever.Checked = false;
            lbLever.Dock = DockStyle.Top;
            lbLever.EditButtonVisible = false;
            lbLever.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbLever.Image = null;
            lbLever.ImageAlign = ContentAlignment.MiddleLeft;
            lbLever.IsButton = false;
            lbLever.IsProgressive = false;
            lbLever.Location = new Point(0, 2021);
            lbLever.Margin = new Padding(0, 0, 1, 1);
            lbLever.Name = "lbLever";
            lbLever.OpeningControls = null;
            lbLever.Size = new Size(178, 23);
            lbLever.TabIndex = 0;
            lbLever.TabStop = false;
            lbLever.Text = "Вылет";
            lbLever.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudWeight
            // 
            nudWeight.BackColor = Color.FromArgb(200, 200, 170);
            nudWeight.DecimalPlacesMax = 1;
            nudWeight.Dock = DockStyle.Top;
            nudWeight.InterceptArrowKeys = false;
            nudWeight.Location = new Point(179, 1840);
            nudWeight.Margin = new Padding(0, 0, 1, 1);
            nudWeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            nudWeight.MeasureUnit = "кг/м²";
            nudWeight.Name = "nudWeight";
            nudWeight.Size = new Size(178, 23);
            nudWeight.TabIndex = 1080;
            nudWeight.TextAlign = HorizontalAlignment.Center;
            nudWeight.ValueChanged += new System.EventHandler(this.nudWeight_ValueChanged);
            nudWeight.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudHeight
            // 
            nudHeight.BackColor = Color.FromArgb(163, 194, 220);
            nudHeight.DecimalPlacesMax = 1;
            nudHeight.Dock = DockStyle.Top;
            nudHeight.InterceptArrowKeys = false;
            nudHeight.Location = new Point(179, 1743);
            nudHeight.Margin = new Padding(0, 0, 1, 1);
            nudHeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            nudHeight.MeasureUnit = "м";
            nudHeight.Name = "nudHeight";
            nudHeight.Size = new Size(178, 23);
            nudHeight.TabIndex = 1070;
            nudHeight.TextAlign = HorizontalAlignment.Center;
            nudHeight.ValueChanged += new System.EventHandler(this.nudHeight_ValueChanged);
            nudHeight.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbHeight
            // 
            lbHeight.BackColor = Color.FromArgb(132, 174, 208);
            lbHeight.BorderColor = Color.Black;
            lbHeight.BorderStyle = BorderStyle.None;
            lbHeight.Checked = false;
            lbHeight.Dock = DockStyle.Top;
            lbHeight.EditButtonVisible = false;
            lbHeight.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbHeight.Image = null;
            lbHeight.ImageAlign = ContentAlignment.MiddleLeft;
            lbHeight.IsButton = false;
            lbHeight.IsProgressive = false;
            lbHeight.Location = new Point(0, 1743);
            lbHeight.Margin = new Padding(0, 0, 1, 1);
            lbHeight.Name = "lbHeight";
            lbHeight.OpeningControls = null;
            lbHeight.Size = new Size(178, 23);
            lbHeight.TabIndex = 0;
            lbHeight.TabStop = false;
            lbHeight.Text = "Высота";
            lbHeight.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWindLand
            // 
            lbWindLand.BackColor = Color.LightSkyBlue;
            lbWindLand.BorderColor = Color.Black;
            lbWindLand.BorderStyle = BorderStyle.None;
            lbWindLand.Checked = false;
            lbWindLand.Dock = DockStyle.Top;
            lbWindLand.EditButtonVisible = false;
            lbWindLand.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbWindLand.Image = null;
            lbWindLand.ImageAlign = ContentAlignment.MiddleCenter;
            lbWindLand.IsButton = false;
            lbWindLand.IsProgressive = false;
            lbWindLand.Location = new Point(10, 1670);
            lbWindLand.Margin = new Padding(10, 0, 1, 1);
            lbWindLand.Name = "lbWindLand";
            lbWindLand.OpeningControls = null;
            lbWindLand.Size = new Size(168, 24);
            lbWindLand.TabIndex = 0;
            lbWindLand.TabStop = false;
            lbWindLand.Text = "Тип местности";
            lbWindLand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbWindDistrict
            // 
            cbWindDistrict.BackColor = Color.FromArgb(173, 222, 252);
            cbWindDistrict.Dock = DockStyle.Top;
            cbWindDistrict.DropDownStyle = ComboBoxStyle.DropDownList;
            cbWindDistrict.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            cbWindDistrict.FormattingEnabled = true;
            cbWindDistrict.FrontColor = Color.FromArgb(173, 222, 252);
            cbWindDistrict.Items.AddRange(new object[] { "Ia", "I", "II", "III", "IV", "V", "VI", "VII" });
            cbWindDistrict.Location = new Point(179, 1645);
            cbWindDistrict.Margin = new Padding(0, 0, 1, 1);
            cbWindDistrict.Name = "cbWindDistrict";
            cbWindDistrict.Size = new Size(178, 24);
            cbWindDistrict.TabIndex = 1059;
            cbWindDistrict.SelectedIndexChanged += new System.EventHandler(this.cbWindDistrict_SelectedIndexChanged);
            cbWindDistrict.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindDistrict
            // 
            lbWindDistrict.BackColor = Color.LightSkyBlue;
            lbWindDistrict.BorderColor = Color.Black;
            lbWindDistrict.BorderStyle = BorderStyle.None;
            lbWindDistrict.Checked = false;
            lbWindDistrict.Dock = DockStyle.Top;
            lbWindDistrict.EditButtonVisible = false;
            lbWindDistrict.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbWindDistrict.Image = null;
            lbWindDistrict.ImageAlign = ContentAlignment.MiddleCenter;
            lbWindDistrict.IsButton = false;
            lbWindDistrict.IsProgressive = false;
            lbWindDistrict.Location = new Point(10, 1645);
            lbWindDistrict.Margin = new Padding(10, 0, 1, 1);
            lbWindDistrict.Name = "lbWindDistrict";
            lbWindDistrict.OpeningControls = null;
            lbWindDistrict.Size = new Size(168, 24);
            lbWindDistrict.TabIndex = 0;
            lbWindDistrict.TabStop = false;
            lbWindDistrict.Text = "Ветровой район";
            lbWindDistrict.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWindMain
            // 
            lbWindMain.BackColor = Color.FromArgb(173, 222, 252);
            lbWindMain.BorderColor = Color.Black;
            lbWindMain.BorderStyle = BorderStyle.None;
            lbWindMain.Checked = false;
            lbWindMain.Dock = DockStyle.Top;
            lbWindMain.EditButtonVisible = false;
            lbWindMain.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbWindMain.Image = null;
            lbWindMain.ImageAlign = ContentAlignment.MiddleLeft;
            lbWindMain.IsButton = false;
            lbWindMain.IsProgressive = false;
            lbWindMain.Location = new Point(179, 1620);
            lbWindMain.Margin = new Padding(0, 0, 1, 1);
            lbWindMain.Name = "lbWindMain";
            lbWindMain.OpeningControls = null;
            lbWindMain.Size = new Size(178, 24);
            lbWindMain.TabIndex = 20;
            lbWindMain.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btWindMain
            // 
            btWindMain.BackColor = Color.LightSkyBlue;
            btWindMain.BorderColor = Color.Black;
            btWindMain.BorderStyle = BorderStyle.None;
            btWindMain.Checked = false;
            btWindMain.Dock = DockStyle.Top;
            btWindMain.EditButtonVisible = false;
            btWindMain.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btWindMain.Image = null;
            btWindMain.ImageAlign = ContentAlignment.MiddleLeft;
            btWindMain.IsProgressive = false;
            btWindMain.Location = new Point(0, 1620);
            btWindMain.Margin = new Padding(0, 0, 1, 1);
            btWindMain.Name = "btWindMain";
            btWindMain.OpeningControls = null;
            btWindMain.OpenOnClick = true;
            btWindMain.Size = new Size(178, 24);
            btWindMain.TabIndex = 0;
            btWindMain.TabStop = false;
            btWindMain.Text = "Ветровая нагрузка";
            btWindMain.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudResponsibility
            // 
            nudResponsibility.DecimalPlacesMax = 3;
            nudResponsibility.Dock = DockStyle.Top;
            nudResponsibility.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudResponsibility.InterceptArrowKeys = false;
            nudResponsibility.Location = new Point(179, 948);
            nudResponsibility.Margin = new Padding(0, 0, 1, 1);
            nudResponsibility.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            nudResponsibility.MeasureUnit = null;
            nudResponsibility.Name = "nudResponsibility";
            nudResponsibility.Size = new Size(178, 23);
            nudResponsibility.TabIndex = 1030;
            nudResponsibility.TextAlign = HorizontalAlignment.Center;
            nudResponsibility.ValueChanged += new System.EventHandler(this.nudResponsibility_ValueChanged);
            nudResponsibility.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btResponsibility
            // 
            btResponsibility.BackColor = SystemColors.ControlLight;
            btResponsibility.BorderColor = Color.Black;
            btResponsibility.BorderStyle = BorderStyle.None;
            btResponsibility.Checked = false;
            btResponsibility.Dock = DockStyle.Top;
            btResponsibility.EditButtonVisible = false;
            btResponsibility.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btResponsibility.Image = null;
            btResponsibility.ImageAlign = ContentAlignment.TopLeft;
            btResponsibility.IsProgressive = false;
            btResponsibility.Location = new Point(0, 948);
            btResponsibility.Margin = new Padding(0, 0, 1, 1);
            btResponsibility.Name = "btResponsibility";
            btResponsibility.OpeningControls = null;
            btResponsibility.OpenOnClick = true;
            btResponsibility.Size = new Size(178, 23);
            btResponsibility.TabIndex = 0;
            btResponsibility.TabStop = false;
            btResponsibility.Text = "Ответственность";
            btResponsibility.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudIntermediate
            // 
            nudIntermediate.DecimalPlacesMax = 3;
            nudIntermediate.Dock = DockStyle.Top;
            nudIntermediate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudIntermediate.InterceptArrowKeys = false;
            nudIntermediate.Location = new Point(179, 475);
            nudIntermediate.Margin = new Padding(0, 0, 1, 1);
            nudIntermediate.Maximum = new decimal(new int[] { 15, 0, 0, 65536 });
            nudIntermediate.MeasureUnit = null;
            nudIntermediate.Name = "nudIntermediate";
            nudIntermediate.Size = new Size(178, 23);
            nudIntermediate.TabIndex = 1020;
            nudIntermediate.TextAlign = HorizontalAlignment.Center;
            nudIntermediate.ValueChanged += new System.EventHandler(this.nudIntermediateProfile_ValueChanged);
            nudIntermediate.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btIntermediate
            // 
            btIntermediate.BackColor = SystemColors.ControlLight;
            btIntermediate.BorderColor = Color.Black;
            btIntermediate.BorderStyle = BorderStyle.None;
            btIntermediate.Checked = false;
            btIntermediate.Dock = DockStyle.Top;
            btIntermediate.EditButtonVisible = false;
            btIntermediate.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btIntermediate.Image = null;
            btIntermediate.ImageAlign = ContentAlignment.TopLeft;
            btIntermediate.IsProgressive = false;
            btIntermediate.Location = new Point(0, 475);
            btIntermediate.Margin = new Padding(0, 0, 1, 1);
            btIntermediate.Name = "btIntermediate";
            btIntermediate.OpeningControls = null;
            btIntermediate.OpenOnClick = true;
            btIntermediate.Size = new Size(178, 23);
            btIntermediate.TabIndex = 0;
            btIntermediate.TabStop = false;
            btIntermediate.Text = "Кнер";
            btIntermediate.TextAlign = ContentAlignment.TopLeft;
            // 
            // cbVProfile
            // 
            cbVProfile.BackColor = Color.White;
            cbVProfile.Dock = DockStyle.Top;
            cbVProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVProfile.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            cbVProfile.FormattingEnabled = true;
            cbVProfile.FrontColor = Color.White;
            cbVProfile.Location = new Point(179, 250);
            cbVProfile.Margin = new Padding(0, 0, 1, 1);
            cbVProfile.Name = "cbVProfile";
            cbVProfile.Size = new Size(178, 24);
            cbVProfile.TabIndex = 1010;
            cbVProfile.SelectedIndexChanged += new System.EventHandler(this.cbVProfile_SelectedIndexChanged);
            cbVProfile.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btVProfile
            // 
            btVProfile.BackColor = SystemColors.ControlLight;
            btVProfile.BorderColor = Color.Black;
            btVProfile.BorderStyle = BorderStyle.None;
            btVProfile.Checked = false;
            btVProfile.Dock = DockStyle.Top;
            btVProfile.EditButtonVisible = false;
            btVProfile.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            btVProfile.Image = null;
            btVProfile.ImageAlign = ContentAlignment.MiddleLeft;
            btVProfile.IsProgressive = false;
            btVProfile.Location = new Point(0, 250);
            btVProfile.Margin = new Padding(0, 0, 1, 1);
            btVProfile.Name = "btVProfile";
            btVProfile.OpeningControls = null;
            btVProfile.OpenOnClick = true;
            btVProfile.Size = new Size(178, 24);
            btVProfile.TabIndex = 0;
            btVProfile.TabStop = false;
            btVProfile.Text = "Вертикальный профиль";
            btVProfile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbSubsystem
            // 
            cbSubsystem.BackColor = Color.White;
            cbSubsystem.Dock = DockStyle.Top;
            cbSubsystem.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSubsystem.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            cbSubsystem.FormattingEnabled = true;
            cbSubsystem.FrontColor = Color.White;
            cbSubsystem.Location = new Point(179, 0);
            cbSubsystem.Margin = new Padding(0, 0, 1, 1);
            cbSubsystem.Name = "cbSubsystem";
            cbSubsystem.Size = new Size(178, 24);
            cbSubsystem.TabIndex = 1000;
            cbSubsystem.SelectedIndexChanged += new System.EventHandler(this.cbSubsystem_SelectedIndexChanged);
            cbSubsystem.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbSubSystem
            // 
            lbSubSystem.BackColor = SystemColors.ControlLight;
            lbSubSystem.BorderColor = Color.Black;
            lbSubSystem.BorderStyle = BorderStyle.None;
            lbSubSystem.Checked = false;
            lbSubSystem.Dock = DockStyle.Top;
            lbSubSystem.EditButtonVisible = false;
            lbSubSystem.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbSubSystem.Image = null;
            lbSubSystem.ImageAlign = ContentAlignment.MiddleCenter;
            lbSubSystem.IsButton = false;
            lbSubSystem.IsProgressive = false;
            lbSubSystem.Location = new Point(0, 0);
            lbSubSystem.Margin = new Padding(0, 0, 1, 1);
            lbSubSystem.Name = "lbSubSystem";
            lbSubSystem.OpeningControls = null;
            lbSubSystem.Size = new Size(178, 24);
            lbSubSystem.TabIndex = 0;
            lbSubSystem.TabStop = false;
            lbSubSystem.Text = "Семейство";
            lbSubSystem.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbStepProfile
            // 
            lbStepProfile.BackColor = SystemColors.ControlLight;
            lbStepProfile.BorderColor = Color.Black;
            lbStepProfile.BorderStyle = BorderStyle.None;
            lbStepProfile.Checked = false;
            lbStepProfile.Dock = DockStyle.Top;
            lbStepProfile.EditButtonVisible = false;
            lbStepProfile.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            lbStepProfile.Image = null;
            lbStepProfile.ImageAlign = ContentAlignment.MiddleLeft;
            lbStepProfile.IsButton = false;
            lbStepProfile.IsProgressive = false;

        }
    }
}
