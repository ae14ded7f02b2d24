namespace StatUs.UI.Views
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using StatUs.UI.Properties;
    using StatUs.UI.Views;
    using MelteRio.Controls;
    using SourceGrid2;
    using MelteRio.UI;
    using Cell = SourceGrid2.Cell;
    using Control = System.Windows.Forms.Control;
    using System.Resources;

    public sealed partial class WorkForm : System.Windows.Forms.Form, IWorkForm, IFormHasFile
    {
        private void InitializeComponentPart3()
        {
            this.miAnyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAnyConsole.Name = "miAnyConsole";
            this.miAnyConsole.Size = new System.Drawing.Size(624, 54);
            this.miAnyConsole.Text = "Все схемы";
            this.miAnyConsole.Click += new System.EventHandler(this.miAnyConsole_Click);
            // 
            // btIsManyBeam
            // 
            this.btIsManyBeam.ForeColor = System.Drawing.Color.White;
            this.btIsManyBeam.Image = global::StatUs.UI.Properties.Resources.ProfileInset;
            this.btIsManyBeam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsManyBeam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsManyBeam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsManyBeam.Name = "btIsManyBeam";
            this.btIsManyBeam.Size = new System.Drawing.Size(74, 76);
            this.btIsManyBeam.Text = "  Вставки  ";
            this.btIsManyBeam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsManyBeam.ToolTipText = "Межэтажные схемы, связанные вставками в многопролетную схему";
            this.btIsManyBeam.Click += new System.EventHandler(this.btIsManyBeam_Click);
            // 
            // mbtIsSameWallChange
            // 
            this.mbtIsSameWallChange.BackgroundImageLayout = ImageLayout.None;
            this.mbtIsSameWallChange.DefaultForeColore = Color.White;
            this.mbtIsSameWallChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSameWall,
            this.miDifferentWall});
            this.mbtIsSameWallChange.ForeColor = System.Drawing.Color.White;
            this.mbtIsSameWallChange.Image = global::StatUs.UI.Properties.Resources.SameWallIcon;
            this.mbtIsSameWallChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtIsSameWallChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtIsSameWallChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.mbtIsSameWallChange.Name = "mbtIsSameWallChange";
            this.mbtIsSameWallChange.Size = new System.Drawing.Size(64, 76);
            this.mbtIsSameWallChange.Text = "Стена";
            this.mbtIsSameWallChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtIsSameWallChange.ToolTipText = "Стена: однородная/из различных материалов";
            // 
            // miSameWall
            // 
            this.miSameWall.BackColor = System.Drawing.Color.FromArgb(50,50,50);
            this.miSameWall.CheckOnClick = true;
            this.miSameWall.DefaultForeColore = Color.White;
            this.miSameWall.ForeColor = System.Drawing.Color.White;
            this.miSameWall.Image = global::StatUs.UI.Properties.Resources.SameWallIcon;
            this.miSameWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miSameWall.Name = "miSameWall";
            this.miSameWall.Size = new System.Drawing.Size(263, 54);
            this.miSameWall.Text = "Однородная стена";
            this.miSameWall.Click += new System.EventHandler(this.miSameWall_Click);
            // 
            // miDifferentWall
            // 
            this.miDifferentWall.BackColor = System.Drawing.Color.FromArgb(50,50,50);
            this.miDifferentWall.Checked = true;
            this.miDifferentWall.CheckOnClick = true;
            this.miDifferentWall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miDifferentWall.DefaultForeColore = Color.White;
            this.miDifferentWall.ForeColor = System.Drawing.Color.White;
            this.miDifferentWall.Image = global::StatUs.UI.Properties.Resources.DifferentWallIcon;
            this.miDifferentWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miDifferentWall.Name = "miDifferentWall";
            this.miDifferentWall.Size = new System.Drawing.Size(263, 54);
            this.miDifferentWall.Text = "Из различных материалов";
            this.miDifferentWall.Click += new System.EventHandler(this.miDifferentWall_Click);
            // 
            // btIsAnkerWind
            // 
            this.btIsAnkerWind.ForeColor = System.Drawing.Color.White;
            this.btIsAnkerWind.Image = global::StatUs.UI.Properties.Resources.IsAnkerWind;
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
            // btIsCeiling
            // 
            this.btIsCeiling.ForeColor = System.Drawing.Color.White;
            this.btIsCeiling.Image = global::StatUs.UI.Properties.Resources.Ceiling;
            this.btIsCeiling.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsCeiling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsCeiling.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsCeiling.Name = "btIsCeiling";
            this.btIsCeiling.Size = new System.Drawing.Size(60, 76);
            this.btIsCeiling.Text = "Потолок";
            this.btIsCeiling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsCeiling.ToolTipText = "Расчёт потолка";
            this.btIsCeiling.Click += new System.EventHandler(this.btIsCeiling_Click);
            // 
            // btNoStandard
            // 
            this.btNoStandard.ForeColor = System.Drawing.Color.White;
            this.btNoStandard.Image = global::StatUs.UI.Properties.Resources.Exclusive;
            this.btNoStandard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoStandard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNoStandard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btNoStandard.Name = "btNoStandard";
            this.btNoStandard.Size = new System.Drawing.Size(65, 68);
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
            this.lbUserParamBySNIP.Image = global::StatUs.UI.Properties.Resources.SNiPIcon;
            this.lbUserParamBySNIP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lbUserParamBySNIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lbUserParamBySNIP.Name = "lbUserParamBySNIP";
            this.lbUserParamBySNIP.Size = new System.Drawing.Size(58, 64);
            this.lbUserParamBySNIP.Text = "По СНиП";
            this.lbUserParamBySNIP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btUserParamBySNIP
            // 
            this.btUserParamBySNIP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btUserParamBySNIP.BackgroundImageLayout = ImageLayout.None;
            this.btUserParamBySNIP.DefaultForeColore = Color.White;
            this.btUserParamBySNIP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi95BySnip,
            this.mi100BySnip,
            this.fToolStripSeparator1,
            this.mi250BySnip,
            this.mi500BySnip,
            this.mi1000BySnip});
            this.btUserParamBySNIP.ForeColor = System.Drawing.Color.White;
            this.btUserParamBySNIP.Image = global::StatUs.UI.Properties.Resources.BySNIP100;
            this.btUserParamBySNIP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUserParamBySNIP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUserParamBySNIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btUserParamBySNIP.Name = "btUserParamBySNIP";
            this.btUserParamBySNIP.Size = new System.Drawing.Size(64, 68);
            this.btUserParamBySNIP.Text = "100%";
            this.btUserParamBySNIP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btUserParamBySNIP.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые (95" +
    "% или 100%)\r\nИли показывать схемы, нагрузки для которых превышают допустимые в 5" +
    " раз (500%) в 10 раз (1000%)";
            // 
            // mi95BySnip
            // 
            this.mi95BySnip.BackColor = System.Drawing.Color.FromArgb(50,50,50);
            this.mi95BySnip.DefaultForeColore = Color.White;
            this.mi95BySnip.ForeColor = System.Drawing.Color.White;
            this.mi95BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP95;
            this.mi95BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi95BySnip.Name = "mi95BySnip";
            this.mi95BySnip.Size = new System.Drawing.Size(148, 54);
            this.mi95BySnip.Text = "95%";
            this.mi95BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые и и" +
    "меют запас прочности 5%";
            this.mi95BySnip.Click += new System.EventHandler(this.mi95BySnip_Click);
            // 
            // mi100BySnip
            // 
            this.mi100BySnip.BackColor =  System.Drawing.Color.FromArgb(50,50,50);
            this.mi100BySnip.Checked = true;
            this.mi100BySnip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mi100BySnip.DefaultForeColore = Color.White;
            this.mi100BySnip.ForeColor = System.Drawing.Color.White;
            this.mi100BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP100;
            this.mi100BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi100BySnip.Name = "mi100BySnip";
            this.mi100BySnip.Size = new System.Drawing.Size(148, 54);
            this.mi100BySnip.Text = "100%";
            this.mi100BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые";
            this.mi100BySnip.Click += new System.EventHandler(this.mi100BySnip_Click);
            // 
            // fToolStripSeparator1
            // 
            this.fToolStripSeparator1.AutoSize = false;
            this.fToolStripSeparator1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.fToolStripSeparator1.ForeColor = System.Drawing.SystemColors.Control;
            this.fToolStripSeparator1.Name = "fToolStripSeparator1";
            this.fToolStripSeparator1.Size = new System.Drawing.Size(145, 1);
            // 
            // mi250BySnip
            // 
            this.mi250BySnip.BackColor = System.Drawing.Color.FromArgb(50,50,50);
            this.mi250BySnip.DefaultForeColore = Color.White;
            this.mi250BySnip.ForeColor = System.Drawing.Color.White;
            this.mi250BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP250;
            this.mi250BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi250BySnip.Name = "mi250BySnip";
            this.mi250BySnip.Size = new System.Drawing.Size(148, 54);
            this.mi250BySnip.Text = "250%";
            this.mi250BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 2.5" +
    " раз";
            this.mi250BySnip.Click += new System.EventHandler(this.mi250BySnip_Click);
            // 
            // mi500BySnip
            // 
            this.mi500BySnip.BackColor = System.Drawing.Color.FromArgb(50,50,50);
            this.mi500BySnip.DefaultForeColore = Color.White;
            this.mi500BySnip.ForeColor = System.Drawing.Color.White;
            this.mi500BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP500;
            this.mi500BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi500BySnip.Name = "mi500BySnip";
            this.mi500BySnip.Size = new System.Drawing.Size(148, 54);
            this.mi500BySnip.Text = "500%";
            this.mi500BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 5 " +
    "раз";
            this.mi500BySnip.Click += new System.EventHandler(this.mi500BySnip_Click);
            // 
            // mi1000BySnip
            // 
            this.mi1000BySnip.BackColor = System.Drawing.Color.FromArgb(50,50,50);
            this.mi1000BySnip.DefaultForeColore = Color.White;
            this.mi1000BySnip.ForeColor = System.Drawing.Color.White;
            this.mi1000BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP1000;
            this.mi1000BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi1000BySnip.Name = "mi1000BySnip";
            this.mi1000BySnip.Size = new System.Drawing.Size(148, 54);
            this.mi1000BySnip.Text = "1000%";
            this.mi1000BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 10" +
    " раз";
            this.mi1000BySnip.Click += new System.EventHandler(this.mi1000BySnip_Click);
            // 
            // separatorSettings
            // 
            this.separatorSettings.AutoSize = false;
            this.separatorSettings.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.separatorSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.separatorSettings.Name = "separatorSettings";
            this.separatorSettings.Size = new System.Drawing.Size(2, 65);
            // 
            // btSettings
            // 
            this.btSettings.BackgroundImageLayout = ImageLayout.None;
            this.btSettings.DefaultForeColore = Color.White;
            this.btSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fToolStripMenuItem3});
            this.btSettings.ForeColor = System.Drawing.Color.White;
            this.btSettings.Image = global::StatUs.UI.Properties.Resources.Settings48;
            this.btSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btSettings.Name = "btSettings";
            this.btSettings.Size = new System.Drawing.Size(64, 68);
            this.btSettings.Text = "Max";
            this.btSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSettings.ToolTipText = "Применить настройки";
            // 
            // fToolStripMenuItem3
            // 
            this.fToolStripMenuItem3.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.fToolStripMenuItem3.Checked = true;
            this.fToolStripMenuItem3.CheckOnClick = true;
            this.fToolStripMenuItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fToolStripMenuItem3.DefaultForeColore = Color.White;
            this.fToolStripMenuItem3.ForeColor = System.Drawing.Color.White;
            this.fToolStripMenuItem3.Image = global::StatUs.UI.Properties.Resources.Settings48;
            this.fToolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fToolStripMenuItem3.Name = "fToolStripMenuItem3";
            this.fToolStripMenuItem3.Size = new System.Drawing.Size(196, 54);
            this.fToolStripMenuItem3.Text = "Максимальные";
            // 
            // btFilter
            // 
            this.btFilter.BackgroundImageLayout = ImageLayout.None;
            this.btFilter.DefaultForeColore = Color.White;
            this.btFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFilterOn,
            this.miFiltersOff,
            this.miFilterProfiles,
            this.miFilterBrackets,
            this.miFilterExtenders,
            this.separatorFilters,
            this.miFilterWindowsHorizontal,
            this.miFilterWindowsVertical});
            this.btFilter.ForeColor = System.Drawing.Color.White;
            this.btFilter.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.btFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFilter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btFilter.Name = "btFilter";
            this.btFilter.Size = new System.Drawing.Size(68, 68);
            this.btFilter.Text = "Фильтр";
            this.btFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFilter.ToolTipText = "Фильтр";
            // 
            // miFilterOn
            // 
            this.miFilterOn.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miFilterOn.DefaultForeColore = Color.White;
            this.miFilterOn.ForeColor = System.Drawing.Color.White;
            this.miFilterOn.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.miFilterOn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miFilterOn.Name = "miFilterOn";
            this.miFilterOn.Size = new System.Drawing.Size(370, 54);
            this.miFilterOn.Text = "Включить все фильтры";
            this.miFilterOn.Click += new System.EventHandler(this.miFiltersOn_Click);
            // 
            // miFiltersOff
            // 
            this.miFiltersOff.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miFiltersOff.DefaultForeColore = Color.White;
            this.miFiltersOff.ForeColor = System.Drawing.Color.White;
            this.miFiltersOff.Image = global::StatUs.UI.Properties.Resources.Filter48_NoEnabled;
            this.miFiltersOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miFiltersOff.Name = "miFiltersOff";
            this.miFiltersOff.Size = new System.Drawing.Size(370, 54);
            this.miFiltersOff.Text = "Выключить все фильтры";
            this.miFiltersOff.Click += new System.EventHandler(this.miFiltersOff_Click);
            // 
            // miFilterProfiles
            // 
            this.miFilterProfiles.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miFilterProfiles.DefaultForeColore = Color.White;
            this.miFilterProfiles.ForeColor = System.Drawing.Color.White;
            this.miFilterProfiles.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.miFilterProfiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miFilterProfiles.Name = "miFilterProfiles";
            this.miFilterProfiles.Size = new System.Drawing.Size(370, 54);
            this.miFilterProfiles.Text = "Фильтр профилей";
            this.miFilterProfiles.Click += new System.EventHandler(this.miFilterProfiles_Click);
            // 
            // miFilterBrackets
            // 
            this.miFilterBrackets.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miFilterBrackets.DefaultForeColore = Color.White;
            this.miFilterBrackets.ForeColor = System.Drawing.Color.White;
            this.miFilterBrackets.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.miFilterBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miFilterBrackets.Name = "miFilterBrackets";
            this.miFilterBrackets.Size = new System.Drawing.Size(370, 54);
            this.miFilterBrackets.Text = "Фильтр кронштейнов";
            this.miFilterBrackets.Click += new System.EventHandler(this.miFilterBrackets_Click);
            // 
            // miFilterExtenders
            // 
            this.miFilterExtenders.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miFilterExtenders.DefaultForeColore = Color.White;
            this.miFilterExtenders.ForeColor = System.Drawing.Color.White;
            this.miFilterExtenders.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.miFilterExtenders.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miFilterExtenders.Name = "miFilterExtenders";
            this.miFilterExtenders.Size = new System.Drawing.Size(370, 54);
            this.miFilterExtenders.Text = "Фильтр удлинителей";
            this.miFilterExtenders.Click += new System.EventHandler(this.miFilterExtenders_Click);
            // 
            // separatorFilters
            // 
            this.separatorFilters.AutoSize = false;
            this.separatorFilters.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.separatorFilters.ForeColor = System.Drawing.SystemColors.ControlText;
            this.separatorFilters.Name = "separatorFilters";
            this.separatorFilters.Size = new System.Drawing.Size(367, 2);
            // 
            // miFilterWindowsHorizontal
            // 
            this.miFilterWindowsHorizontal.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miFilterWindowsHorizontal.DefaultForeColore = Color.White;
            this.miFilterWindowsHorizontal.ForeColor = System.Drawing.Color.White;
            this.miFilterWindowsHorizontal.Image = global::StatUs.UI.Properties.Resources.WindowsHorizontal;
            this.miFilterWindowsHorizontal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miFilterWindowsHorizontal.Name = "miFilterWindowsHorizontal";
            this.miFilterWindowsHorizontal.Size = new System.Drawing.Size(370, 54);
            this.miFilterWindowsHorizontal.Text = "Расположить окна фильтров горизонтально";
            this.miFilterWindowsHorizontal.Click += new System.EventHandler(this.miFilterWindowsHorizontal_Click);
            // 
            // miFilterWindowsVertical
            // 
            this.miFilterWindowsVertical.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miFilterWindowsVertical.DefaultForeColore = Color.White;
            this.miFilterWindowsVertical.ForeColor = System.Drawing.Color.White;
            this.miFilterWindowsVertical.Image = global::StatUs.UI.Properties.Resources.WindowsVertical;
            this.miFilterWindowsVertical.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miFilterWindowsVertical.Name = "miFilterWindowsVertical";
            this.miFilterWindowsVertical.Size = new System.Drawing.Size(370, 54);
            this.miFilterWindowsVertical.Text = "Расположить окна фильтров вертикально";
            this.miFilterWindowsVertical.Click += new System.EventHandler(this.miFilterWindowsVertical_Click);
            // 
            // btEdition
            // 
            this.btEdition.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btEdition.BackgroundImageLayout = ImageLayout.None;
            this.btEdition.DefaultForeColore = Color.White;
            this.btEdition.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btStandardEdition,
            this.btProfessionalEdition,
            this.btBusinessEdition,
            this.sepEdition,
            this.btGoToPrice});
            this.btEdition.ForeColor = System.Drawing.Color.White;
            this.btEdition.Image = global::StatUs.UI.Properties.Resources.Version;
            this.btEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdition.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btEdition.Name = "btEdition";
            this.btEdition.Size = new System.Drawing.Size(64, 68);
            this.btEdition.Text = "Demo";
            this.btEdition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btEdition.ToolTipText = "Применить версию подписки";
            // 
            // btStandardEdition
            // 
            this.btStandardEdition.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btStandardEdition.CheckOnClick = true;
            this.btStandardEdition.DefaultForeColore = Color.White;
            this.btStandardEdition.ForeColor = System.Drawing.Color.White;
            this.btStandardEdition.Image = global::StatUs.UI.Properties.Resources.Version;
            this.btStandardEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStandardEdition.Name = "btStandardEdition";
            this.btStandardEdition.Size = new System.Drawing.Size(330, 54);
            this.btStandardEdition.Text = "Standard";
            this.btStandardEdition.Click += new System.EventHandler(this.btStandardEdition_Click);
            // 
            // btProfessionalEdition
            // 
            this.btProfessionalEdition.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btProfessionalEdition.CheckOnClick = true;
            this.btProfessionalEdition.DefaultForeColore = Color.White;
            this.btProfessionalEdition.ForeColor = System.Drawing.Color.White;
            this.btProfessionalEdition.Image = global::StatUs.UI.Properties.Resources.Version;
            this.btProfessionalEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btProfessionalEdition.Name = "btProfessionalEdition";
            this.btProfessionalEdition.Size = new System.Drawing.Size(330, 54);
            this.btProfessionalEdition.Text = "Professional";
            this.btProfessionalEdition.Click += new System.EventHandler(this.btProfessionalEdition_Click);
            // 
            // btBusinessEdition
            // 
            this.btBusinessEdition.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btBusinessEdition.Checked = true;
            this.btBusinessEdition.CheckOnClick = true;
            this.btBusinessEdition.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btBusinessEdition.DefaultForeColore = Color.White;
            this.btBusinessEdition.ForeColor = System.Drawing.Color.White;
            this.btBusinessEdition.Image = global::StatUs.UI.Properties.Resources.Version;
            this.btBusinessEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBusinessEdition.Name = "btBusinessEdition";
            this.btBusinessEdition.Size = new System.Drawing.Size(330, 54);
            this.btBusinessEdition.Text = "Business";
            this.btBusinessEdition.Click += new System.EventHandler(this.btBusinessEdition_Click);
            // 
            // sepEdition
            // 
            this.sepEdition.AutoSize = false;
            this.sepEdition.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepEdition.ForeColor = System.Drawing.SystemColors.Control;
            this.sepEdition.Name = "sepEdition";
            this.sepEdition.Size = new System.Drawing.Size(327, 1);
            // 
            // btGoToPrice
            // 
            this.btGoToPrice.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btGoToPrice.DefaultForeColore = Color.White;
            this.btGoToPrice.ForeColor = System.Drawing.Color.White;
            this.btGoToPrice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btGoToPrice.Name = "btGoToPrice";
            this.btGoToPrice.Size = new System.Drawing.Size(330, 54);
            this.btGoToPrice.Text = "Перейти к таблице сравнения версий";
            this.btGoToPrice.Click += new System.EventHandler(this.btGoToPrice_Click);
            // 
            // btCalcMode
            // 
            this.btCalcMode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCalcMode.BackgroundImageLayout = ImageLayout.None;
            this.btCalcMode.DefaultForeColore = Color.White;
            this.btCalcMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCalcMini,
            this.miCalcMaxBracketVStep,
            this.miCalcMaxBracketHStep,
            this.miCalcStandart,
            this.miCalcOptimizer,
            this.sepWindows,
            this.miCalcTopProfile,
            this.miCalcVertAsTopProfile,
            this.miCalcUnderWindowProfile});
            this.btCalcMode.ForeColor = System.Drawing.Color.Black;
            this.btCalcMode.Image = global::StatUs.UI.Properties.Resources.CalculateTables;
            this.btCalcMode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcMode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btCalcMode.Name = "btCalcMode";
            this.btCalcMode.Size = new System.Drawing.Size(64, 68);
            this.btCalcMode.Tag = "";
            this.btCalcMode.Text = "Режим";
            this.btCalcMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCalcMode.ToolTipText = "Выберите рабочее окно расчёта";
            // 
            // miCalcMini
            // 
            this.miCalcMini.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miCalcMini.CheckOnClick = true;
            this.miCalcMini.DefaultForeColore = Color.White;
            this.miCalcMini.ForeColor = System.Drawing.Color.White;
            this.miCalcMini.Image = global::StatUs.UI.Properties.Resources.Mini;
            this.miCalcMini.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miCalcMini.Name = "miCalcMini";
            this.miCalcMini.Size = new System.Drawing.Size(794, 54);
            this.miCalcMini.Text = "Мини-режим (одна схема)";
            this.miCalcMini.Click += new System.EventHandler(this.MiMini_Click);
            // 
            // miCalcMaxBracketVStep
            // 
            this.miCalcMaxBracketVStep.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miCalcMaxBracketVStep.CheckOnClick = true;
            this.miCalcMaxBracketVStep.DefaultForeColore = Color.White;
            this.miCalcMaxBracketVStep.ForeColor = System.Drawing.Color.White;
            this.miCalcMaxBracketVStep.Image = global::StatUs.UI.Properties.Resources.MaxBracketsStep;
            this.miCalcMaxBracketVStep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miCalcMaxBracketVStep.Name = "miCalcMaxBracketVStep";
            this.miCalcMaxBracketVStep.Size = new System.Drawing.Size(794, 54);
            this.miCalcMaxBracketVStep.Text = "Определение верт. шага кронштейнов";
            this.miCalcMaxBracketVStep.Click += new System.EventHandler(this.MiCalcMaxVStep_Click);
            // 
            // miCalcMaxBracketHStep
            // 
            this.miCalcMaxBracketHStep.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miCalcMaxBracketHStep.CheckOnClick = true;
            this.miCalcMaxBracketHStep.DefaultForeColore = Color.White;
            this.miCalcMaxBracketHStep.ForeColor = System.Drawing.Color.White;
            this.miCalcMaxBracketHStep.Image = global::StatUs.UI.Properties.Resources.MaxBracketsHStep;
            this.miCalcMaxBracketHStep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miCalcMaxBracketHStep.Name = "miCalcMaxBracketHStep";
            this.miCalcMaxBracketHStep.Size = new System.Drawing.Size(794, 54);
            this.miCalcMaxBracketHStep.Text = "Определение гор. шага кронштейнов";
            this.miCalcMaxBracketHStep.ToolTipText = "Помогает определить максимальный шаг кронштейнов по горизонтали";
            this.miCalcMaxBracketHStep.Visible = false;
            this.miCalcMaxBracketHStep.Click += new System.EventHandler(this.MiCalcMaxBracketHStep_Click);
            // 
            // miCalcStandart
            // 
            this.miCalcStandart.BackColor =  System.Drawing.Color.FromArgb(50,50,50);
            this.miCalcStandart.CheckOnClick = true;
            this.miCalcStandart.DefaultForeColore = Color.White;
            this.miCalcStandart.ForeColor = System.Drawing.Color.White;
            this.miCalcStandart.Image = global::StatUs.UI.Properties.Resources.CalculateTables;
            this.miCalcStandart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miCalcStandart.Name = "miCalcStandart";
            this.miCalcStandart.Size = new System.Drawing.Size(794, 54);
            this.miCalcStandart.Text = "Табличный режим (список схем)";
            this.miCalcStandart.Click += new System.EventHandler(this.MiCalcStandart_Click);
            // 
            // miCalcOptimizer
            // 
            this.miCalcOptimizer.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miCalcOptimizer.Checked = true;
            this.miCalcOptimizer.CheckOnClick = true;
            this.miCalcOptimizer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miCalcOptimizer.DefaultForeColore = Color.White;
            this.miCalcOptimizer.ForeColor = System.Drawing.Color.White;
            this.miCalcOptimizer.Image = global::StatUs.UI.Properties.Resources.Optimizer;
            this.miCalcOptimizer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miCalcOptimizer.Name = "miCalcOptimizer";
            this.miCalcOptimizer.Size = new System.Drawing.Size(794, 54);
            this.miCalcOptimizer.Text = "Визуальный оптимизатор";
            this.miCalcOptimizer.Click += new System.EventHandler(this.MiOptimizer_Click);
            // 
            // sepWindows
            // 
            this.sepWindows.AutoSize = false;
            this.sepWindows.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepWindows.ForeColor = System.Drawing.SystemColors.Control;
            this.sepWindows.Name = "sepWindows";
            this.sepWindows.Size = new System.Drawing.Size(791, 1);
            // 
            // miCalcTopProfile
            // 
            this.miCalcTopProfile.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miCalcTopProfile.DefaultForeColore = Color.White;
            this.miCalcTopProfile.ForeColor = System.Drawing.Color.White;
            this.miCalcTopProfile.Image = global::StatUs.UI.Properties.Resources.OneTopProfileLight;
            this.miCalcTopProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miCalcTopProfile.Name = "miCalcTopProfile";
            this.miCalcTopProfile.Size = new System.Drawing.Size(794, 54);
            this.miCalcTopProfile.Text = "Расчёт горизонтального облицовочного профиля";
            this.miCalcTopProfile.Click += new System.EventHandler(this.MiCalcTopProfile_Click);
            // 
            // miCalcVertAsTopProfile
            // 
            this.miCalcVertAsTopProfile.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miCalcVertAsTopProfile.DefaultForeColore = Color.White;
            this.miCalcVertAsTopProfile.ForeColor = System.Drawing.Color.White;
            this.miCalcVertAsTopProfile.Image = global::StatUs.UI.Properties.Resources.VProfileAsTop;
            this.miCalcVertAsTopProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miCalcVertAsTopProfile.Name = "miCalcVertAsTopProfile";
            this.miCalcVertAsTopProfile.Size = new System.Drawing.Size(794, 54);
            this.miCalcVertAsTopProfile.Text = "Расчёт вертикального профиля, применяемого в качестве горизонтального облицовочно" +
    "го профиля";
            this.miCalcVertAsTopProfile.Click += new System.EventHandler(this.miCalcVertAsTopProfile_Click);
            // 
            // miCalcUnderWindowProfile
            // 
            this.miCalcUnderWindowProfile.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.miCalcUnderWindowProfile.DefaultForeColore = Color.White;
            this.miCalcUnderWindowProfile.ForeColor = System.Drawing.Color.White;
            this.miCalcUnderWindowProfile.Image = global::StatUs.UI.Properties.Resources.UnderWindowProfile;
            this.miCalcUnderWindowProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miCalcUnderWindowProfile.Name = "miCalcUnderWindowProfile";
            this.miCalcUnderWindowProfile.Size = new System.Drawing.Size(794, 54);
            this.miCalcUnderWindowProfile.Text = "Расчёт вертикального профиля, применяемого в качестве горизонтального, под/над ок" +
    "нами в межэтажных схемах";
            this.miCalcUnderWindowProfile.Click += new System.EventHandler(this.MiUnderWindowProfile_Click);
            // 
            // btCountry
            // 
            this.btCountry.Alignment =ToolStripItemAlignment.Right;
            this.btCountry.BackgroundImageLayout = ImageLayout.None;
            this.btCountry.DefaultForeColore = Color.White;
            this.btCountry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btRussia,
            this.btKazakhstan,
            this.btCanada});
            this.btCountry.ForeColor = System.Drawing.Color.White;
            this.btCountry.Image = global::StatUs.UI.Properties.Resources.RU;
            this.btCountry.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCountry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCountry.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btCountry.Name = "btCountry";
            this.btCountry.Size = new System.Drawing.Size(66, 68);
            this.btCountry.Text = "Страна";
            this.btCountry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCountry.ToolTipText = "Выберите страну";
            // 
            // btRussia
            // 
            this.btRussia.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btRussia.Checked = true;
            this.btRussia.CheckOnClick = true;
            this.btRussia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btRussia.DefaultForeColore = Color.White;
            this.btRussia.ForeColor = System.Drawing.Color.White;
            this.btRussia.Image = global::StatUs.UI.Properties.Resources.RU;
            this.btRussia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRussia.Name = "btRussia";
            this.btRussia.Size = new System.Drawing.Size(167, 54);
            this.btRussia.Text = "Россия";
            this.btRussia.Click += new System.EventHandler(this.btRussia_Click);
            // 
            // btKazakhstan
            // 
            this.btKazakhstan.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btKazakhstan.Checked = true;
            this.btKazakhstan.CheckOnClick = true;
            this.btKazakhstan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btKazakhstan.DefaultForeColore = Color.White;
            this.btKazakhstan.ForeColor = System.Drawing.Color.White;
            this.btKazakhstan.Image = global::StatUs.UI.Properties.Resources.KZ;
            this.btKazakhstan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKazakhstan.Name = "btKazakhstan";
            this.btKazakhstan.Size = new System.Drawing.Size(167, 54);
            this.btKazakhstan.Text = "Казахстан";
            this.btKazakhstan.Click += new System.EventHandler(this.btKazakhstan_Click);
            // 
            // btCanada
            // 
            this.btCanada.BackColor =  System.Drawing.Color.FromArgb(50,50,50);
            this.btCanada.Checked = true;
            this.btCanada.CheckOnClick = true;
            this.btCanada.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btCanada.DefaultForeColore = Color.White;
            this.btCanada.ForeColor = System.Drawing.Color.White;
            this.btCanada.Image = global::StatUs.UI.Properties.Resources.CA;
            this.btCanada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCanada.Name = "btCanada";
            this.btCanada.Size = new System.Drawing.Size(167, 54);
            this.btCanada.Text = "Канада";
            this.btCanada.Click += new System.EventHandler(this.btCanada_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 125;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 125;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 125;
            // 
            // btReportClear
            // 
            this.btReportClear.BackColor = System.Drawing.Color.Transparent;
            this.btReportClear.BackgroundImageLayout = ImageLayout.Center;
            this.btReportClear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportClear.Enabled = false;
            this.btReportClear.FlatAppearance.BorderSize = 0;
            this.btReportClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportClear.Image = global::StatUs.UI.Properties.Resources.DeleteAll;
            this.btReportClear.Location = new System.Drawing.Point(0, 200);
            this.btReportClear.Margin = new System.Windows.Forms.Padding(0);
            this.btReportClear.Name = "btReportClear";
            this.btReportClear.Size = new System.Drawing.Size(40, 40);
            this.btReportClear.TabIndex = 8;
            this.toolTipReport.SetToolTip(this.btReportClear, "Удалить все расчёты из таблицы отчетов");
            this.btReportClear.UseVisualStyleBackColor = false;
            this.btReportClear.Click += new System.EventHandler(this.btReportsClear_Click);
            // 
            // btReportDelete
            // 
            this.btReportDelete.BackColor = System.Drawing.Color.Transparent;
            this.btReportDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportDelete.Enabled = false;
            this.btReportDelete.FlatAppearance.BorderSize = 0;
            this.btReportDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportDelete.Image = global::StatUs.UI.Properties.Resources.Close32Icon;
            this.btReportDelete.Location = new System.Drawing.Point(0, 160);
            this.btReportDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btReportDelete.Name = "btReportDelete";
            this.btReportDelete.Size = new System.Drawing.Size(40, 40);
            this.btReportDelete.TabIndex = 7;
            this.toolTipReport.SetToolTip(this.btReportDelete, "Удалить выбранную схему из списка");
            this.btReportDelete.UseVisualStyleBackColor = false;
            this.btReportDelete.Click += new System.EventHandler(this.btReportDelete_Click);
            // 
            // btReportToDown
            // 
            this.btReportToDown.BackColor = System.Drawing.Color.Transparent;
            this.btReportToDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportToDown.Enabled = false;
            this.btReportToDown.FlatAppearance.BorderSize = 0;
            this.btReportToDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportToDown.Image = global::StatUs.UI.Properties.Resources.DownIcon;
            this.btReportToDown.Location = new System.Drawing.Point(0, 120);
            this.btReportToDown.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToDown.Name = "btReportToDown";
            this.btReportToDown.Size = new System.Drawing.Size(40, 40);
            this.btReportToDown.TabIndex = 6;
            this.toolTipReport.SetToolTip(this.btReportToDown, "Переместить выбранную схему по списку вниз");
            this.btReportToDown.UseVisualStyleBackColor = false;
            this.btReportToDown.Click += new System.EventHandler(this.btReportToDown_Click);
            // 
            // btReportToUp
            // 
            this.btReportToUp.BackColor = System.Drawing.Color.Transparent;
            this.btReportToUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportToUp.Enabled = false;
            this.btReportToUp.FlatAppearance.BorderSize = 0;
            this.btReportToUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportToUp.Image = global::StatUs.UI.Properties.Resources.UpIcon;
            this.btReportToUp.Location = new System.Drawing.Point(0, 80);
            this.btReportToUp.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToUp.Name = "btReportToUp";
            this.btReportToUp.Size = new System.Drawing.Size(40, 40);
            this.btReportToUp.TabIndex = 5;
            this.toolTipReport.SetToolTip(this.btReportToUp, "Переместить выбранную схему по списку вверх");
            this.btReportToUp.UseVisualStyleBackColor = false;
            this.btReportToUp.Click += new System.EventHandler(this.btReportToUp_Click);
            // 
            // btRecalculate
            // 
            this.btRecalculate.BackColor = System.Drawing.Color.Transparent;
            this.btRecalculate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btRecalculate.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRecalculate.FlatAppearance.BorderSize = 0;
            this.btRecalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRecalculate.Image = global::StatUs.UI.Properties.Resources.Recalculate;
            this.btRecalculate.Location = new System.Drawing.Point(0, 40);
            this.btRecalculate.Margin = new System.Windows.Forms.Padding(0);
            this.btRecalculate.Name = "btRecalculate";
            this.btRecalculate.Size = new System.Drawing.Size(40, 40);
            this.btRecalculate.TabIndex = 1;
            this.toolTipReport.SetToolTip(this.btRecalculate, "Пересчитать все схемы в отчете");
            this.btRecalculate.UseVisualStyleBackColor = false;
            this.btRecalculate.Visible = false;
            this.btRecalculate.Click += new System.EventHandler(this.btRecalculate_Click);
            // 
            // btReportToWord
            // 
            this.btReportToWord.BackColor = System.Drawing.Color.Transparent;
            this.btReportToWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToWord.BorderColor = System.Drawing.Color.Black;
            this.btReportToWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btReportToWord.Checked = false;
            this.btReportToWord.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportToWord.EditButtonVisible = false;
            this.btReportToWord.Image = global::StatUs.UI.Properties.Resources.WordIcon;
            this.btReportToWord.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btReportToWord.IsProgressive = false;
            this.btReportToWord.Location = new System.Drawing.Point(0, 0);
            this.btReportToWord.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToWord.Name = "btReportToWord";
        }
    }
}
