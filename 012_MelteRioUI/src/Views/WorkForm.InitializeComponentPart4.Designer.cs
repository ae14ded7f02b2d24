#region Using директивы
using System.Windows.Forms;
using StatUs.Controls;
using System.Drawing;
using StatUs.Controls.TabControl;
using System;
#endregion


namespace MelteRio.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            pnInvalidateDataError.Controls.Add(lbResponsibilityError);
            pnInvalidateDataError.Controls.Add(lbIntermediaProfileError);
            pnInvalidateDataError.Controls.Add(lbDistWeightToVProfileError);
            pnInvalidateDataError.Controls.Add(lbStepVProfileError);
            pnInvalidateDataError.Controls.Add(lbVProfileError);
            pnInvalidateDataError.Controls.Add(lbErrorMain);
            pnInvalidateDataError.Dock = DockStyle.Fill;
            pnInvalidateDataError.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            pnInvalidateDataError.Location = new Point(0, 0);
            pnInvalidateDataError.Name = "pnInvalidateDataError";
            pnInvalidateDataError.Padding = new Padding(3);
            pnInvalidateDataError.Size = new Size(969, 368);
            pnInvalidateDataError.TabIndex = 19;
            // 
            // pnVprofileConsoleError
            // 
            pnVprofileConsoleError.AutoScroll = true;
            pnVprofileConsoleError.Controls.Add(btDifferentWall);
            pnVprofileConsoleError.Controls.Add(lbNoConsoleError2);
            pnVprofileConsoleError.Controls.Add(btOnlyConsole);
            pnVprofileConsoleError.Controls.Add(lbNoConsoleError1);
            pnVprofileConsoleError.Controls.Add(pbNoConsoleError);
            pnVprofileConsoleError.Controls.Add(lbNoConsoleErrorMain);
            pnVprofileConsoleError.Dock = DockStyle.Top;
            pnVprofileConsoleError.ForeColor = Color.Gainsboro;
            pnVprofileConsoleError.Location = new Point(3, 579);
            pnVprofileConsoleError.Margin = new Padding(0);
            pnVprofileConsoleError.Name = "pnVprofileConsoleError";
            pnVprofileConsoleError.Padding = new Padding(3);
            pnVprofileConsoleError.Size = new Size(946, 350);
            pnVprofileConsoleError.TabIndex = 32;
            pnVprofileConsoleError.Resize += new System.EventHandler(pnVprofileConsoleError_Resize);
            // 
            // btDifferentWall
            // 
            btDifferentWall.BackColor = Color.FromArgb(60, 60, 60);
            btDifferentWall.Dock = DockStyle.Top;
            btDifferentWall.FlatAppearance.BorderColor = Color.DimGray;
            btDifferentWall.FlatStyle = FlatStyle.Flat;
            btDifferentWall.Image = Properties.Resources.DifferentWall;
            btDifferentWall.ImageAlign = ContentAlignment.MiddleLeft;
            btDifferentWall.Location = new Point(319, 275);
            btDifferentWall.Margin = new Padding(10, 3, 3, 3);
            btDifferentWall.MaximumSize = new Size(400, 60);
            btDifferentWall.Name = "btDifferentWall";
            btDifferentWall.Size = new Size(400, 60);
            btDifferentWall.TabIndex = 4;
            btDifferentWall.Text = " Применить стену из различных материалов";
            btDifferentWall.TextAlign = ContentAlignment.MiddleLeft;
            btDifferentWall.TextImageRelation = TextImageRelation.ImageBeforeText;
            btDifferentWall.UseVisualStyleBackColor = false;
            btDifferentWall.Click += new System.EventHandler(miDifferentWall_Click);
            // 
            // lbNoConsoleError2
            // 
            lbNoConsoleError2.AutoSize = true;
            lbNoConsoleError2.Dock = DockStyle.Top;
            lbNoConsoleError2.Location = new Point(319, 201);
            lbNoConsoleError2.Margin = new Padding(0);
            lbNoConsoleError2.MaximumSize = new Size(600, 0);
            lbNoConsoleError2.Name = "lbNoConsoleError2";
            lbNoConsoleError2.Padding = new Padding(10);
            lbNoConsoleError2.Size = new Size(596, 74);
            lbNoConsoleError2.TabIndex = 3;
            lbNoConsoleError2.Text = "Если Вам нужно применить различные кронштейны или анкера на перекрытии и заполнении, то выберите стену из различных материалов и назначьте отдельно анкер и кронштейн для перекрытия и для заполнения\r\n";
            // 
            // btOnlyConsole
            // 
            btOnlyConsole.BackColor = Color.FromArgb(60, 60, 60);
            btOnlyConsole.Dock = DockStyle.Top;
            btOnlyConsole.FlatAppearance.BorderColor = Color.DimGray;
            btOnlyConsole.FlatStyle = FlatStyle.Flat;
            btOnlyConsole.Image = Properties.Resources.OnlyConsole;
            btOnlyConsole.ImageAlign = ContentAlignment.MiddleLeft;
            btOnlyConsole.Location = new Point(319, 141);
            btOnlyConsole.Margin = new Padding(10, 3, 3, 3);
            btOnlyConsole.MaximumSize = new Size(400, 60);
            btOnlyConsole.Name = "btOnlyConsole";
            btOnlyConsole.Size = new Size(400, 60);
            btOnlyConsole.TabIndex = 1;
            btOnlyConsole.Text = " Выбрать стандартный тип схем";
            btOnlyConsole.TextAlign = ContentAlignment.MiddleLeft;
            btOnlyConsole.TextImageRelation = TextImageRelation.ImageBeforeText;
            btOnlyConsole.UseVisualStyleBackColor = false;
            btOnlyConsole.Click += new System.EventHandler(miOnlyConsole_Click);
            // 
            // lbNoConsoleError1
            // 
            lbNoConsoleError1.AutoSize = true;
            lbNoConsoleError1.Dock = DockStyle.Top;
            lbNoConsoleError1.Location = new Point(319, 31);
            lbNoConsoleError1.Margin = new Padding(0);
            lbNoConsoleError1.MaximumSize = new Size(600, 0);
            lbNoConsoleError1.Name = "lbNoConsoleError1";
            lbNoConsoleError1.Padding = new Padding(10);
            lbNoConsoleError1.Size = new Size(589, 110);
            lbNoConsoleError1.TabIndex = 2;
            lbNoConsoleError1.Text = resources.GetString("lbNoConsoleError1.Text");
            // 
            // pbNoConsoleError
            // 
            pbNoConsoleError.BorderStyle = BorderStyle.FixedSingle;
            pbNoConsoleError.Dock = DockStyle.Left;
            pbNoConsoleError.Image = Properties.Resources.Break;
            pbNoConsoleError.Location = new Point(3, 31);
            pbNoConsoleError.Name = "pbNoConsoleError";
            pbNoConsoleError.Size = new Size(316, 316);
            pbNoConsoleError.SizeMode = PictureBoxSizeMode.Zoom;
            pbNoConsoleError.TabIndex = 0;
            pbNoConsoleError.TabStop = false;
            // 
            // lbNoConsoleErrorMain
            // 
            lbNoConsoleErrorMain.AutoSize = true;
            lbNoConsoleErrorMain.Dock = DockStyle.Top;
            lbNoConsoleErrorMain.ForeColor = Color.DeepSkyBlue;
            lbNoConsoleErrorMain.Location = new Point(3, 3);
            lbNoConsoleErrorMain.Margin = new Padding(0);
            lbNoConsoleErrorMain.Name = "lbNoConsoleErrorMain";
            lbNoConsoleErrorMain.Padding = new Padding(0, 0, 0, 10);
            lbNoConsoleErrorMain.Size = new Size(383, 28);
            lbNoConsoleErrorMain.TabIndex = 5;
            lbNoConsoleErrorMain.Text = "Невозможно подобрать схемы с такими параметрами\r\n";
            // 
            // lbLeverExtenderError
            // 
            lbLeverExtenderError.ActiveLinkColor = Color.LightSkyBlue;
            lbLeverExtenderError.AutoSize = true;
            lbLeverExtenderError.Dock = DockStyle.Top;
            lbLeverExtenderError.LinkColor = Color.DeepSkyBlue;
            lbLeverExtenderError.Location = new Point(3, 555);
            lbLeverExtenderError.Margin = new Padding(3);
            lbLeverExtenderError.Name = "lbLeverExtenderError";
            lbLeverExtenderError.Padding = new Padding(3);
            lbLeverExtenderError.Size = new Size(634, 24);
            lbLeverExtenderError.TabIndex = 33;
            lbLeverExtenderError.TabStop = true;
            lbLeverExtenderError.Text = "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну";
            lbLeverExtenderError.VisitedLinkColor = Color.DeepSkyBlue;
            lbLeverExtenderError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbLeverExtenderError_LinkClicked);
            // 
            // lbStepRivetOnHProfileError
            // 
            lbStepRivetOnHProfileError.ActiveLinkColor = Color.LightSkyBlue;
            lbStepRivetOnHProfileError.AutoSize = true;
            lbStepRivetOnHProfileError.Dock = DockStyle.Top;
            lbStepRivetOnHProfileError.LinkColor = Color.DeepSkyBlue;
            lbStepRivetOnHProfileError.Location = new Point(3, 531);
            lbStepRivetOnHProfileError.Margin = new Padding(3);
            lbStepRivetOnHProfileError.Name = "lbStepRivetOnHProfileError";
            lbStepRivetOnHProfileError.Padding = new Padding(3);
            lbStepRivetOnHProfileError.Size = new Size(305, 24);
            lbStepRivetOnHProfileError.TabIndex = 27;
            lbStepRivetOnHProfileError.TabStop = true;
            lbStepRivetOnHProfileError.Text = "Шаг заклепок на профиле по горизонтали";
            lbStepRivetOnHProfileError.VisitedLinkColor = Color.DeepSkyBlue;
            lbStepRivetOnHProfileError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbStepRivetOnHProfileError_LinkClicked);
            // 
            // lbStepHBrackets2Error
            // 
            lbStepHBrackets2Error.ActiveLinkColor = Color.LightSkyBlue;
            lbStepHBrackets2Error.AutoSize = true;
            lbStepHBrackets2Error.Dock = DockStyle.Top;
            lbStepHBrackets2Error.LinkColor = Color.DeepSkyBlue;
            lbStepHBrackets2Error.Location = new Point(3, 507);
            lbStepHBrackets2Error.Margin = new Padding(3);
            lbStepHBrackets2Error.Name = "lbStepHBrackets2Error";
            lbStepHBrackets2Error.Padding = new Padding(3);
            lbStepHBrackets2Error.Size = new Size(249, 24);
            lbStepHBrackets2Error.TabIndex = 17;
            lbStepHBrackets2Error.TabStop = true;
            lbStepHBrackets2Error.Text = "Шаг кронштейнов по горизонтали";
            lbStepHBrackets2Error.VisitedLinkColor = Color.DeepSkyBlue;
            lbStepHBrackets2Error.LinkClicked += new LinkLabelLinkClickedEventHandler(lbStepHBrackets2Error_LinkClicked);
            // 
            // lbBracket2Error
            // 
            lbBracket2Error.ActiveLinkColor = Color.LightSkyBlue;
            lbBracket2Error.AutoSize = true;
            lbBracket2Error.Dock = DockStyle.Top;
            lbBracket2Error.LinkColor = Color.DeepSkyBlue;
            lbBracket2Error.Location = new Point(3, 483);
            lbBracket2Error.Margin = new Padding(3);
            lbBracket2Error.Name = "lbBracket2Error";
            lbBracket2Error.Padding = new Padding(3);
            lbBracket2Error.Size = new Size(155, 24);
            lbBracket2Error.TabIndex = 13;
            lbBracket2Error.TabStop = true;
            lbBracket2Error.Text = "Опорный кронштейн";
            lbBracket2Error.VisitedLinkColor = Color.DeepSkyBlue;
            lbBracket2Error.LinkClicked += new LinkLabelLinkClickedEventHandler(lbBracket2Error_LinkClicked);
            // 
            // lbStepHBrackets1Error
            // 
            lbStepHBrackets1Error.ActiveLinkColor = Color.LightSkyBlue;
            lbStepHBrackets1Error.AutoSize = true;
            lbStepHBrackets1Error.Dock = DockStyle.Top;
            lbStepHBrackets1Error.LinkColor = Color.DeepSkyBlue;
            lbStepHBrackets1Error.Location = new Point(3, 459);
            lbStepHBrackets1Error.Margin = new Padding(3);
            lbStepHBrackets1Error.Name = "lbStepHBrackets1Error";
            lbStepHBrackets1Error.Padding = new Padding(3);
            lbStepHBrackets1Error.Size = new Size(249, 24);
            lbStepHBrackets1Error.TabIndex = 16;
            lbStepHBrackets1Error.TabStop = true;
            lbStepHBrackets1Error.Text = "Шаг кронштейнов по горизонтали";
            lbStepHBrackets1Error.VisitedLinkColor = Color.DeepSkyBlue;
            lbStepHBrackets1Error.LinkClicked += new LinkLabelLinkClickedEventHandler(lbStepHBrackets1Error_LinkClicked);
            // 
            // lbBracket1Error
            // 
            lbBracket1Error.ActiveLinkColor = Color.LightSkyBlue;
            lbBracket1Error.AutoSize = true;
            lbBracket1Error.Dock = DockStyle.Top;
            lbBracket1Error.LinkColor = Color.DeepSkyBlue;
            lbBracket1Error.Location = new Point(3, 435);
            lbBracket1Error.Margin = new Padding(3);
            lbBracket1Error.Name = "lbBracket1Error";
            lbBracket1Error.Padding = new Padding(3);
            lbBracket1Error.Size = new Size(156, 24);
            lbBracket1Error.TabIndex = 12;
            lbBracket1Error.TabStop = true;
            lbBracket1Error.Text = "Несущий кронштейн";
            lbBracket1Error.VisitedLinkColor = Color.DeepSkyBlue;
            lbBracket1Error.LinkClicked += new LinkLabelLinkClickedEventHandler(lbBracket1Error_LinkClicked);
            // 
            // lbBeamCountError
            // 
            lbBeamCountError.ActiveLinkColor = Color.LightSkyBlue;
            lbBeamCountError.AutoSize = true;
            lbBeamCountError.Dock = DockStyle.Top;
            lbBeamCountError.LinkColor = Color.DeepSkyBlue;
            lbBeamCountError.Location = new Point(3, 411);
            lbBeamCountError.Margin = new Padding(3);
            lbBeamCountError.Name = "lbBeamCountError";
            lbBeamCountError.Padding = new Padding(3);
            lbBeamCountError.Size = new Size(150, 24);
            lbBeamCountError.TabIndex = 31;
            lbBeamCountError.TabStop = true;
            lbBeamCountError.Text = "Количество этажей";
            lbBeamCountError.VisitedLinkColor = Color.DeepSkyBlue;
            lbBeamCountError.LinkClicked += new LinkLabelLinkClickedEventHandler(LbBeamCountError_LinkClicked);
            // 
            // lbLengthError
            // 
            lbLengthError.ActiveLinkColor = Color.LightSkyBlue;
            lbLengthError.AutoSize = true;
            lbLengthError.Dock = DockStyle.Top;
            lbLengthError.LinkColor = Color.DeepSkyBlue;
            lbLengthError.Location = new Point(3, 387);
            lbLengthError.Margin = new Padding(3);
            lbLengthError.Name = "lbLengthError";
            lbLengthError.Padding = new Padding(3);
            lbLengthError.Size = new Size(227, 24);
            lbLengthError.TabIndex = 11;
            lbLengthError.TabStop = true;
            lbLengthError.Text = "Длина вертикального профиля";
            lbLengthError.VisitedLinkColor = Color.DeepSkyBlue;
            lbLengthError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbLengthError_LinkClicked);
            // 
            // lbLeverDBByHandError
            // 
            lbLeverDBByHandError.ActiveLinkColor = Color.LightSkyBlue;
            lbLeverDBByHandError.AutoSize = true;
            lbLeverDBByHandError.Dock = DockStyle.Top;
            lbLeverDBByHandError.LinkColor = Color.DeepSkyBlue;
            lbLeverDBByHandError.Location = new Point(3, 363);
            lbLeverDBByHandError.Margin = new Padding(3);
            lbLeverDBByHandError.Name = "lbLeverDBByHandError";
            lbLeverDBByHandError.Padding = new Padding(3);
            lbLeverDBByHandError.Size = new Size(614, 24);
            lbLeverDBByHandError.TabIndex = 30;
            lbLeverDBByHandError.TabStop = true;
            lbLeverDBByHandError.Text = "Расстояние от наружней грани вертикального профиля до наружней грани облицовки";
            lbLeverDBByHandError.VisitedLinkColor = Color.DeepSkyBlue;
            lbLeverDBByHandError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbLeverDBByHandError_LinkClicked);
            // 
            // lbLeverDBError
            // 
            lbLeverDBError.ActiveLinkColor = Color.LightSkyBlue;
            lbLeverDBError.AutoSize = true;
            lbLeverDBError.Dock = DockStyle.Top;
            lbLeverDBError.LinkColor = Color.DeepSkyBlue;
            lbLeverDBError.Location = new Point(3, 339);
            lbLeverDBError.Margin = new Padding(3);
            lbLeverDBError.Name = "lbLeverDBError";
            lbLeverDBError.Padding = new Padding(3);
            lbLeverDBError.Size = new Size(325, 24);
            lbLeverDBError.TabIndex = 29;
            lbLeverDBError.TabStop = true;
            lbLeverDBError.Text = "Вариант облицовки для определения вылета";
            lbLeverDBError.VisitedLinkColor = Color.DeepSkyBlue;
            lbLeverDBError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbLeverDBError_LinkClicked);
            // 
            // lbSystemLeverDBError
            // 
            lbSystemLeverDBError.ActiveLinkColor = Color.LightSkyBlue;
            lbSystemLeverDBError.AutoSize = true;
            lbSystemLeverDBError.Dock = DockStyle.Top;
            lbSystemLeverDBError.LinkColor = Color.DeepSkyBlue;
            lbSystemLeverDBError.Location = new Point(3, 315);
            lbSystemLeverDBError.Margin = new Padding(3);
            lbSystemLeverDBError.Name = "lbSystemLeverDBError";
            lbSystemLeverDBError.Padding = new Padding(3);
            lbSystemLeverDBError.Size = new Size(249, 24);
            lbSystemLeverDBError.TabIndex = 28;
            lbSystemLeverDBError.TabStop = true;
            lbSystemLeverDBError.Text = "Cистема для определения вылета";
            lbSystemLeverDBError.VisitedLinkColor = Color.DeepSkyBlue;
            lbSystemLeverDBError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbSystemLeverDBError_LinkClicked);
            // 
            // lbLeverError
            // 
            lbLeverError.ActiveLinkColor = Color.LightSkyBlue;
            lbLeverError.AutoSize = true;
            lbLeverError.Dock = DockStyle.Top;
            lbLeverError.LinkColor = Color.DeepSkyBlue;
            lbLeverError.Location = new Point(3, 291);
            lbLeverError.Margin = new Padding(3);
            lbLeverError.Name = "lbLeverError";
            lbLeverError.Padding = new Padding(3);
            lbLeverError.Size = new Size(120, 24);
            lbLeverError.TabIndex = 6;
            lbLeverError.TabStop = true;
            lbLeverError.Text = "Вылет системы";
            lbLeverError.VisitedLinkColor = Color.DeepSkyBlue;
            lbLeverError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbLeverError_LinkClicked);
            // 
            // lbWeightError
            // 
            lbWeightError.ActiveLinkColor = Color.LightSkyBlue;
            lbWeightError.AutoSize = true;
            lbWeightError.Dock = DockStyle.Top;
            lbWeightError.LinkColor = Color.DeepSkyBlue;
            lbWeightError.Location = new Point(3, 267);
            lbWeightError.Margin = new Padding(3);
            lbWeightError.Name = "lbWeightError";
            lbWeightError.Padding = new Padding(3);
            lbWeightError.Size = new Size(115, 24);
            lbWeightError.TabIndex = 5;
            lbWeightError.TabStop = true;
            lbWeightError.Text = "Вес облицовки";
            lbWeightError.VisitedLinkColor = Color.DeepSkyBlue;
            lbWeightError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbWeightError_LinkClicked);
            // 
            // lbCoefAeroError
            // 
            lbCoefAeroError.ActiveLinkColor = Color.LightSkyBlue;
            lbCoefAeroError.AutoSize = true;
            lbCoefAeroError.Dock = DockStyle.Top;
            lbCoefAeroError.LinkColor = Color.DeepSkyBlue;
            lbCoefAeroError.Location = new Point(3, 243);
            lbCoefAeroError.Margin = new Padding(3);
            lbCoefAeroError.Name = "lbCoefAeroError";
            lbCoefAeroError.Padding = new Padding(3);
            lbCoefAeroError.Size = new Size(242, 24);
            lbCoefAeroError.TabIndex = 26;
            lbCoefAeroError.TabStop = true;
            lbCoefAeroError.Text = "Аэродинамический коэффициент";
            lbCoefAeroError.VisitedLinkColor = Color.DeepSkyBlue;
            lbCoefAeroError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbCoefAeroError_LinkClicked);
            // 
            // lbWindDeflectError
            // 
            lbWindDeflectError.ActiveLinkColor = Color.LightSkyBlue;
            lbWindDeflectError.AutoSize = true;
            lbWindDeflectError.Dock = DockStyle.Top;
            lbWindDeflectError.LinkColor = Color.DeepSkyBlue;
            lbWindDeflectError.Location = new Point(3, 219);
            lbWindDeflectError.Margin = new Padding(3);
            lbWindDeflectError.Name = "lbWindDeflectError";
            lbWindDeflectError.Padding = new Padding(3);
            lbWindDeflectError.Size = new Size(811, 24);
            lbWindDeflectError.TabIndex = 25;
            lbWindDeflectError.TabStop = true;
            lbWindDeflectError.Text = "Нормативная ветровая нагрузка (ветровая нагрузка, используемая для расчета второго  предельного состояния)";
            lbWindDeflectError.VisitedLinkColor = Color.DeepSkyBlue;
            lbWindDeflectError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbWindDeflectError_LinkClicked);
            // 
            // lbWindError
            // 
            lbWindError.ActiveLinkColor = Color.LightSkyBlue;
            lbWindError.AutoSize = true;
            lbWindError.Dock = DockStyle.Top;
            lbWindError.LinkColor = Color.DeepSkyBlue;
            lbWindError.Location = new Point(3, 195);
            lbWindError.Margin = new Padding(3);
            lbWindError.Name = "lbWindError";
            lbWindError.Padding = new Padding(3);
            lbWindError.Size = new Size(785, 24);
            lbWindError.TabIndex = 24;
            lbWindError.TabStop = true;
            lbWindError.Text = "Расчетная ветровая нагрузка (ветровая нагрузка, используемая для расчета первого предельного состояния)";
            lbWindError.VisitedLinkColor = Color.DeepSkyBlue;
            lbWindError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbWindError_LinkClicked);
            // 
            // lbHPofile2Error
            // 
            lbHPofile2Error.ActiveLinkColor = Color.LightSkyBlue;
            lbHPofile2Error.AutoSize = true;
            lbHPofile2Error.Dock = DockStyle.Top;
            lbHPofile2Error.LinkColor = Color.DeepSkyBlue;
            lbHPofile2Error.Location = new Point(3, 171);
            lbHPofile2Error.Margin = new Padding(3);
            lbHPofile2Error.Name = "lbHPofile2Error";
            lbHPofile2Error.Padding = new Padding(3);
            lbHPofile2Error.Size = new Size(192, 24);
            lbHPofile2Error.TabIndex = 18;
            lbHPofile2Error.TabStop = true;
            lbHPofile2Error.Text = "Горизонтальный профиль";
            lbHPofile2Error.VisitedLinkColor = Color.DeepSkyBlue;
            lbHPofile2Error.LinkClicked += new LinkLabelLinkClickedEventHandler(lbHPofile2Error_LinkClicked);
            // 
            // lbHPofile1Error
            // 
            lbHPofile1Error.ActiveLinkColor = Color.LightSkyBlue;
            lbHPofile1Error.AutoSize = true;
            lbHPofile1Error.Dock = DockStyle.Top;
            lbHPofile1Error.LinkColor = Color.DeepSkyBlue;
            lbHPofile1Error.Location = new Point(3, 147);
            lbHPofile1Error.Margin = new Padding(3);
            lbHPofile1Error.Name = "lbHPofile1Error";
            lbHPofile1Error.Padding = new Padding(3);
            lbHPofile1Error.Size = new Size(192, 24);
            lbHPofile1Error.TabIndex = 15;
            lbHPofile1Error.TabStop = true;
            lbHPofile1Error.Text = "Горизонтальный профиль";
            lbHPofile1Error.VisitedLinkColor = Color.DeepSkyBlue;
            lbHPofile1Error.LinkClicked += new LinkLabelLinkClickedEventHandler(lbHPofile1Error_LinkClicked);
            // 
            // lbResponsibilityError
            // 
            lbResponsibilityError.ActiveLinkColor = Color.LightSkyBlue;
            lbResponsibilityError.AutoSize = true;
            lbResponsibilityError.Dock = DockStyle.Top;
            lbResponsibilityError.LinkColor = Color.DeepSkyBlue;
            lbResponsibilityError.Location = new Point(3, 123);
            lbResponsibilityError.Margin = new Padding(3);
            lbResponsibilityError.Name = "lbResponsibilityError";
            lbResponsibilityError.Padding = new Padding(3);
            lbResponsibilityError.Size = new Size(187, 24);
            lbResponsibilityError.TabIndex = 4;
            lbResponsibilityError.TabStop = true;
            lbResponsibilityError.Text = "Ответственность здания";
            lbResponsibilityError.VisitedLinkColor = Color.DeepSkyBlue;
            lbResponsibilityError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbResponsibilityError_LinkClicked);
            // 
            // lbIntermediaProfileError
            // 
            lbIntermediaProfileError.ActiveLinkColor = Color.LightSkyBlue;
            lbIntermediaProfileError.AutoSize = true;
            lbIntermediaProfileError.Dock = DockStyle.Top;
            lbIntermediaProfileError.LinkColor = Color.DeepSkyBlue;
            lbIntermediaProfileError.Location = new Point(3, 99);
            lbIntermediaProfileError.Margin = new Padding(3);
            lbIntermediaProfileError.Name = "lbIntermediaProfileError";
            lbIntermediaProfileError.Padding = new Padding(3);
            lbIntermediaProfileError.Size = new Size(417, 24);
            lbIntermediaProfileError.TabIndex = 3;
            lbIntermediaProfileError.TabStop = true;
            lbIntermediaProfileError.Text = "Коэффициент неразрезности для вертикального профиля";
            lbIntermediaProfileError.VisitedLinkColor = Color.DeepSkyBlue;
            lbIntermediaProfileError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbIntermediaProfileError_LinkClicked);
            // 
            // lbDistWeightToVProfileError
            // 
            lbDistWeightToVProfileError.ActiveLinkColor = Color.LightSkyBlue;
            lbDistWeightToVProfileError.AutoSize = true;
            lbDistWeightToVProfileError.Dock = DockStyle.Top;
            lbDistWeightToVProfileError.LinkColor = Color.DeepSkyBlue;
            lbDistWeightToVProfileError.Location = new Point(3, 75);
            lbDistWeightToVProfileError.Margin = new Padding(3);
            lbDistWeightToVProfileError.Name = "lbDistWeightToVProfileError";
            lbDistWeightToVProfileError.Padding = new Padding(3);
            lbDistWeightToVProfileError.Size = new Size(574, 24);
            lbDistWeightToVProfileError.TabIndex = 34;
            lbDistWeightToVProfileError.TabStop = true;
            lbDistWeightToVProfileError.Text = "Расстояние от оси весовой нагрузки до наружней грани вертикального профиля";
            lbDistWeightToVProfileError.VisitedLinkColor = Color.DeepSkyBlue;
            lbDistWeightToVProfileError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbDistWeightToVProfileError_LinkClicked);
            // 
            // lbStepVProfileError
            // 
            lbStepVProfileError.ActiveLinkColor = Color.LightSkyBlue;
            lbStepVProfileError.AutoSize = true;
            lbStepVProfileError.Dock = DockStyle.Top;
            lbStepVProfileError.LinkColor = Color.DeepSkyBlue;
            lbStepVProfileError.Location = new Point(3, 51);
            lbStepVProfileError.Margin = new Padding(3);
            lbStepVProfileError.Name = "lbStepVProfileError";
            lbStepVProfileError.Padding = new Padding(3);
            lbStepVProfileError.Size = new Size(324, 24);
            lbStepVProfileError.TabIndex = 2;
            lbStepVProfileError.TabStop = true;
            lbStepVProfileError.Text = "Шаг вертикального профиля по горизонтали";
            lbStepVProfileError.VisitedLinkColor = Color.DeepSkyBlue;
            lbStepVProfileError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbStepVProfileError_LinkClicked);
            // 
            // lbVProfileError
            // 
            lbVProfileError.ActiveLinkColor = Color.LightSkyBlue;
            lbVProfileError.AutoSize = true;
            lbVProfileError.Dock = DockStyle.Top;
            lbVProfileError.LinkColor = Color.DeepSkyBlue;
            lbVProfileError.Location = new Point(3, 27);
            lbVProfileError.Margin = new Padding(3);
            lbVProfileError.Name = "lbVProfileError";
            lbVProfileError.Padding = new Padding(3);
            lbVProfileError.Size = new Size(177, 24);
            lbVProfileError.TabIndex = 8;
            lbVProfileError.TabStop = true;
            lbVProfileError.Text = "Вертикальный профиль";
            lbVProfileError.VisitedLinkColor = Color.DeepSkyBlue;
            lbVProfileError.LinkClicked += new LinkLabelLinkClickedEventHandler(lbVProfileError_LinkClicked);
            // 
            // lbErrorMain
            // 
            lbErrorMain.AutoSize = true;
            lbErrorMain.Dock = DockStyle.Top;
            lbErrorMain.ForeColor = SystemColors.HighlightText;
            lbErrorMain.Location = new Point(3, 3);
            lbErrorMain.Margin = new Padding(3);
            lbErrorMain.Name = "lbErrorMain";
            lbErrorMain.Padding = new Padding(3);
            lbErrorMain.Size = new Size(128, 24);
            lbErrorMain.TabIndex = 0;
            lbErrorMain.Text = "Заполните поля:";
            // 
            // pnAllResultMain
            // 
            pnAllResultMain.BackColor = Color.FromArgb(50, 50, 50);
            pnAllResultMain.Controls.Add(ppcResultAndError);
            pnAllResultMain.Dock = DockStyle.Fill;
            pnAllResultMain.Font = new Font("Tahoma", 9.75F);
            pnAllResultMain.Location = new Point(0, 0);
            pnAllResultMain.Name = "pnAllResultMain";
            pnAllResultMain.Size = new Size(969, 368);
            pnAllResultMain.TabIndex = 0;
            // 
            // ppcResultAndError
            // 
            ppcResultAndError.Controls.Add(pnResultMain);
            ppcResultAndError.Dock = DockStyle.Fill;
            ppcResultAndError.Location = new Point(0, 0);
            ppcResultAndError.Name = "ppcResultAndError";
            ppcResultAndError.PanelPages = new Panel[] { pnResultMain, pnNoResult, pnMaxVStepResultMain };
            ppcResultAndError.SelectedIndex = 0;
            ppcResultAndError.SelectedPanel = pnResultMain;
            ppcResultAndError.Size = new Size(969, 368);
            ppcResultAndError.TabIndex = 20;
            // 
            // pnResultMain
            // 
            pnResultMain.BackColor = Color.Transparent;
            pnResultMain.Controls.Add(pnAngleResult);
            pnResultMain.Controls.Add(splitterResultZone1);
            pnResultMain.Controls.Add(pnNormResult);
            pnResultMain.Dock = DockStyle.Fill;
            pnResultMain.Location = new Point(0, 0);
            pnResultMain.Margin = new Padding(0);
            pnResultMain.Name = "pnResultMain";
            pnResultMain.Size = new Size(969, 368);
            pnResultMain.TabIndex = 25;
            // 
            // pnAngleResult
            // 
            pnAngleResult.Controls.Add(dgvResult2);
            pnAngleResult.Controls.Add(lbAngleAreaDgvHeader);
            pnAngleResult.Dock = DockStyle.Fill;
            pnAngleResult.Location = new Point(503, 0);
            pnAngleResult.Margin = new Padding(0);
            pnAngleResult.Name = "pnAngleResult";
            pnAngleResult.Size = new Size(466, 368);
            pnAngleResult.TabIndex = 23;
            // 
            // lbAngleAreaDgvHeader
            // 
            lbAngleAreaDgvHeader.BackColor = Color.FromArgb(75, 214, 89);
            lbAngleAreaDgvHeader.BorderColor = Color.Black;
            lbAngleAreaDgvHeader.Checked = false;
            lbAngleAreaDgvHeader.Dock = DockStyle.Top;
            lbAngleAreaDgvHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbAngleAreaDgvHeader.Image = null;
            lbAngleAreaDgvHeader.ImageAlign = ContentAlignment.MiddleCenter;
            lbAngleAreaDgvHeader.InnerButtonVisible = false;
            lbAngleAreaDgvHeader.IsButton = false;
            lbAngleAreaDgvHeader.IsProgressive = false;
            lbAngleAreaDgvHeader.Location = new Point(0, 0);
            lbAngleAreaDgvHeader.Name = "lbAngleAreaDgvHeader";
            lbAngleAreaDgvHeader.OpeningControls = null;
            lbAngleAreaDgvHeader.Size = new Size(466, 23);
            lbAngleAreaDgvHeader.TabIndex = 17;
            lbAngleAreaDgvHeader.Text = "Угловая зона";
            lbAngleAreaDgvHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // splitterResultZone1
            // 
            splitterResultZone1.BackColor = Color.FromArgb(75, 75, 75);
            splitterResultZone1.Location = new Point(500, 0);
            splitterResultZone1.MinExtra = 100;
            splitterResultZone1.MinSize = 100;
            splitterResultZone1.Name = "splitterResultZone1";
            splitterResultZone1.Size = new Size(3, 368);
            splitterResultZone1.TabIndex = 19;
            splitterResultZone1.TabStop = false;
            splitterResultZone1.MouseDoubleClick += new MouseEventHandler(splitterResultZone1_MouseDoubleClick);
            // 
            // pnNormResult
            // 
            pnNormResult.Controls.Add(dgvResult1);
            pnNormResult.Controls.Add(lbNormalAreaDgvHeader);
            pnNormResult.Dock = DockStyle.Left;
            pnNormResult.Location = new Point(0, 0);
            pnNormResult.Margin = new Padding(0);
            pnNormResult.Name = "pnNormResult";
            pnNormResult.Size = new Size(500, 368);
            pnNormResult.TabIndex = OneCellCharCount;
            // 
            // dgvResult1
            // 
            dgvResult1.AllowUserToAddRows = false;
            dgvResult1.AllowUserToDeleteRows = false;
            dgvResult1.AllowUserToResizeColumns = false;
            dgvResult1.AllowUserToResizeRows = false;
            dgvResult1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvResult1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvResult1.BackgroundColor = Color.FromArgb(50, 50, 50);
            dgvResult1.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9.75F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvResult1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvResult1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvResult1.Columns.AddRange(new DataGridViewColumn[] { Column18, Column19, Column20, colHProfileSchemaNorm, colR1Norm, colR1WindNorm, colR2Norm, colR2WindNorm, colVProfileStressNorm, colVProfileDeflectNorm, colDeflectVProfileConsoleNorm, colHProfile1, colBracket1Norm, colBracket2Norm, colExtenderNorm, colPriceNorm, colProjectEasyNorm });
            dgvResult1.ContextMenuStrip = menuSchema;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9.75F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvResult1.DefaultCellStyle = dataGridViewCellStyle2;
            dgvResult1.Dock = DockStyle.Fill;
            dgvResult1.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvResult1.GridColor = Color.Black;
            dgvResult1.Location = new Point(0, 23);
            dgvResult1.Margin = new Padding(0, 0, 1, 1);
            dgvResult1.MultiSelect = false;
            dgvResult1.Name = "dgvResult1";
            dgvResult1.ReadOnly = true;
            dgvResult1.RowHeadersVisible = false;
            dgvResult1.RowHeadersWidth = 51;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvResult1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvResult1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvResult1.Size = new Size(500, 345);
            dgvResult1.TabIndex = 17;
            dgvResult1.VirtualMode = true;
            dgvResult1.CellDoubleClick += new DataGridViewCellEventHandler(dgvResult1_CellDoubleClick);
            dgvResult1.CellMouseDown += new DataGridViewCellMouseEventHandler(dgvResult1_CellMouseDown);
            dgvResult1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvResult_ColumnHeaderMouseClick);
            dgvResult1.Scroll += new ScrollEventHandler(dgvResult1_Scroll);
            dgvResult1.DragLeave += new EventHandler(dgvResultOrReport_DragLeave);
            dgvResult1.MouseMove += new MouseEventHandler(dgvResultOrReport_MouseMove);
            dgvResult1.MouseUp += new MouseEventHandler(dgvResultOrReport_MouseUp);
            // 
            // Column18
            // 
            Column18.HeaderText = "L";
            Column18.MinimumWidth = 6;
            Column18.Name = "Column18";
            Column18.ReadOnly = true;
            Column18.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column18.ToolTipText = "Длина вертикальной направляющей, м";
            Column18.Width = 20;
            // 
            // Column19
            // 
            Column19.HeaderText = "Схема Верт.";
            Column19.MinimumWidth = 6;
            Column19.Name = "Column19";
            Column19.ReadOnly = true;
            Column19.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column19.ToolTipText = "Марка вертикального профиля и кронштейнов";
            Column19.Width = 85;
            // 
            // Column20
            // 
            Column20.HeaderText = "Схема балки";
            Column20.MinimumWidth = 6;
            Column20.Name = "Column20";
            Column20.ReadOnly = true;
            Column20.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column20.ToolTipText = "Схема расположения кронштейнов по вертикали";
            Column20.Width = 88;
            // 
            // colHProfileSchemaNorm
            // 
            colHProfileSchemaNorm.HeaderText = "Схема Гор.";
            colHProfileSchemaNorm.MinimumWidth = 6;
            colHProfileSchemaNorm.Name = "colHProfileSchemaNorm";
            colHProfileSchemaNorm.ReadOnly = true;
            colHProfileSchemaNorm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHProfileSchemaNorm.ToolTipText = "Марка горизонтального профиля и шаг кронштейнов по горизонтали";
            colHProfileSchemaNorm.Width = 79;
            // 
            // colR1Norm
            // 
            colR1Norm.HeaderText = "Nа1";
            colR1Norm.MinimumWidth = 6;
            colR1Norm.Name = "colR1Norm";
            colR1Norm.ReadOnly = true;
            colR1Norm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR1Norm.ToolTipText = "Вырывающее усилие анкера главного кронштейна, кН";
            colR1Norm.Width = 36;
            // 
            // colR1WindNorm
            // 
            colR1WindNorm.HeaderText = "Nа1в";
            colR1WindNorm.MinimumWidth = 6;
            colR1WindNorm.Name = "colR1WindNorm";
            colR1WindNorm.ReadOnly = true;
            colR1WindNorm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR1WindNorm.ToolTipText = "Вырывающее усилие ветрового анкера главного кронштейна, кН";
            colR1WindNorm.Width = 43;
            // 
            // colR2Norm
            // 
            colR2Norm.HeaderText = "Na2";
            colR2Norm.MinimumWidth = 6;
            colR2Norm.Name = "colR2Norm";
            colR2Norm.ReadOnly = true;
            colR2Norm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR2Norm.ToolTipText = "Вырывающее усилие анкера второстепенного кронштейна, кН";
            colR2Norm.Width = 36;
            // 
            // colR2WindNorm
            // 
            colR2WindNorm.HeaderText = "Nа2в";
            colR2WindNorm.MinimumWidth = 6;
            colR2WindNorm.Name = "colR2WindNorm";
            colR2WindNorm.ReadOnly = true;
            colR2WindNorm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR2WindNorm.ToolTipText = "Вырывающее усилие ветрового анкера второстепенного кронштейна, кН";
            colR2WindNorm.Width = 43;
            // 
            // colVProfileStressNorm
            // 
            colVProfileStressNorm.HeaderText = "σВП";
            colVProfileStressNorm.MinimumWidth = 6;
            colVProfileStressNorm.Name = "colVProfileStressNorm";
            colVProfileStressNorm.ReadOnly = true;
            colVProfileStressNorm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colVProfileStressNorm.ToolTipText = "Напряжение вертикального профиля в процентах от допустимого";
            colVProfileStressNorm.Width = 37;
            // 
            // colVProfileDeflectNorm
            // 
            colVProfileDeflectNorm.HeaderText = "fВП";
            colVProfileDeflectNorm.MinimumWidth = 6;
            colVProfileDeflectNorm.Name = "colVProfileDeflectNorm";
            colVProfileDeflectNorm.ReadOnly = true;
            colVProfileDeflectNorm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colVProfileDeflectNorm.ToolTipText = "Прогиб пролета вертикального профиля в процентах от допустимого";
            colVProfileDeflectNorm.Width = 33;
            // 
            // colDeflectVProfileConsoleNorm
            // 
            colDeflectVProfileConsoleNorm.HeaderText = "fВПк";
            colDeflectVProfileConsoleNorm.MinimumWidth = 6;
            colDeflectVProfileConsoleNorm.Name = "colDeflectVProfileConsoleNorm";
            colDeflectVProfileConsoleNorm.ReadOnly = true;
            colDeflectVProfileConsoleNorm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDeflectVProfileConsoleNorm.ToolTipText = "Прогиб консоли вертикального профиля в процентах от допустимого";
            colDeflectVProfileConsoleNorm.Width = 39;
            // 
            // colHProfile1
            // 
            colHProfile1.HeaderText = "ГП";
            colHProfile1.MinimumWidth = 6;
            colHProfile1.Name = "colHProfile1";
            colHProfile1.ReadOnly = true;
            colHProfile1.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHProfile1.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            colHProfile1.Width = 29;
            // 
            // colBracket1Norm
            // 
            colBracket1Norm.HeaderText = "К1";
            colBracket1Norm.MinimumWidth = 6;
            colBracket1Norm.Name = "colBracket1Norm";
            colBracket1Norm.ReadOnly = true;
            colBracket1Norm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colBracket1Norm.ToolTipText = "Нагрузка на главный кронштейн в процентах от допустимого";
            colBracket1Norm.Width = 28;
            // 
            // colBracket2Norm
            // 
            colBracket2Norm.HeaderText = "К2";
            colBracket2Norm.MinimumWidth = 6;
            colBracket2Norm.Name = "colBracket2Norm";
            colBracket2Norm.ReadOnly = true;
            colBracket2Norm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colBracket2Norm.ToolTipText = "Нагрузка на второстепенный кронштейн в процентах от допустимого";
            colBracket2Norm.Width = 28;
            // 
            // colExtenderNorm
            // 
            colExtenderNorm.HeaderText = "У";
            colExtenderNorm.Name = "colExtenderNorm";
            colExtenderNorm.ReadOnly = true;
            colExtenderNorm.SortMode = DataGridViewColumnSortMode.NotSortable;
            colExtenderNorm.ToolTipText = "Нагрузка на удлинитель в процентах от допустимого";
            colExtenderNorm.Width = 21;
            // 
            // colPriceNorm
            // 
            colPriceNorm.HeaderText = "Цена";
            colPriceNorm.MinimumWidth = 6;
            colPriceNorm.Name = "colPriceNorm";
            colPriceNorm.ReadOnly = true;
            colPriceNorm.SortMode = DataGridViewColumnSortMode.Programmatic;
            colPriceNorm.ToolTipText = "Условная цена глухого участка";
            colPriceNorm.Width = 63;
            // 
            // colProjectEasyNorm
            // 
            colProjectEasyNorm.HeaderText = "ПК";
            colProjectEasyNorm.MinimumWidth = 6;
            colProjectEasyNorm.Name = "colProjectEasyNorm";
            colProjectEasyNorm.ReadOnly = true;
            colProjectEasyNorm.SortMode = DataGridViewColumnSortMode.Programmatic;
            colProjectEasyNorm.ToolTipText = "Плотность кронштейнов, шт/м²";
            colProjectEasyNorm.Width = 48;
            // 
            // lbNormalAreaDgvHeader
            // 
            lbNormalAreaDgvHeader.BackColor = Color.LightSkyBlue;
            lbNormalAreaDgvHeader.BorderColor = Color.Black;
            lbNormalAreaDgvHeader.Checked = false;
            lbNormalAreaDgvHeader.Dock = DockStyle.Top;
            lbNormalAreaDgvHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNormalAreaDgvHeader.Image = null;
            lbNormalAreaDgvHeader.ImageAlign = ContentAlignment.MiddleCenter;
            lbNormalAreaDgvHeader.InnerButtonVisible = false;
            lbNormalAreaDgvHeader.IsButton = false;
            lbNormalAreaDgvHeader.IsProgressive = false;
            lbNormalAreaDgvHeader.Location = new Point(0, 0);
            lbNormalAreaDgvHeader.Name = "lbNormalAreaDgvHeader";
            lbNormalAreaDgvHeader.OpeningControls = null;
            lbNormalAreaDgvHeader.Size = new Size(500, 23);
            lbNormalAreaDgvHeader.TabIndex = 16;
            lbNormalAreaDgvHeader.Text = "Рядовая зона";
            lbNormalAreaDgvHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnNoResult
            // 
            pnNoResult.Controls.Add(flowLayoutPanel2);
            pnNoResult.Controls.Add(pnInNoResult);
            pnNoResult.Dock = DockStyle.Fill;
            pnNoResult.Font = new Font("Tahoma", 9.75F);
            pnNoResult.Location = new Point(0, 0);
            pnNoResult.Name = "pnNoResult";
            pnNoResult.Size = new Size(969, 368);
            pnNoResult.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(lbNoResultTitle);
            flowLayoutPanel2.Controls.Add(label3);
            flowLayoutPanel2.Controls.Add(lbNoResultText1);
            flowLayoutPanel2.Controls.Add(lbNoResultHProfile);
            flowLayoutPanel2.Controls.Add(lbNoResultHProfileLink);
            flowLayoutPanel2.Controls.Add(lbNoResultBySNiP);
            flowLayoutPanel2.Controls.Add(lbNoResultBySNiPLink);
            flowLayoutPanel2.Controls.Add(lbNoResultOptimizer);
            flowLayoutPanel2.Controls.Add(lbNoResultOptimizerLink);
            flowLayoutPanel2.Controls.Add(lbNoResultNoStandart);
            flowLayoutPanel2.Controls.Add(lbNoResultNoStandartLink);
            flowLayoutPanel2.Controls.Add(lbNoResultCalcSettings1);
            flowLayoutPanel2.Controls.Add(lbNoResultCalcSettings2);
            flowLayoutPanel2.Controls.Add(lbNoResultCalcSettings3);
            flowLayoutPanel2.Controls.Add(lbNoResultCalcSettings20);
            flowLayoutPanel2.Controls.Add(lbNoResultCalcSettingsLink);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(969, 368);
            flowLayoutPanel2.TabIndex = 16;
            // 
            // lbNoResultTitle
            // 
            lbNoResultTitle.AutoSize = true;
            flowLayoutPanel2.SetFlowBreak(lbNoResultTitle, true);
            lbNoResultTitle.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNoResultTitle.ForeColor = Color.DeepPink;
            lbNoResultTitle.Location = new Point(3, 3);
            lbNoResultTitle.Margin = new Padding(3);
            lbNoResultTitle.Name = "lbNoResultTitle";
            lbNoResultTitle.Size = new Size(413, 18);
            lbNoResultTitle.TabIndex = 9;
            lbNoResultTitle.Text = "Выбранным параметрам не соответствует ни одна схема.";
            // 
            // label3
            // 
            label3.AutoSize = true;
            flowLayoutPanel2.SetFlowBreak(label3, true);
            label3.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            label3.ForeColor = Color.White;
            label3.Location = new Point(3, 27);
            label3.Margin = new Padding(3);
            label3.Name = "label3";
            label3.Size = new Size(383, 18);
            label3.TabIndex = 15;
            label3.Text = "Попробуйте выполнить одно из следующих действий:";
            // 
            // lbNoResultText1
            // 
            lbNoResultText1.AutoSize = true;
            flowLayoutPanel2.SetFlowBreak(lbNoResultText1, true);
            lbNoResultText1.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNoResultText1.ForeColor = Color.White;
            lbNoResultText1.Location = new Point(3, 51);
            lbNoResultText1.Margin = new Padding(3);
            lbNoResultText1.Name = "lbNoResultText1";
            lbNoResultText1.Size = new Size(208, 18);
            lbNoResultText1.TabIndex = 11;
            lbNoResultText1.Text = "- измените исходные данные";
            // 
            // lbNoResultHProfile
            // 
            lbNoResultHProfile.AutoSize = true;
            lbNoResultHProfile.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNoResultHProfile.ForeColor = Color.White;
            lbNoResultHProfile.Location = new Point(3, 75);
            lbNoResultHProfile.Margin = new Padding(3, 3, 0, 3);
            lbNoResultHProfile.Name = "lbNoResultHProfile";
            lbNoResultHProfile.Size = new Size(92, 18);
            lbNoResultHProfile.TabIndex = 14;
            lbNoResultHProfile.Text = "- примените";
            // 
            // lbNoResultHProfileLink
            // 
            lbNoResultHProfileLink.ActiveLinkColor = Color.LightSkyBlue;
            lbNoResultHProfileLink.AutoSize = true;
            flowLayoutPanel2.SetFlowBreak(lbNoResultHProfileLink, true);
            lbNoResultHProfileLink.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNoResultHProfileLink.LinkColor = Color.DeepSkyBlue;
            lbNoResultHProfileLink.Location = new Point(95, 75);
            lbNoResultHProfileLink.Margin = new Padding(0, 3, 3, 3);
            lbNoResultHProfileLink.Name = "lbNoResultHProfileLink";
            lbNoResultHProfileLink.Size = new Size(299, 18);
            lbNoResultHProfileLink.TabIndex = 13;
            lbNoResultHProfileLink.TabStop = true;
            lbNoResultHProfileLink.Text = "горизонтальные профили на перекрытиях";
            lbNoResultHProfileLink.VisitedLinkColor = Color.DeepSkyBlue;
            lbNoResultHProfileLink.LinkClicked += new LinkLabelLinkClickedEventHandler(lbNoResultHProfileError_LinkClicked);
            // 
            // lbNoResultBySNiP
            // 
            lbNoResultBySNiP.AutoSize = true;
            lbNoResultBySNiP.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNoResultBySNiP.ForeColor = Color.White;
            lbNoResultBySNiP.Location = new Point(3, 99);
            lbNoResultBySNiP.Margin = new Padding(3, 3, 0, 3);
            lbNoResultBySNiP.Name = "lbNoResultBySNiP";
            lbNoResultBySNiP.Size = new Size(161, 18);
            lbNoResultBySNiP.TabIndex = 12;
            lbNoResultBySNiP.Text = "- увеличьте параметр";
            // 
            // lbNoResultBySNiPLink
            // 
            lbNoResultBySNiPLink.ActiveLinkColor = Color.LightSkyBlue;
            lbNoResultBySNiPLink.AutoSize = true;
            flowLayoutPanel2.SetFlowBreak(lbNoResultBySNiPLink, true);
            lbNoResultBySNiPLink.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNoResultBySNiPLink.LinkColor = Color.DeepSkyBlue;
            lbNoResultBySNiPLink.Location = new Point(164, 99);
            lbNoResultBySNiPLink.Margin = new Padding(0, 3, 3, 3);
            lbNoResultBySNiPLink.Name = "lbNoResultBySNiPLink";
            lbNoResultBySNiPLink.Size = new Size(78, 18);
            lbNoResultBySNiPLink.TabIndex = 10;
            lbNoResultBySNiPLink.TabStop = true;
            lbNoResultBySNiPLink.Text = "\"по СНиП\"";
            lbNoResultBySNiPLink.VisitedLinkColor = Color.DeepSkyBlue;
            lbNoResultBySNiPLink.LinkClicked += new LinkLabelLinkClickedEventHandler(lbNoResultBySNiPError_LinkClicked);
            // 
            // lbNoResultOptimizer
            // 
            lbNoResultOptimizer.AutoSize = true;
            lbNoResultOptimizer.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNoResultOptimizer.ForeColor = Color.White;
            lbNoResultOptimizer.Location = new Point(3, 123);
            lbNoResultOptimizer.Margin = new Padding(3, 3, 0, 3);
            lbNoResultOptimizer.Name = "lbNoResultOptimizer";
            lbNoResultOptimizer.Size = new Size(92, 18);
            lbNoResultOptimizer.TabIndex = 17;
            lbNoResultOptimizer.Text = "- примените";
            // 
            // lbNoResultOptimizerLink
            // 
            lbNoResultOptimizerLink.ActiveLinkColor = Color.LightSkyBlue;
            lbNoResultOptimizerLink.AutoSize = true;
            flowLayoutPanel2.SetFlowBreak(lbNoResultOptimizerLink, true);
            lbNoResultOptimizerLink.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            lbNoResultOptimizerLink.LinkColor = Color.DeepSkyBlue;
            lbNoResultOptimizerLink.Location = new Point(95, 123);
            lbNoResultOptimizerLink.Margin = new Padding(0, 3, 3, 3);
        }
    }
}
