using System.ComponentModel;

namespace StatUs.UI.Views
{
	partial class CtrlWork
	{
		void InitializeComponentPart2()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWork));
            this.mbtWindParam.ForeColor = System.Drawing.Color.White;
            this.mbtWindParam.Image = StatUs.UI.Properties.Resources.WindCalculated;
            this.mbtWindParam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtWindParam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtWindParam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.mbtWindParam.Name = "mbtWindParam";
            this.mbtWindParam.Size = new System.Drawing.Size(97, 76);
            this.mbtWindParam.Text = "Ветров…";
            this.mbtWindParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtWindParam.ToolTipText = "Ветровая нагрузка: по нормативу/ по результатам исследований";
            // 
            // miWindBySNiP
            // 
            this.miWindBySNiP.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindBySNiP.DefaultForeColor = System.Drawing.Color.White;
            this.miWindBySNiP.ForeColor = System.Drawing.Color.White;
            this.miWindBySNiP.Image = StatUs.UI.Properties.Resources.WindCalculated;
            this.miWindBySNiP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindBySNiP.Name = "miWindBySNiP";
            this.miWindBySNiP.Size = new System.Drawing.Size(453, 54);
            this.miWindBySNiP.Text = "По СП 20.13330";
            this.miWindBySNiP.ToolTipText = "Стандартный расчет ветровой нагрузки по СП 20.13330";
            this.miWindBySNiP.Click += new System.EventHandler(this.miWindBySNiP_Click);
            // 
            // miWindCalc
            // 
            this.miWindCalc.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindCalc.DefaultForeColor = System.Drawing.Color.White;
            this.miWindCalc.ForeColor = System.Drawing.Color.White;
            this.miWindCalc.Image = StatUs.UI.Properties.Resources.WindFixed;
            this.miWindCalc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindCalc.Name = "miWindCalc";
            this.miWindCalc.Size = new System.Drawing.Size(453, 54);
            this.miWindCalc.Text = "По расчётному значению";
            this.miWindCalc.ToolTipText = "Расчётная ветровая нагрузка принимается на основании испытаний или компьютерног" +
    "о моделирования.\r\nНормативная ветровая нагрузка определяется путем деления рас" +
    "чётной нагрузки на коэффициенты надежности.";
            this.miWindCalc.Click += new System.EventHandler(this.miWindWindCalc_Click);
            // 
            // miWindDeflect
            // 
            this.miWindDeflect.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindDeflect.DefaultForeColor = System.Drawing.Color.White;
            this.miWindDeflect.ForeColor = System.Drawing.Color.White;
            this.miWindDeflect.Image = StatUs.UI.Properties.Resources.WindFixedDeflect;
            this.miWindDeflect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindDeflect.Name = "miWindDeflect";
            this.miWindDeflect.Size = new System.Drawing.Size(453, 54);
            this.miWindDeflect.Text = "По нормативному значению";
            this.miWindDeflect.Click += new System.EventHandler(this.miWindDeflect_Click);
            // 
            // miWindCalcAndDeflect
            // 
            this.miWindCalcAndDeflect.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindCalcAndDeflect.DefaultForeColor = System.Drawing.Color.White;
            this.miWindCalcAndDeflect.ForeColor = System.Drawing.Color.White;
            this.miWindCalcAndDeflect.Image = StatUs.UI.Properties.Resources.WindFixedCalcAndDeflect;
            this.miWindCalcAndDeflect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindCalcAndDeflect.Name = "miWindCalcAndDeflect";
            this.miWindCalcAndDeflect.Size = new System.Drawing.Size(453, 54);
            this.miWindCalcAndDeflect.Text = "По расчётному и нормативному значению";
            this.miWindCalcAndDeflect.Click += new System.EventHandler(this.miWindCalcAndDeflect_Click);
            // 
            // miWindCoefAero
            // 
            this.miWindCoefAero.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindCoefAero.DefaultForeColor = System.Drawing.Color.White;
            this.miWindCoefAero.ForeColor = System.Drawing.Color.White;
            this.miWindCoefAero.Image = StatUs.UI.Properties.Resources.WindFixedCoefAero;
            this.miWindCoefAero.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindCoefAero.Name = "miWindCoefAero";
            this.miWindCoefAero.Size = new System.Drawing.Size(453, 54);
            this.miWindCoefAero.Text = "По аэродинамическому коэффициенту";
            this.miWindCoefAero.ToolTipText = "Ветровая нагрузка рассчитывается по привычной формуле, но аэродинамический коэф" +
    "фициент принимается на основании испытаний или компьютерного моделирования";
            this.miWindCoefAero.Click += new System.EventHandler(this.miWindCoefAero_Click);
            // 
            // miWindOff
            // 
            this.miWindOff.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindOff.DefaultForeColor = System.Drawing.Color.White;
            this.miWindOff.ForeColor = System.Drawing.Color.White;
            this.miWindOff.Image = StatUs.UI.Properties.Resources.WindOff;
            this.miWindOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindOff.Name = "miWindOff";
            this.miWindOff.Size = new System.Drawing.Size(453, 54);
            this.miWindOff.Text = "Без ветра";
            this.miWindOff.ToolTipText = "Расчёт без учёта ветровой нагрузки";
            this.miWindOff.Click += new System.EventHandler(this.miWindOff_Click);
            // 
            // miWindPlusMinus
            // 
            this.miWindPlusMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.miWindPlusMinus.DefaultForeColor = System.Drawing.Color.White;
            this.miWindPlusMinus.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.miWindPlusMinus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miWindPlusAndMinus,
            this.miWindPlusEqualMinus,
            this.miWindOnlyMinus});
            this.miWindPlusMinus.ForeColor = System.Drawing.Color.White;
            this.miWindPlusMinus.Image = StatUs.UI.Properties.Resources.WindPlusAndMinus;
            this.miWindPlusMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindPlusMinus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miWindPlusMinus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.miWindPlusMinus.Name = "miWindPlusMinus";
            this.miWindPlusMinus.Size = new System.Drawing.Size(97, 76);
            this.miWindPlusMinus.Text = "Ветров…";
            this.miWindPlusMinus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.miWindPlusMinus.ToolTipText = "Ветровая нагрузка: отрицательная/положительная";
            // 
            // miWindPlusAndMinus
            // 
            this.miWindPlusAndMinus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindPlusAndMinus.DefaultForeColor = System.Drawing.Color.White;
            this.miWindPlusAndMinus.ForeColor = System.Drawing.Color.White;
            this.miWindPlusAndMinus.Image = StatUs.UI.Properties.Resources.WindPlusAndMinus;
            this.miWindPlusAndMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindPlusAndMinus.Name = "miWindPlusAndMinus";
            this.miWindPlusAndMinus.Size = new System.Drawing.Size(431, 54);
            this.miWindPlusAndMinus.Text = "Отрицательное и положительное";
            this.miWindPlusAndMinus.ToolTipText = "Учитывать и отрицательное давление ветра и положительное. \r\nПри этом эти два знач" +
    "ения не равны численно друг другу";
            this.miWindPlusAndMinus.Click += new System.EventHandler(this.miWindPlusAndMinus_Click);
            // 
            // miWindPlusEqualMinus
            // 
            this.miWindPlusEqualMinus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindPlusEqualMinus.DefaultForeColor = System.Drawing.Color.White;
            this.miWindPlusEqualMinus.ForeColor = System.Drawing.Color.White;
            this.miWindPlusEqualMinus.Image = StatUs.UI.Properties.Resources.WindPlusEqualMinus;
            this.miWindPlusEqualMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindPlusEqualMinus.Name = "miWindPlusEqualMinus";
            this.miWindPlusEqualMinus.Size = new System.Drawing.Size(431, 54);
            this.miWindPlusEqualMinus.Text = "Отрицательное равно положительному";
            this.miWindPlusEqualMinus.ToolTipText = "Учитывать и отрицательное давление ветра и положительное. \r\nПри этом эти два знач" +
    "ения численно равны друг другу";
            this.miWindPlusEqualMinus.Click += new System.EventHandler(this.miWindPlusEqualMinus_Click);
            // 
            // miWindOnlyMinus
            // 
            this.miWindOnlyMinus.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miWindOnlyMinus.DefaultForeColor = System.Drawing.Color.White;
            this.miWindOnlyMinus.ForeColor = System.Drawing.Color.White;
            this.miWindOnlyMinus.Image = StatUs.UI.Properties.Resources.WindOnlyMinus;
            this.miWindOnlyMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindOnlyMinus.Name = "miWindOnlyMinus";
            this.miWindOnlyMinus.Size = new System.Drawing.Size(431, 54);
            this.miWindOnlyMinus.Text = "Только отрицательное";
            this.miWindOnlyMinus.ToolTipText = "Учитывать только отрицательное давление ветра";
            this.miWindOnlyMinus.Click += new System.EventHandler(this.miWindOnlyMinus_Click);
            // 
            // btHasHProfile
            // 
            this.btHasHProfile.AutoSize = false;
            this.btHasHProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btHasHProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btHasHProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNoHProfile,
            this.miAllHProfile,
            this.miHProfileOnlyBracket1,
            this.miHProfileOnlyBracket2,
            this.miHProfileOnly,
            this.miHProfileOnly1});
            this.btHasHProfile.ForeColor = System.Drawing.Color.White;
            this.btHasHProfile.Image = StatUs.UI.Properties.Resources.NoHProfileBottomIcon;
            this.btHasHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHasHProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHasHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btHasHProfile.Name = "btHasHProfile";
            this.btHasHProfile.Size = new System.Drawing.Size(80, 76);
            this.btHasHProfile.Text = "Тип";
            this.btHasHProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btHasHProfile.ToolTipText = "Тип системы";
            // 
            // miNoHProfile
            // 
            this.miNoHProfile.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miNoHProfile.DefaultForeColor = System.Drawing.Color.White;
            this.miNoHProfile.ForeColor = System.Drawing.Color.White;
            this.miNoHProfile.Image = StatUs.UI.Properties.Resources.NoHProfileBottomIcon;
            this.miNoHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miNoHProfile.Name = "miNoHProfile";
            this.miNoHProfile.Size = new System.Drawing.Size(970, 54);
            this.miNoHProfile.Text = "Вертикальная система (без горизонтальных профилей)";
            this.miNoHProfile.ToolTipText = "Вертикальный профиль крепится к кронштейнам напрямую, без горизонтальных профил" +
    "ей";
            this.miNoHProfile.Click += new System.EventHandler(this.miNoHProfile_Click);
            // 
            // miAllHProfile
            // 
            this.miAllHProfile.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miAllHProfile.DefaultForeColor = System.Drawing.Color.White;
            this.miAllHProfile.ForeColor = System.Drawing.Color.White;
            this.miAllHProfile.Image = StatUs.UI.Properties.Resources.AllHProfileBottomIcon;
            this.miAllHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAllHProfile.Name = "miAllHProfile";
            this.miAllHProfile.Size = new System.Drawing.Size(970, 54);
            this.miAllHProfile.Text = "Горизонтально-вертикальная система (гор. профили на всех кронштейнах)";
            this.miAllHProfile.ToolTipText = "Вертикальный профиль крепится к  горизонтальным профилям, которые в свою очередь" +
    " крепятся к кронштейнам";
            this.miAllHProfile.Click += new System.EventHandler(this.miAllHProfile_Click);
            // 
            // miHProfileOnlyBracket1
            // 
            this.miHProfileOnlyBracket1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miHProfileOnlyBracket1.DefaultForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket1.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket1.Image = StatUs.UI.Properties.Resources.OnlyWeightHProfileBottomIcon;
            this.miHProfileOnlyBracket1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnlyBracket1.Name = "miHProfileOnlyBracket1";
            this.miHProfileOnlyBracket1.Size = new System.Drawing.Size(970, 54);
            this.miHProfileOnlyBracket1.Text = "Комбинированная горизонтально-вертикальная система. Горизонтальные профили только" +
    " на перекрытиях";
            this.miHProfileOnlyBracket1.ToolTipText = "На перекрытиях вертикальный профиль крепится к кронштейнам через горизонтальный " +
    "профиль\r\nНа заполнении вертикальный профиль крепится напрямую к кронштейнам";
            this.miHProfileOnlyBracket1.Click += new System.EventHandler(this.miHProfileOnlyBracket1_Click);
            // 
            // miHProfileOnlyBracket2
            // 
            this.miHProfileOnlyBracket2.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miHProfileOnlyBracket2.DefaultForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket2.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket2.Image = StatUs.UI.Properties.Resources.AllExceptWeightHProfileBottomIcon;
            this.miHProfileOnlyBracket2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnlyBracket2.Name = "miHProfileOnlyBracket2";
            this.miHProfileOnlyBracket2.Size = new System.Drawing.Size(970, 54);
            this.miHProfileOnlyBracket2.Text = "Комбинированная горизонтально-вертикальная система. Горизонтальные профили только" +
    " на заполнении";
            this.miHProfileOnlyBracket2.ToolTipText = "На перекрытиях вертикальный профиль крепится напрямую к кронштейнам\r\nНа заполнении" +
    " вертикальный профиль крепится к кронштейнам через горизонтальный профиль";
            this.miHProfileOnlyBracket2.Click += new System.EventHandler(this.miHProfileOnlyBracket2_Click);
            // 
            // miHProfileOnly
            // 
            this.miHProfileOnly.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miHProfileOnly.DefaultForeColor = System.Drawing.Color.White;
            this.miHProfileOnly.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnly.Image = StatUs.UI.Properties.Resources.OnlyHProfileBottomIcon;
            this.miHProfileOnly.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnly.Name = "miHProfileOnly";
            this.miHProfileOnly.Size = new System.Drawing.Size(970, 54);
            this.miHProfileOnly.Text = "Горизонтальная система (без вертикальных профилей)";
            this.miHProfileOnly.ToolTipText = "Облицовка крепится напрямую к горизонтальному профилю, который в свою очередь к" +
    "репится к кронштейнам. Без вертикальных профилей.";
            this.miHProfileOnly.Click += new System.EventHandler(this.miHProfileOnly_Click);
            // 
            // miHProfileOnly1
            // 
            this.miHProfileOnly1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miHProfileOnly1.DefaultForeColor = System.Drawing.Color.White;
            this.miHProfileOnly1.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnly1.Image = StatUs.UI.Properties.Resources.OnlyHProfile1;
            this.miHProfileOnly1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnly1.Name = "miHProfileOnly1";
            this.miHProfileOnly1.Size = new System.Drawing.Size(970, 54);
            this.miHProfileOnly1.Text = "Комбинированная горизонтальная система (без вертикальных профилей)";
            this.miHProfileOnly1.ToolTipText = "Облицовка крепится напрямую к горизонтальному профилю на перекрытии, на заполнен" +
    "ии облицовка крепится к кронштейнам напрямую.";
            this.miHProfileOnly1.Click += new System.EventHandler(this.miHProfileOnly1_Click);
            // 
            // btIce
            // 
            this.btIce.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btIce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btIce.DefaultForeColor = System.Drawing.Color.White;
            this.btIce.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIsIce,
            this.btIsIceDetailed,
            this.btNoIce});
            this.btIce.ForeColor = System.Drawing.Color.White;
            this.btIce.Image = StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIce.Name = "btIce";
            this.btIce.Size = new System.Drawing.Size(86, 76);
            this.btIce.Text = "Период";
            this.btIce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIce.ToolTipText = "Выполнять расчет в летний и зимний период";
            // 
            // btIsIce
            // 
            this.btIsIce.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btIsIce.DefaultForeColor = System.Drawing.Color.White;
            this.btIsIce.ForeColor = System.Drawing.Color.White;
            this.btIsIce.Image = StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIsIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIce.Name = "btIsIce";
            this.btIsIce.Size = new System.Drawing.Size(1037, 54);
            this.btIsIce.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки)";
            this.btIsIce.ToolTipText = "Расчёт на наихудшее из сочетаний \"вес+ветер\" или \"вес+ветер+гололёд\"";
            this.btIsIce.Click += new System.EventHandler(this.btIsIce_Click);
            // 
            // btIsIceDetailed
            // 
            this.btIsIceDetailed.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btIsIceDetailed.DefaultForeColor = System.Drawing.Color.White;
            this.btIsIceDetailed.ForeColor = System.Drawing.Color.White;
            this.btIsIceDetailed.Image = StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIsIceDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIceDetailed.Name = "btIsIceDetailed";
            this.btIsIceDetailed.Size = new System.Drawing.Size(1037, 54);
            this.btIsIceDetailed.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки) с указанием коэф" +
    "фициента покрытия гололёдом";
            this.btIsIceDetailed.ToolTipText = resources.GetString("btIsIceDetailed.ToolTipText");
            this.btIsIceDetailed.Click += new System.EventHandler(this.btIsIceDetailed_Click);
            // 
            // btNoIce
            // 
            this.btNoIce.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btNoIce.DefaultForeColor = System.Drawing.Color.White;
            this.btNoIce.ForeColor = System.Drawing.Color.White;
            this.btNoIce.Image = StatUs.UI.Properties.Resources.Summer48;
            this.btNoIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoIce.Name = "btNoIce";
            this.btNoIce.Size = new System.Drawing.Size(1037, 54);
            this.btNoIce.Text = "Расчет только летнего периода (без учета гололёдной нагрузки)";
            this.btNoIce.ToolTipText = "Расчёт только на сочетание\"вес+ветер\"";
            this.btNoIce.Click += new System.EventHandler(this.btNoIce_Click);
            // 
            // btIsResponsibility
            // 
            this.btIsResponsibility.ForeColor = System.Drawing.Color.White;
            this.btIsResponsibility.Image = StatUs.UI.Properties.Resources.ResponsibilityIcon;
            this.btIsResponsibility.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsResponsibility.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsResponsibility.Name = "btIsResponsibility";
            this.btIsResponsibility.Size = new System.Drawing.Size(99, 76);
            this.btIsResponsibility.Text = "Ответств…";
            this.btIsResponsibility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsResponsibility.ToolTipText = "Здание повышенной ответственности";
            this.btIsResponsibility.Click += new System.EventHandler(this.btIsResponsibility_Click);
            // 
            // btIsSeismic
            // 
            this.btIsSeismic.ForeColor = System.Drawing.Color.White;
            this.btIsSeismic.Image = StatUs.UI.Properties.Resources.Seismic;
            this.btIsSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsSeismic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsSeismic.Name = "btIsSeismic";
            this.btIsSeismic.Size = new System.Drawing.Size(89, 76);
            this.btIsSeismic.Text = "Сейсмика";
            this.btIsSeismic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsSeismic.ToolTipText = "Сейсмические воздействия";
            this.btIsSeismic.Click += new System.EventHandler(this.btIsSeismic_Click);
            // 
            // btFrame
            // 
            this.btFrame.ForeColor = System.Drawing.Color.White;
            this.btFrame.Image = StatUs.UI.Properties.Resources.Frame;
            this.btFrame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFrame.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btFrame.Name = "btFrame";
            this.btFrame.Size = new System.Drawing.Size(98, 76);
            this.btFrame.Text = "   Фермы   ";
            this.btFrame.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFrame.ToolTipText = "Добавить в исходные данные для расчета кронштейны-фермы";
            this.btFrame.Click += new System.EventHandler(this.btFrame_Click);
            // 
            // btWasherLocation
            // 
            this.btWasherLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWasherLocation.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocation.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.btWasherLocation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWasherLocationOnAll,
            this.btWasherLocationOnlyWeight});
            this.btWasherLocation.ForeColor = System.Drawing.Color.White;
            this.btWasherLocation.Image = StatUs.UI.Properties.Resources.WasherOnAll;
            this.btWasherLocation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWasherLocation.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWasherLocation.Name = "btWasherLocation";
            this.btWasherLocation.Size = new System.Drawing.Size(85, 76);
            this.btWasherLocation.Text = "Шайбы";
            this.btWasherLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWasherLocation.ToolTipText = "Шайбы только на всех кронштейнах или только на несущих";
            // 
            // btWasherLocationOnAll
            // 
            this.btWasherLocationOnAll.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btWasherLocationOnAll.Checked = true;
            this.btWasherLocationOnAll.CheckOnClick = true;
            this.btWasherLocationOnAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btWasherLocationOnAll.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnAll.ForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnAll.Image = StatUs.UI.Properties.Resources.WasherOnAll;
            this.btWasherLocationOnAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocationOnAll.Name = "btWasherLocationOnAll";
            this.btWasherLocationOnAll.Size = new System.Drawing.Size(438, 54);
            this.btWasherLocationOnAll.Text = "Шайбы только на всех кронштейнах";
            this.btWasherLocationOnAll.Click += new System.EventHandler(this.btWasherLocationOnAll_Click);
            // 
            // btWasherLocationOnlyWeight
            // 
            this.btWasherLocationOnlyWeight.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btWasherLocationOnlyWeight.CheckOnClick = true;
            this.btWasherLocationOnlyWeight.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnlyWeight.ForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnlyWeight.Image = StatUs.UI.Properties.Resources.WasherOnWeight;
            this.btWasherLocationOnlyWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocationOnlyWeight.Name = "btWasherLocationOnlyWeight";
            this.btWasherLocationOnlyWeight.Size = new System.Drawing.Size(438, 54);
            this.btWasherLocationOnlyWeight.Text = "Шайбы только на несущих кронштейнах";
            this.btWasherLocationOnlyWeight.Click += new System.EventHandler(this.btWasherLocationOnWeight_Click);
            // 
            // btBracketsSchemaChange
            // 
            this.btBracketsSchemaChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btBracketsSchemaChange.DefaultForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaChange.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.btBracketsSchemaChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAllWeightBrackets,
            this.btOneWeightBrackets});
            this.btBracketsSchemaChange.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaChange.Image = StatUs.UI.Properties.Resources.AllWeightBracketsSchema;
            this.btBracketsSchemaChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchemaChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBracketsSchemaChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btBracketsSchemaChange.Name = "btBracketsSchemaChange";
            this.btBracketsSchemaChange.Size = new System.Drawing.Size(94, 76);
            this.btBracketsSchemaChange.Text = "Кронш…";
            this.btBracketsSchemaChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btBracketsSchemaChange.ToolTipText = "Кронштейны: Все несущие/ несущие и опорные";
            // 
            // btAllWeightBrackets
            // 
            this.btAllWeightBrackets.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btAllWeightBrackets.Checked = true;
            this.btAllWeightBrackets.CheckOnClick = true;
            this.btAllWeightBrackets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btAllWeightBrackets.DefaultForeColor = System.Drawing.Color.White;
            this.btAllWeightBrackets.ForeColor = System.Drawing.Color.White;
            this.btAllWeightBrackets.Image = StatUs.UI.Properties.Resources.AllWeightBracketsSchema;
            this.btAllWeightBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAllWeightBrackets.Name = "btAllWeightBrackets";
            this.btAllWeightBrackets.Size = new System.Drawing.Size(324, 54);
            this.btAllWeightBrackets.Text = "Все несущие";
            this.btAllWeightBrackets.Click += new System.EventHandler(this.btAllWeightBracketsSchema_Click);
            // 
            // btOneWeightBrackets
            // 
            this.btOneWeightBrackets.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btOneWeightBrackets.CheckOnClick = true;
            this.btOneWeightBrackets.DefaultForeColor = System.Drawing.Color.White;
            this.btOneWeightBrackets.ForeColor = System.Drawing.Color.White;
            this.btOneWeightBrackets.Image = StatUs.UI.Properties.Resources.OneWeightBracketsSchema;
            this.btOneWeightBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btOneWeightBrackets.Name = "btOneWeightBrackets";
            this.btOneWeightBrackets.Size = new System.Drawing.Size(324, 54);
            this.btOneWeightBrackets.Text = "Один несущий и опорные";
            this.btOneWeightBrackets.Click += new System.EventHandler(this.btOneWeightBracketsSchema_Click);
            // 
            // btLeverChange
            // 
            this.btLeverChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btLeverChange.DefaultForeColor = System.Drawing.Color.White;
            this.btLeverChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btLeverManual,
            this.btLeverAutoByInsulation,
            this.btLeverAutoWidthBracket});
            this.btLeverChange.ForeColor = System.Drawing.Color.White;
            this.btLeverChange.Image = StatUs.UI.Properties.Resources.Lever;
            this.btLeverChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLeverChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLeverChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btLeverChange.Name = "btLeverChange";
            this.btLeverChange.Size = new System.Drawing.Size(77, 76);
            this.btLeverChange.Text = "Вылет";
            this.btLeverChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btLeverChange.ToolTipText = "Выбор сценария расчёта вылета";
            // 
            // btLeverManual
            // 
            this.btLeverManual.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btLeverManual.DefaultForeColor = System.Drawing.Color.White;
            this.btLeverManual.ForeColor = System.Drawing.Color.White;
            this.btLeverManual.Image = StatUs.UI.Properties.Resources.Lever;
            this.btLeverManual.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLeverManual.Name = "btLeverManual";
            this.btLeverManual.Size = new System.Drawing.Size(572, 54);
            this.btLeverManual.Text = "Задать вручную";
            this.btLeverManual.Click += new System.EventHandler(this.btLeverManual_Click);
            // 
            // btLeverAutoByInsulation
            // 
            this.btLeverAutoByInsulation.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btLeverAutoByInsulation.DefaultForeColor = System.Drawing.Color.White;
            this.btLeverAutoByInsulation.ForeColor = System.Drawing.Color.White;
            this.btLeverAutoByInsulation.Image = StatUs.UI.Properties.Resources.LeverMin;
            this.btLeverAutoByInsulation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLeverAutoByInsulation.Name = "btLeverAutoByInsulation";
            this.btLeverAutoByInsulation.Size = new System.Drawing.Size(572, 54);
            this.btLeverAutoByInsulation.Text = "Минимальный вылет по толщине утеплителя";
            this.btLeverAutoByInsulation.Click += new System.EventHandler(this.btLeverAutoByInsulation_Click);
            // 
            // btLeverAutoWidthBracket
            // 
            this.btLeverAutoWidthBracket.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btLeverAutoWidthBracket.DefaultForeColor = System.Drawing.Color.White;
            this.btLeverAutoWidthBracket.ForeColor = System.Drawing.Color.White;
            this.btLeverAutoWidthBracket.Image = StatUs.UI.Properties.Resources.LeverAuto;
            this.btLeverAutoWidthBracket.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLeverAutoWidthBracket.Name = "btLeverAutoWidthBracket";
            this.btLeverAutoWidthBracket.Size = new System.Drawing.Size(572, 54);
            this.btLeverAutoWidthBracket.Text = "Подобрать длину кронштейна под фиксированный вылет";
            this.btLeverAutoWidthBracket.Click += new System.EventHandler(this.btLeverAutoWidthBracket_Click);
            // 
            // btIsDistWeightToVProfile
            // 
            this.btIsDistWeightToVProfile.ForeColor = System.Drawing.Color.White;
            this.btIsDistWeightToVProfile.Image = StatUs.UI.Properties.Resources.DistWeightToVProfile;
            this.btIsDistWeightToVProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsDistWeightToVProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsDistWeightToVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsDistWeightToVProfile.Name = "btIsDistWeightToVProfile";
            this.btIsDistWeightToVProfile.Size = new System.Drawing.Size(89, 76);
            this.btIsDistWeightToVProfile.Text = "Момент...";
            this.btIsDistWeightToVProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsDistWeightToVProfile.ToolTipText = "Расчёт с учётом момента от весовой нагрузки на вертикальный профиль";
            this.btIsDistWeightToVProfile.Click += new System.EventHandler(this.btIsDistWeightToVProfile_Click);
            // 
            // btIsExtenders
            // 
            this.btIsExtenders.ForeColor = System.Drawing.Color.White;
            this.btIsExtenders.Image = StatUs.UI.Properties.Resources.IsExtenders;
            this.btIsExtenders.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsExtenders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsExtenders.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsExtenders.Name = "btIsExtenders";
            this.btIsExtenders.Size = new System.Drawing.Size(108, 76);
            this.btIsExtenders.Text = "Удлинители";
            this.btIsExtenders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsExtenders.ToolTipText = "Применять удлинители";
            this.btIsExtenders.Click += new System.EventHandler(this.btIsExtenders_Click);
            // 
            // btConsoleChange
            // 
            this.btConsoleChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btConsoleChange.DefaultForeColor = System.Drawing.Color.White;
            this.btConsoleChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOnlyConsole,
            this.miBetweenFloor,
            this.miNoConsole,
            this.sepVPConsole,
            this.miAnyConsole});
            this.btConsoleChange.ForeColor = System.Drawing.Color.White;
            this.btConsoleChange.Image = StatUs.UI.Properties.Resources.AnyConsoleIcon;
            this.btConsoleChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsoleChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsoleChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btConsoleChange.Name = "btConsoleChange";
            this.btConsoleChange.Size = new System.Drawing.Size(76, 76);
            this.btConsoleChange.Text = "Схема";
            this.btConsoleChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsoleChange.ToolTipText = "Выбор вертикальных направляющих по типу сопряжения:\r\n-Крепление только в межэтажн" +
    "ые перекрытия\r\n-Крепление только без консолей\r\n-Крепление только с консолями\r\n" +
    "-Не важно";
            // 
            // miOnlyConsole
            // 
            this.miOnlyConsole.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miOnlyConsole.DefaultForeColor = System.Drawing.Color.White;
            this.miOnlyConsole.ForeColor = System.Drawing.Color.White;
            this.miOnlyConsole.Image = StatUs.UI.Properties.Resources.OnlyConsoleIcon;
            this.miOnlyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miOnlyConsole.Name = "miOnlyConsole";
            this.miOnlyConsole.Size = new System.Drawing.Size(806, 54);
            this.miOnlyConsole.Text = "Стандартные схемы";
            this.miOnlyConsole.ToolTipText = "Схемы, в которых направляющие крепятся к различным кронштейнам независимо друг о" +
    "т друга";
            this.miOnlyConsole.Click += new System.EventHandler(this.miOnlyConsole_Click);
            // 
            // miBetweenFloor
            // 
            this.miBetweenFloor.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miBetweenFloor.DefaultForeColor = System.Drawing.Color.White;
            this.miBetweenFloor.ForeColor = System.Drawing.Color.White;
            this.miBetweenFloor.Image = StatUs.UI.Properties.Resources.BetweenFloorConsoleIcon;
            this.miBetweenFloor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miBetweenFloor.Name = "miBetweenFloor";
            this.miBetweenFloor.Size = new System.Drawing.Size(806, 54);
            this.miBetweenFloor.Text = "Крепление только в межэтажные перекрытия";
            this.miBetweenFloor.ToolTipText = "Однопролётные схемы со стыковкой профилей на одном кронштейне";
            this.miBetweenFloor.Click += new System.EventHandler(this.miBetweenFloor_Click);
            // 
            // miNoConsole
            // 
            this.miNoConsole.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miNoConsole.DefaultForeColor = System.Drawing.Color.White;
            this.miNoConsole.ForeColor = System.Drawing.Color.White;
            this.miNoConsole.Image = StatUs.UI.Properties.Resources.NoConsoleIcon;
            this.miNoConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miNoConsole.Name = "miNoConsole";
            this.miNoConsole.Size = new System.Drawing.Size(806, 54);
            this.miNoConsole.Text = "Крепление в межэтажные перекрытия с возможными промежуточными кронштейнами";
            this.miNoConsole.ToolTipText = "Одно- и более- пролётные схемы со стыковкой профилей на одном кронштейне";
            this.miNoConsole.Click += new System.EventHandler(this.miNoConsole_Click);
            // 
            // sepVPConsole
            // 
            this.sepVPConsole.AutoSize = false;
            this.sepVPConsole.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepVPConsole.ForeColor = System.Drawing.SystemColors.Control;
            this.sepVPConsole.Name = "sepVPConsole";
            this.sepVPConsole.Size = new System.Drawing.Size(803, 1);
            // 
            // miAnyConsole
            // 
            this.miAnyConsole.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miAnyConsole.Checked = true;
            this.miAnyConsole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miAnyConsole.DefaultForeColor = System.Drawing.Color.White;
            this.miAnyConsole.ForeColor = System.Drawing.Color.White;
            this.miAnyConsole.Image = StatUs.UI.Properties.Resources.AnyConsoleIcon;
            this.miAnyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAnyConsole.Name = "miAnyConsole";
            this.miAnyConsole.Size = new System.Drawing.Size(806, 54);
            this.miAnyConsole.Text = "Все схемы";
            this.miAnyConsole.Click += new System.EventHandler(this.miAnyConsole_Click);
            // 
            // btIsManyBeam
            // 
            this.btIsManyBeam.ForeColor = System.Drawing.Color.White;
            this.btIsManyBeam.Image = StatUs.UI.Properties.Resources.ProfileInset;
            this.btIsManyBeam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsManyBeam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsManyBeam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsManyBeam.Name = "btIsManyBeam";
            this.btIsManyBeam.Size = new System.Drawing.Size(86, 76);
            this.btIsManyBeam.Text = "Соедин...";
            this.btIsManyBeam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsManyBeam.ToolTipText = "Межэтажные схемы, связанные вставками в многопролетную схему";
            this.btIsManyBeam.Click += new System.EventHandler(this.btIsManyBeam_Click);
            // 
            // mbtIsSameWallChange
            // 
            this.mbtIsSameWallChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mbtIsSameWallChange.DefaultForeColor = System.Drawing.Color.White;
            this.mbtIsSameWallChange.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.mbtIsSameWallChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSameWall,
            this.miDifferentWall});
            this.mbtIsSameWallChange.ForeColor = System.Drawing.Color.White;
            this.mbtIsSameWallChange.Image = StatUs.UI.Properties.Resources.SameWallIcon;
            this.mbtIsSameWallChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtIsSameWallChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtIsSameWallChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.mbtIsSameWallChange.Name = "mbtIsSameWallChange";
            this.mbtIsSameWallChange.Size = new System.Drawing.Size(75, 76);
            this.mbtIsSameWallChange.Text = "Стена";
            this.mbtIsSameWallChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtIsSameWallChange.ToolTipText = "Стена: однородная/из различных материалов";
            // 
            // miSameWall
            // 
            this.miSameWall.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miSameWall.CheckOnClick = true;
            this.miSameWall.DefaultForeColor = System.Drawing.Color.White;
            this.miSameWall.ForeColor = System.Drawing.Color.White;
            this.miSameWall.Image = StatUs.UI.Properties.Resources.SameWallIcon;
            this.miSameWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miSameWall.Name = "miSameWall";
            this.miSameWall.Size = new System.Drawing.Size(327, 54);
            this.miSameWall.Text = "Однородная стена";
            this.miSameWall.Click += new System.EventHandler(this.miSameWall_Click);
            // 
            // miDifferentWall
            // 
            this.miDifferentWall.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miDifferentWall.Checked = true;
            this.miDifferentWall.CheckOnClick = true;
            this.miDifferentWall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miDifferentWall.DefaultForeColor = System.Drawing.Color.White;
            this.miDifferentWall.ForeColor = System.Drawing.Color.White;
            this.miDifferentWall.Image = StatUs.UI.Properties.Resources.DifferentWallIcon;
            this.miDifferentWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miDifferentWall.Name = "miDifferentWall";
            this.miDifferentWall.Size = new System.Drawing.Size(327, 54);
            this.miDifferentWall.Text = "Из различных материалов";
            this.miDifferentWall.Click += new System.EventHandler(this.miDifferentWall_Click);
            // 
            // btIsAnkerWind
            // 
            this.btIsAnkerWind.ForeColor = System.Drawing.Color.White;
            this.btIsAnkerWind.Image = StatUs.UI.Properties.Resources.IsAnkerWind;
            this.btIsAnkerWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsAnkerWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsAnkerWind.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsAnkerWind.Name = "btIsAnkerWind";
            this.btIsAnkerWind.Size = new System.Drawing.Size(96, 73);
            this.btIsAnkerWind.Text = "Ветр.анк…";
            this.btIsAnkerWind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsAnkerWind.ToolTipText = "Применять различные анкера на одном кронштейне";
            this.btIsAnkerWind.Click += new System.EventHandler(this.btIsAnkerWind_Click);
            // 
            // btIsCeiling
            // 
            this.btIsCeiling.ForeColor = System.Drawing.Color.White;
            this.btIsCeiling.Image = StatUs.UI.Properties.Resources.Ceiling;
            this.btIsCeiling.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsCeiling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsCeiling.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsCeiling.Name = "btIsCeiling";
            this.btIsCeiling.Size = new System.Drawing.Size(77, 73);
            this.btIsCeiling.Text = "Потолок";
            this.btIsCeiling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsCeiling.ToolTipText = "Расчёт потолка";
            this.btIsCeiling.Click += new System.EventHandler(this.btIsCeiling_Click);
            // 
            // btNoStandard
            // 
            this.btNoStandard.ForeColor = System.Drawing.Color.White;
            this.btNoStandard.Image = StatUs.UI.Properties.Resources.Exclusive;
            this.btNoStandard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoStandard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNoStandard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btNoStandard.Name = "btNoStandard";
            this.btNoStandard.Size = new System.Drawing.Size(84, 73);
            this.btNoStandard.Text = "Нестан...";
            this.btNoStandard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btNoStandard.ToolTipText = "Добавить в исходные данные нестандартные решения";
            this.btNoStandard.Click += new System.EventHandler(this.btNoStandard_Click);
            // 
            // separatorBySNiP
            // 
            this.separatorBySNiP.AutoSize = false;
            this.separatorBySNiP.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.separatorBySNiP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.separatorBySNiP.Name = "separatorBySNiP";
            this.separatorBySNiP.Size = new System.Drawing.Size(2, 65);
            // 
            // lbUserParamBySNIP
            // 
            this.lbUserParamBySNIP.ForeColor = System.Drawing.Color.White;
            this.lbUserParamBySNIP.Image = StatUs.UI.Properties.Resources.SNiPIcon;
            this.lbUserParamBySNIP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lbUserParamBySNIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lbUserParamBySNIP.Name = "lbUserParamBySNIP";
            this.lbUserParamBySNIP.Size = new System.Drawing.Size(77, 69);
            this.lbUserParamBySNIP.Text = "По СНиП";
            this.lbUserParamBySNIP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.lbUserParamBySNIP.Visible = false;
            // 
            // btUserParamBySNIP
            // 
            this.btUserParamBySNIP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btUserParamBySNIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btUserParamBySNIP.DefaultForeColor = System.Drawing.Color.White;
		}
	}
}
