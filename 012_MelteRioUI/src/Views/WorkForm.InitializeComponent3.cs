/*
 * Sets up the work form's toolbar buttons, drop-down menus, grid columns and panel pages.
 */
using System.Drawing;
using System.Windows.Forms;
using System;

using MelteRio.UI.Elements;
using MelteRio.UI.Properties;


namespace MelteRio.UI.Views
{
  public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
  {
    /// <summary>
    /// Each page control's SelectedIndex must match its SelectedPanel's position in PanelPages.
    /// </summary>
    private void InitializeComponentPart3()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof (WorkForm));

      //
      // btIsIceDetailed
      //
      ((ToolStripItem) btIsIceDetailed).ToolTipText = resources.GetString("btIsIceDetailed.ToolTipText");
      ((ToolStripItem) btIsIceDetailed).Click += btIsIceDetailed_Click;
      //
      // btNoIce
      //
      ((ToolStripItem) btNoIce).BackColor = Color.FromArgb(50, 50, 50);
      btNoIce.DefaultForeColore = Color.White;
      ((ToolStripItem) btNoIce).ForeColor = Color.White;
      ((ToolStripItem) btNoIce).Image = Resources.Summer48;
      ((ToolStripItem) btNoIce).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btNoIce).Name = "btNoIce";
      ((ToolStripItem) btNoIce).Size = new Size(797, 54);
      ((ToolStripItem) btNoIce).Text = "Расчет только летнего периода (без учета гололёдной нагрузки)";
      ((ToolStripItem) btNoIce).ToolTipText = "Расчёт только на сочетание\"вес+ветер\"";
      ((ToolStripItem) btNoIce).Click += btNoIce_Click;
      //
      // btIsResponsibility
      //
      btIsResponsibility.ForeColor = Color.White;
      btIsResponsibility.Image = Resources.Responsibility;
      btIsResponsibility.ImageScaling = ToolStripItemImageScaling.None;
      btIsResponsibility.ImageTransparentColor = Color.Magenta;
      btIsResponsibility.Margin = new Padding(0, 0, 0, 2);
      btIsResponsibility.Name = "btIsResponsibility";
      btIsResponsibility.Size = new Size(77, 76);
      btIsResponsibility.Tag = "Full Version Only";
      btIsResponsibility.Text = "Ответств…";
      btIsResponsibility.TextImageRelation = TextImageRelation.ImageAboveText;
      btIsResponsibility.ToolTipText = "Здание повышенной ответственности";
      btIsResponsibility.Click += btIsResponsibility_Click;
      //
      // btIsDistWeightToVProfile
      //
      btIsDistWeightToVProfile.ForeColor = Color.White;
      btIsDistWeightToVProfile.Image = Resources.DistWeightToVProfile;
      btIsDistWeightToVProfile.ImageScaling = ToolStripItemImageScaling.None;
      btIsDistWeightToVProfile.ImageTransparentColor = Color.Magenta;
      btIsDistWeightToVProfile.Margin = new Padding(0, 0, 0, 2);
      btIsDistWeightToVProfile.Name = "btIsDistWeightToVProfile";
      btIsDistWeightToVProfile.Size = new Size(69, 76);
      btIsDistWeightToVProfile.Tag = "Full Version Only";
      btIsDistWeightToVProfile.Text = "Момент...";
      btIsDistWeightToVProfile.TextImageRelation = TextImageRelation.ImageAboveText;
      btIsDistWeightToVProfile.ToolTipText = "Расчёт с учётом момента от весовой нагрузки на вертикальный профиль";
      btIsDistWeightToVProfile.Click += btIsDistWeightToVProfile_Click;
      //
      // btIsSeismicity
      //
      btIsSeismicity.ForeColor = Color.White;
      btIsSeismicity.Image = Resources.Seismicity;
      btIsSeismicity.ImageScaling = ToolStripItemImageScaling.None;
      btIsSeismicity.ImageTransparentColor = Color.Magenta;
      btIsSeismicity.Margin = new Padding(0, 0, 0, 2);
      btIsSeismicity.Name = "btIsSeismicity";
      btIsSeismicity.Size = new Size(68, 76);
      btIsSeismicity.Tag = "Full Version Only";
      btIsSeismicity.Text = "Сейсмика";
      btIsSeismicity.TextImageRelation = TextImageRelation.ImageAboveText;
      btIsSeismicity.ToolTipText = "Сейсмические воздействия";
      btIsSeismicity.Visible = false;
      btIsSeismicity.Click += btIsSeismicity_Click;
      //
      // btFrame
      //
      btFrame.ForeColor = Color.White;
      btFrame.Image = Resources.Frame;
      btFrame.ImageScaling = ToolStripItemImageScaling.None;
      btFrame.ImageTransparentColor = Color.Magenta;
      btFrame.Margin = new Padding(0, 0, 0, 2);
      btFrame.Name = "btFrame";
      btFrame.Size = new Size(77, 76);
      btFrame.Text = "   Фермы   ";
      btFrame.TextImageRelation = TextImageRelation.ImageAboveText;
      btFrame.ToolTipText = "Добавить в исходные данные для расчета кронштейны-фермы";
      btFrame.Click += btFrame_Click;
      //
      // btBracketsSchemaChange
      //
      btBracketsSchemaChange.DefaultForeColore = Color.White;
      ((ToolStripDropDownItem) btBracketsSchemaChange).DropDownItems.AddRange(new ToolStripItem[]
      {btAllWeightBrackets, btOneWeightBrackets});
      ((ToolStripItem) btBracketsSchemaChange).ForeColor = Color.White;
      ((ToolStripItem) btBracketsSchemaChange).Image = Resources.AllWeightBracketsSchema;
      ((ToolStripItem) btBracketsSchemaChange).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btBracketsSchemaChange).ImageTransparentColor = Color.Magenta;
      ((ToolStripItem) btBracketsSchemaChange).Margin = new Padding(0, 0, 0, 2);
      ((ToolStripItem) btBracketsSchemaChange).Name = "btBracketsSchemaChange";
      ((ToolStripItem) btBracketsSchemaChange).Size = new Size(73, 76);
      ((ToolStripItem) btBracketsSchemaChange).Tag = "Full Version Only";
      ((ToolStripItem) btBracketsSchemaChange).Text = "Кронш…";
      ((ToolStripItem) btBracketsSchemaChange).TextImageRelation = TextImageRelation.ImageAboveText;
      ((ToolStripItem) btBracketsSchemaChange).ToolTipText = "Кронштейны: Все несущие/ несущие и опорные";
      //
      // btAllWeightBrackets
      //
      ((ToolStripItem) btAllWeightBrackets).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) btAllWeightBrackets).Checked = true;
      ((ToolStripMenuItem) btAllWeightBrackets).CheckOnClick = true;
      ((ToolStripMenuItem) btAllWeightBrackets).CheckState = CheckState.Checked;
      btAllWeightBrackets.DefaultForeColore = Color.White;
      ((ToolStripItem) btAllWeightBrackets).ForeColor = Color.White;
      ((ToolStripItem) btAllWeightBrackets).Image = Resources.AllWeightBracketsSchema;
      ((ToolStripItem) btAllWeightBrackets).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btAllWeightBrackets).Name = "btAllWeightBrackets";
      ((ToolStripItem) btAllWeightBrackets).Size = new Size(259, 54);
      ((ToolStripItem) btAllWeightBrackets).Text = "Все несущие";
      ((ToolStripItem) btAllWeightBrackets).Click += btAllWeightBracketsSchema_Click;
      //
      // btOneWeightBrackets
      //
      ((ToolStripItem) btOneWeightBrackets).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) btOneWeightBrackets).CheckOnClick = true;
      btOneWeightBrackets.DefaultForeColore = Color.White;
      ((ToolStripItem) btOneWeightBrackets).ForeColor = Color.White;
      ((ToolStripItem) btOneWeightBrackets).Image = Resources.OneWeightBracketsSchema;
      ((ToolStripItem) btOneWeightBrackets).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btOneWeightBrackets).Name = "btOneWeightBrackets";
      ((ToolStripItem) btOneWeightBrackets).Size = new Size(259, 54);
      ((ToolStripItem) btOneWeightBrackets).Text = "Один несущий и опорные";
      ((ToolStripItem) btOneWeightBrackets).Click += btOneWeightBracketsSchema_Click;
      //
      // btIsExtenders
      //
      btIsExtenders.ForeColor = Color.White;
      btIsExtenders.Image = Resources.IsExtenders;
      btIsExtenders.ImageScaling = ToolStripItemImageScaling.None;
      btIsExtenders.ImageTransparentColor = Color.Magenta;
      btIsExtenders.Margin = new Padding(0, 0, 0, 2);
      btIsExtenders.Name = "btIsExtenders";
      btIsExtenders.Size = new Size(81, 76);
      btIsExtenders.Tag = "Full Version Only";
      btIsExtenders.Text = "Удлинители";
      btIsExtenders.TextImageRelation = TextImageRelation.ImageAboveText;
      btIsExtenders.ToolTipText = "Применять удлинители";
      btIsExtenders.Click += btIsExtenders_Click;
      //
      // btConsoleChange
      //
      btConsoleChange.DefaultForeColore = Color.White;
      ((ToolStripDropDownItem) btConsoleChange).DropDownItems.AddRange(new ToolStripItem[]
      {
        miOnlyConsole, miBetweenFloor, miNoConsole, sepVPConsole,
        miAnyConsole
      });
      ((ToolStripItem) btConsoleChange).ForeColor = Color.White;
      ((ToolStripItem) btConsoleChange).Image = Resources.AnyConsole;
      ((ToolStripItem) btConsoleChange).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btConsoleChange).ImageTransparentColor = Color.Magenta;
      ((ToolStripItem) btConsoleChange).Margin = new Padding(0, 0, 0, 2);
      ((ToolStripItem) btConsoleChange).Name = "btConsoleChange";
      ((ToolStripItem) btConsoleChange).Size = new Size(64, 76);
      ((ToolStripItem) btConsoleChange).Text = "Схема";
      ((ToolStripItem) btConsoleChange).TextImageRelation = TextImageRelation.ImageAboveText;
      ((ToolStripItem) btConsoleChange).ToolTipText =
        "Выбор вертикальных направляющих по типу сопряжения:\r\n-Крепление только в межэтажные перекрытия\r\n-Крепление только без консолей\r\n-Крепление только с консолями\r\n-Не важно";
      //
      // miOnlyConsole
      //
      ((ToolStripItem) miOnlyConsole).BackColor = Color.FromArgb(50, 50, 50);
      miOnlyConsole.DefaultForeColore = Color.White;
      ((ToolStripItem) miOnlyConsole).ForeColor = Color.White;
      ((ToolStripItem) miOnlyConsole).Image = Resources.OnlyConsole;
      ((ToolStripItem) miOnlyConsole).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miOnlyConsole).Name = "miOnlyConsole";
      ((ToolStripItem) miOnlyConsole).Size = new Size(624, 54);
      ((ToolStripItem) miOnlyConsole).Text = "Стандартные схемы";
      ((ToolStripItem) miOnlyConsole).ToolTipText =
        "Схемы, в которых направляющие крепятся к различным кронштейнам независимо друг от друга";
      ((ToolStripItem) miOnlyConsole).Click += miOnlyConsole_Click;
      //
      // miBetweenFloor
      //
      ((ToolStripItem) miBetweenFloor).BackColor = Color.FromArgb(50, 50, 50);
      miBetweenFloor.DefaultForeColore = Color.White;
      ((ToolStripItem) miBetweenFloor).ForeColor = Color.White;
      ((ToolStripItem) miBetweenFloor).Image = Resources.BetweenFloorConsole;
      ((ToolStripItem) miBetweenFloor).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miBetweenFloor).Name = "miBetweenFloor";
      ((ToolStripItem) miBetweenFloor).Size = new Size(624, 54);
      ((ToolStripItem) miBetweenFloor).Text = "Крепление только в межэтажные перекрытия";
      ((ToolStripItem) miBetweenFloor).ToolTipText =
        "Однопролётные схемы со стыковкой профилей на одном кронштейне";
      ((ToolStripItem) miBetweenFloor).Click += miBetweenFloor_Click;
      //
      // miNoConsole
      //
      ((ToolStripItem) miNoConsole).BackColor = Color.FromArgb(50, 50, 50);
      miNoConsole.DefaultForeColore = Color.White;
      ((ToolStripItem) miNoConsole).ForeColor = Color.White;
      ((ToolStripItem) miNoConsole).Image = Resources.NoConsole;
      ((ToolStripItem) miNoConsole).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miNoConsole).Name = "miNoConsole";
      ((ToolStripItem) miNoConsole).Size = new Size(624, 54);
      ((ToolStripItem) miNoConsole).Text =
        "Крепление в межэтажные перекрытия с возможными промежуточными кронштейнами";
      ((ToolStripItem) miNoConsole).ToolTipText =
        "Одно- и более- пролётные схемы со стыковкой профилей на одном кронштейне";
      ((ToolStripItem) miNoConsole).Click += miNoConsole_Click;
      //
      // sepVPConsole
      //
      ((ToolStripItem) sepVPConsole).AutoSize = false;
      ((ToolStripItem) sepVPConsole).BackColor = SystemColors.ControlDarkDark;
      ((ToolStripItem) sepVPConsole).ForeColor = SystemColors.Control;
      ((ToolStripItem) sepVPConsole).Name = "sepVPConsole";
      ((ToolStripItem) sepVPConsole).Size = new Size(621, 1);
      //
      // miAnyConsole
      //
      ((ToolStripItem) miAnyConsole).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) miAnyConsole).Checked = true;
      ((ToolStripMenuItem) miAnyConsole).CheckState = CheckState.Checked;
      miAnyConsole.DefaultForeColore = Color.White;
      ((ToolStripItem) miAnyConsole).ForeColor = Color.White;
      ((ToolStripItem) miAnyConsole).Image = Resources.AnyConsole;
      ((ToolStripItem) miAnyConsole).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miAnyConsole).Name = "miAnyConsole";
      ((ToolStripItem) miAnyConsole).Size = new Size(624, 54);
      ((ToolStripItem) miAnyConsole).Text = "Все схемы";
      ((ToolStripItem) miAnyConsole).Click += miAnyConsole_Click;
      //
      // btIsManyBeam
      //
      btIsManyBeam.ForeColor = Color.White;
      btIsManyBeam.Image = Resources.ProfileInset;
      btIsManyBeam.ImageScaling = ToolStripItemImageScaling.None;
      btIsManyBeam.ImageTransparentColor = Color.Magenta;
      btIsManyBeam.Margin = new Padding(0, 0, 0, 2);
      btIsManyBeam.Name = "btIsManyBeam";
      btIsManyBeam.Size = new Size(74, 76);
      btIsManyBeam.Text = "  Вставки  ";
      btIsManyBeam.TextImageRelation = TextImageRelation.ImageAboveText;
      btIsManyBeam.ToolTipText = "Межэтажные схемы, связанные вставками в многопролетную схему";
      btIsManyBeam.Click += btIsManyBeam_Click;
      //
      // mbtIsSameWallChange
      //
      mbtIsSameWallChange.DefaultForeColore = Color.White;
      ((ToolStripDropDownItem) mbtIsSameWallChange).DropDownItems.AddRange(new ToolStripItem[]
      {miSameWall, miDifferentWall});
      ((ToolStripItem) mbtIsSameWallChange).ForeColor = Color.White;
      ((ToolStripItem) mbtIsSameWallChange).Image = Resources.SameWall;
      ((ToolStripItem) mbtIsSameWallChange).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) mbtIsSameWallChange).ImageTransparentColor = Color.Magenta;
      ((ToolStripItem) mbtIsSameWallChange).Margin = new Padding(0, 0, 0, 2);
      ((ToolStripItem) mbtIsSameWallChange).Name = "mbtIsSameWallChange";
      ((ToolStripItem) mbtIsSameWallChange).Size = new Size(64, 76);
      ((ToolStripItem) mbtIsSameWallChange).Text = "Стена";
      ((ToolStripItem) mbtIsSameWallChange).TextImageRelation = TextImageRelation.ImageAboveText;
      ((ToolStripItem) mbtIsSameWallChange).ToolTipText = "Стена: однородная/из различных материалов";
      //
      // miSameWall
      //
      ((ToolStripItem) miSameWall).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) miSameWall).CheckOnClick = true;
      miSameWall.DefaultForeColore = Color.White;
      ((ToolStripItem) miSameWall).ForeColor = Color.White;
      ((ToolStripItem) miSameWall).Image = Resources.SameWall;
      ((ToolStripItem) miSameWall).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miSameWall).Name = "miSameWall";
      ((ToolStripItem) miSameWall).Size = new Size(263, 54);
      ((ToolStripItem) miSameWall).Text = "Однородная стена";
      ((ToolStripItem) miSameWall).Click += miSameWall_Click;
      //
      // miDifferentWall
      //
      ((ToolStripItem) miDifferentWall).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) miDifferentWall).Checked = true;
      ((ToolStripMenuItem) miDifferentWall).CheckOnClick = true;
      ((ToolStripMenuItem) miDifferentWall).CheckState = CheckState.Checked;
      miDifferentWall.DefaultForeColore = Color.White;
      ((ToolStripItem) miDifferentWall).ForeColor = Color.White;
      ((ToolStripItem) miDifferentWall).Image = Resources.DifferentWall;
      ((ToolStripItem) miDifferentWall).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miDifferentWall).Name = "miDifferentWall";
      ((ToolStripItem) miDifferentWall).Size = new Size(263, 54);
      ((ToolStripItem) miDifferentWall).Text = "Из различных материалов";
      ((ToolStripItem) miDifferentWall).Click += miDifferentWall_Click;
      //
      // btIsAnkerWind
      //
      btIsAnkerWind.ForeColor = Color.White;
      btIsAnkerWind.Image = Resources.IsAnkerWind;
      btIsAnkerWind.ImageScaling = ToolStripItemImageScaling.None;
      btIsAnkerWind.ImageTransparentColor = Color.Magenta;
      btIsAnkerWind.Margin = new Padding(0, 0, 0, 2);
      btIsAnkerWind.Name = "btIsAnkerWind";
      btIsAnkerWind.Size = new Size(74, 76);
      btIsAnkerWind.Tag = "Full Version Only";
      btIsAnkerWind.Text = "Ветр.анк…";
      btIsAnkerWind.TextImageRelation = TextImageRelation.ImageAboveText;
      btIsAnkerWind.ToolTipText = "Применять различные анкера на одном кронштейне";
      btIsAnkerWind.Click += btIsAnkerWind_Click;
      //
      // btNoStandart
      //
      btNoStandart.ForeColor = Color.White;
      btNoStandart.Image = Resources.Exclusive;
      btNoStandart.ImageScaling = ToolStripItemImageScaling.None;
      btNoStandart.ImageTransparentColor = Color.Magenta;
      btNoStandart.Margin = new Padding(0, 0, 0, 2);
      btNoStandart.Name = "btNoStandart";
      btNoStandart.Size = new Size(65, 76);
      btNoStandart.Text = "Нестан...";
      btNoStandart.TextImageRelation = TextImageRelation.ImageAboveText;
      btNoStandart.ToolTipText = "Добавить в исходные данные нестандартные решения";
      btNoStandart.Click += btNoStandart_Click;
      //
      // separatorBySNiP
      //
      ((ToolStripItem) separatorBySNiP).AutoSize = false;
      ((ToolStripItem) separatorBySNiP).BackColor = Color.FromArgb(75, 75, 75);
      ((ToolStripItem) separatorBySNiP).ForeColor = SystemColors.ControlText;
      ((ToolStripItem) separatorBySNiP).Name = "separatorBySNiP";
      ((ToolStripItem) separatorBySNiP).Size = new Size(2, 65);
      //
      // lbNormative
      //
      lbNormative.ForeColor = Color.White;
      lbNormative.Image = Resources.SNiP;
      lbNormative.ImageScaling = ToolStripItemImageScaling.None;
      lbNormative.Margin = new Padding(0, 0, 0, 2);
      lbNormative.Name = "lbNormative";
      lbNormative.Size = new Size(58, 76);
      lbNormative.Tag = "Full Version Only";
      lbNormative.Text = "По СНиП";
      lbNormative.TextImageRelation = TextImageRelation.ImageAboveText;
      //
      // btUserParamBySNIP  
      //
      ((ToolStripItem) btUserParamBySNIP).BackColor = Color.LightSkyBlue;
      btUserParamBySNIP.DefaultForeColore = Color.White;
      ((ToolStripDropDownItem) btUserParamBySNIP).DropDownItems.AddRange(new ToolStripItem[]
      {mi95BySnip, mi100BySnip, fToolStripSeparator1, mi250BySnip, mi500BySnip, mi1000BySnip});
      ((ToolStripItem) btUserParamBySNIP).ForeColor = Color.White;
      ((ToolStripItem) btUserParamBySNIP).Image = Resources.BySNIP100;
      ((ToolStripItem) btUserParamBySNIP).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btUserParamBySNIP).ImageTransparentColor = Color.Magenta;
      ((ToolStripItem) btUserParamBySNIP).Margin = new Padding(0, 0, 0, 2);
      ((ToolStripItem) btUserParamBySNIP).Name = "btUserParamBySNIP";
      ((ToolStripItem) btUserParamBySNIP).Size = new Size(64, 76);
      ((ToolStripItem) btUserParamBySNIP).Text = "100%";
      ((ToolStripItem) btUserParamBySNIP).TextImageRelation = TextImageRelation.ImageAboveText;
      ((ToolStripItem) btUserParamBySNIP).ToolTipText =
        "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые (95% или 100%)\r\nИли показывать схемы, нагрузки для которых превышают допустимые в 5 раз (500%) в 10 раз (1000%)";
      //
      // mi95BySnip  
      //
      ((ToolStripItem) mi95BySnip).BackColor = Color.FromArgb(50, 50, 50);
      mi95BySnip.DefaultForeColore = Color.White;
      ((ToolStripItem) mi95BySnip).ForeColor = Color.White;
      ((ToolStripItem) mi95BySnip).Image = Resources.BySNIP95;
      ((ToolStripItem) mi95BySnip).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) mi95BySnip).Name = "mi95BySnip";
      ((ToolStripItem) mi95BySnip).Size = new Size(148, 54);
      ((ToolStripItem) mi95BySnip).Text = "95%";
      ((ToolStripItem) mi95BySnip).ToolTipText =
        "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые и имеют запас прочности 5%";
      ((ToolStripItem) mi95BySnip).Click += mi95BySnip_Click;
      //
      // mi100BySnip  
      //
      ((ToolStripItem) mi100BySnip).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) mi100BySnip).Checked = true;
      ((ToolStripMenuItem) mi100BySnip).CheckState = CheckState.Checked;
      mi100BySnip.DefaultForeColore = Color.White;
      ((ToolStripItem) mi100BySnip).ForeColor = Color.White;
      ((ToolStripItem) mi100BySnip).Image = Resources.BySNIP100;
      ((ToolStripItem) mi100BySnip).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) mi100BySnip).Name = "mi100BySnip";
      ((ToolStripItem) mi100BySnip).Size = new Size(148, 54);
      ((ToolStripItem) mi100BySnip).Text = "100%";
      ((ToolStripItem) mi100BySnip).ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые";
      ((ToolStripItem) mi100BySnip).Click += mi100BySnip_Click;
      //
      // fToolStripSeparator1
      //
      ((ToolStripItem) fToolStripSeparator1).AutoSize = false;
      ((ToolStripItem) fToolStripSeparator1).BackColor = SystemColors.ControlDarkDark;
      ((ToolStripItem) fToolStripSeparator1).ForeColor = SystemColors.Control;
      ((ToolStripItem) fToolStripSeparator1).Name = "fToolStripSeparator1";
      ((ToolStripItem) fToolStripSeparator1).Size = new Size(145, 1);
      //
      // mi250BySnip  
      //
      ((ToolStripItem) mi250BySnip).BackColor = Color.FromArgb(50, 50, 50);
      mi250BySnip.DefaultForeColore = Color.White;
      ((ToolStripItem) mi250BySnip).ForeColor = Color.White;
      ((ToolStripItem) mi250BySnip).Image = Resources.BySNIP250;
      ((ToolStripItem) mi250BySnip).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) mi250BySnip).Name = "mi250BySnip";
      ((ToolStripItem) mi250BySnip).Size = new Size(148, 54);
      ((ToolStripItem) mi250BySnip).Text = "250%";
      ((ToolStripItem) mi250BySnip).ToolTipText =
        "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 2.5 раз";
      ((ToolStripItem) mi250BySnip).Click += mi250BySnip_Click;
      //
      // mi500BySnip  
      //
      ((ToolStripItem) mi500BySnip).BackColor = Color.FromArgb(50, 50, 50);
      mi500BySnip.DefaultForeColore = Color.White;
      ((ToolStripItem) mi500BySnip).ForeColor = Color.White;
      ((ToolStripItem) mi500BySnip).Image = Resources.BySNIP500;
      ((ToolStripItem) mi500BySnip).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) mi500BySnip).Name = "mi500BySnip";
      ((ToolStripItem) mi500BySnip).Size = new Size(148, 54);
      ((ToolStripItem) mi500BySnip).Text = "500%";
      ((ToolStripItem) mi500BySnip).ToolTipText =
        "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 5 раз";
      ((ToolStripItem) mi500BySnip).Click += mi500BySnip_Click;
      //
      // mi1000BySnip  
      //
      ((ToolStripItem) mi1000BySnip).BackColor = Color.FromArgb(50, 50, 50);
      mi1000BySnip.DefaultForeColore = Color.White;
      ((ToolStripItem) mi1000BySnip).ForeColor = Color.White;
      ((ToolStripItem) mi1000BySnip).Image = Resources.BySNIP1000;
      ((ToolStripItem) mi1000BySnip).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) mi1000BySnip).Name = "mi1000BySnip";
      ((ToolStripItem) mi1000BySnip).Size = new Size(148, 54);
      ((ToolStripItem) mi1000BySnip).Text = "1000%";
      ((ToolStripItem) mi1000BySnip).ToolTipText =
        "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 10 раз";
      ((ToolStripItem) mi1000BySnip).Click += mi1000BySnip_Click;
      //
      // separatorOptimizer
      //
      ((ToolStripItem) separatorOptimizer).AutoSize = false;
      ((ToolStripItem) separatorOptimizer).BackColor = Color.FromArgb(75, 75, 75);
      ((ToolStripItem) separatorOptimizer).ForeColor = SystemColors.ControlText;
      ((ToolStripItem) separatorOptimizer).Name = "separatorOptimizer";
      ((ToolStripItem) separatorOptimizer).Size = new Size(2, 65);
      //
      // btSettings
      //
      btSettings.DefaultForeColore = Color.White;
      ((ToolStripDropDownItem) btSettings).DropDownItems.AddRange(new ToolStripItem[] {fToolStripMenuItem3});
      ((ToolStripItem) btSettings).ForeColor = Color.White;
      ((ToolStripItem) btSettings).Image = Resources.Settings48;
      ((ToolStripItem) btSettings).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btSettings).ImageTransparentColor = Color.Magenta;
      ((ToolStripItem) btSettings).Margin = new Padding(0, 0, 0, 2);
      ((ToolStripItem) btSettings).Name = "btSettings";
      ((ToolStripItem) btSettings).Size = new Size(64, 76);
      ((ToolStripItem) btSettings).Tag = "Full Version Only";
      ((ToolStripItem) btSettings).Text = "Max";
      ((ToolStripItem) btSettings).TextImageRelation = TextImageRelation.ImageAboveText;
      ((ToolStripItem) btSettings).ToolTipText = "Применить настройки";
      //
      // fToolStripMenuItem3  
      //
      ((ToolStripItem) fToolStripMenuItem3).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) fToolStripMenuItem3).Checked = true;
      ((ToolStripMenuItem) fToolStripMenuItem3).CheckOnClick = true;
      ((ToolStripMenuItem) fToolStripMenuItem3).CheckState = CheckState.Checked;
      fToolStripMenuItem3.DefaultForeColore = Color.White;
      ((ToolStripItem) fToolStripMenuItem3).ForeColor = Color.White;
      ((ToolStripItem) fToolStripMenuItem3).Image = Resources.Settings48;
      ((ToolStripItem) fToolStripMenuItem3).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) fToolStripMenuItem3).Name = "fToolStripMenuItem3";
      ((ToolStripItem) fToolStripMenuItem3).Size = new Size(196, 54);
      ((ToolStripItem) fToolStripMenuItem3).Text = "Максимальные";
      //
      // btEdition
      //
      ((ToolStripItem) btEdition).Alignment = ToolStripItemAlignment.Right;
      btEdition.DefaultForeColore = Color.White;
      ((ToolStripDropDownItem) btEdition).DropDownItems.AddRange(new ToolStripItem[]
      {
        btStandardEdition, btProfessionalEdition, btBusinessEdition,
        sepEdition, btGoToPrice
      });
      ((ToolStripItem) btEdition).ForeColor = Color.White;
      ((ToolStripItem) btEdition).Image = Resources.Version;
      ((ToolStripItem) btEdition).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btEdition).ImageTransparentColor = Color.Magenta;
      ((ToolStripItem) btEdition).Margin = new Padding(0, 0, 0, 2);
      ((ToolStripItem) btEdition).Name = "btEdition";
      ((ToolStripItem) btEdition).Size = new Size(64, 68);
      ((ToolStripItem) btEdition).Tag = "Full Version Only";
      ((ToolStripItem) btEdition).Text = "Demo";
      ((ToolStripItem) btEdition).TextImageRelation = TextImageRelation.ImageAboveText;
      ((ToolStripItem) btEdition).ToolTipText = "Применить версию подписки";
      //
      // btStandardEdition  
      //
      ((ToolStripItem) btStandardEdition).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) btStandardEdition).CheckOnClick = true;
      btStandardEdition.DefaultForeColore = Color.White;
      ((ToolStripItem) btStandardEdition).ForeColor = Color.White;
      ((ToolStripItem) btStandardEdition).Image = Resources.Version;
      ((ToolStripItem) btStandardEdition).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btStandardEdition).Name = "btStandardEdition";
      ((ToolStripItem) btStandardEdition).Size = new Size(330, 54);
      ((ToolStripItem) btStandardEdition).Text = "Standard";
      ((ToolStripItem) btStandardEdition).Click += btStandardEdition_Click;
      //
      // btProfessionalEdition  
      //
      ((ToolStripItem) btProfessionalEdition).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) btProfessionalEdition).CheckOnClick = true;
      btProfessionalEdition.DefaultForeColore = Color.White;
      ((ToolStripItem) btProfessionalEdition).ForeColor = Color.White;
      ((ToolStripItem) btProfessionalEdition).Image = Resources.Version;
      ((ToolStripItem) btProfessionalEdition).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btProfessionalEdition).Name = "btProfessionalEdition";
      ((ToolStripItem) btProfessionalEdition).Size = new Size(330, 54);
      ((ToolStripItem) btProfessionalEdition).Text = "Professional";
      ((ToolStripItem) btProfessionalEdition).Click += btProfessionalEdition_Click;
      //
      // btBusinessEdition  
      //
      ((ToolStripItem) btBusinessEdition).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) btBusinessEdition).Checked = true;
      ((ToolStripMenuItem) btBusinessEdition).CheckOnClick = true;
      ((ToolStripMenuItem) btBusinessEdition).CheckState = CheckState.Checked;
      btBusinessEdition.DefaultForeColore = Color.White;
      ((ToolStripItem) btBusinessEdition).ForeColor = Color.White;
      ((ToolStripItem) btBusinessEdition).Image = Resources.Version;
      ((ToolStripItem) btBusinessEdition).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btBusinessEdition).Name = "btBusinessEdition";
      ((ToolStripItem) btBusinessEdition).Size = new Size(330, 54);
      ((ToolStripItem) btBusinessEdition).Text = "Business";
      ((ToolStripItem) btBusinessEdition).Click += btBusinessEdition_Click;
      //
      // sepEdition
      //
      ((ToolStripItem) sepEdition).AutoSize = false;
      ((ToolStripItem) sepEdition).BackColor = SystemColors.ControlDarkDark;
      ((ToolStripItem) sepEdition).ForeColor = SystemColors.Control;
      ((ToolStripItem) sepEdition).Name = "sepEdition";
      ((ToolStripItem) sepEdition).Size = new Size(327, 1);
      //
      // btGoToPrice  
      //
      ((ToolStripItem) btGoToPrice).BackColor = Color.FromArgb(50, 50, 50);
      btGoToPrice.DefaultForeColore = Color.White;
      ((ToolStripItem) btGoToPrice).ForeColor = Color.White;
      ((ToolStripItem) btGoToPrice).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btGoToPrice).Name = "btGoToPrice";
      ((ToolStripItem) btGoToPrice).Size = new Size(330, 54);
      ((ToolStripItem) btGoToPrice).Text = "Перейти к таблице сравнения версий";
      ((ToolStripItem) btGoToPrice).Click += btGoToPrice_Click;
      //
      // btCalcMode
      // 
      ((ToolStripItem) btCalcMode).Alignment = ToolStripItemAlignment.Right;
      btCalcMode.DefaultForeColore = Color.White;
      ((ToolStripDropDownItem) btCalcMode).DropDownItems.AddRange(new ToolStripItem[]
      {
        miCalcMini, miCalcMaxBracketVStep,
        miCalcMaxBracketHStep, miCalcStandart, miCalcOptimizer,
        sepWindows, miCalcTopProfle, miCalcUnderWindowProfile
      });
      ((ToolStripItem) btCalcMode).ForeColor = Color.White;
      ((ToolStripItem) btCalcMode).Image = Resources.CalculateTables;
      ((ToolStripItem) btCalcMode).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) btCalcMode).ImageTransparentColor = Color.Magenta;
      ((ToolStripItem) btCalcMode).Margin = new Padding(0, 0, 0, 2);
      ((ToolStripItem) btCalcMode).Name = "btCalcMode";
      ((ToolStripItem) btCalcMode).Size = new Size(64, 68);
      ((ToolStripItem) btCalcMode).Tag = "";
      ((ToolStripItem) btCalcMode).Text = "Режим";
      ((ToolStripItem) btCalcMode).TextImageRelation = TextImageRelation.ImageAboveText;
      ((ToolStripItem) btCalcMode).ToolTipText = "Выберите рабочее окно расчёта";
      //
      // miCalcMini
      //
      ((ToolStripItem) miCalcMini).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) miCalcMini).CheckOnClick = true;
      miCalcMini.DefaultForeColore = Color.White;
      ((ToolStripItem) miCalcMini).ForeColor = Color.White;
      ((ToolStripItem) miCalcMini).Image = Resources.Mini;
      ((ToolStripItem) miCalcMini).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miCalcMini).Name = "miCalcMini";
      ((ToolStripItem) miCalcMini).Size = new Size(539, 54);
      ((ToolStripItem) miCalcMini).Text = "Мини-режим (одна схема)";
      ((ToolStripItem) miCalcMini).Click += MiMini_Click;
      //
      // miCalcMaxBracketVStep  
      //
      ((ToolStripItem) miCalcMaxBracketVStep).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) miCalcMaxBracketVStep).CheckOnClick = true;
      miCalcMaxBracketVStep.DefaultForeColore = Color.White;
      ((ToolStripItem) miCalcMaxBracketVStep).ForeColor = Color.White;
      ((ToolStripItem) miCalcMaxBracketVStep).Image = Resources.MaxBracketsStep;
      ((ToolStripItem) miCalcMaxBracketVStep).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miCalcMaxBracketVStep).Name = "miCalcMaxBracketVStep";
      ((ToolStripItem) miCalcMaxBracketVStep).Size = new Size(539, 54);
      ((ToolStripItem) miCalcMaxBracketVStep).Text = "Определение верт. шага кронштейнов";
      ((ToolStripItem) miCalcMaxBracketVStep).Click += MiCalcMaxVStep_Click;
      //
      // miCalcMaxBracketHStep  
      //
      ((ToolStripItem) miCalcMaxBracketHStep).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) miCalcMaxBracketHStep).CheckOnClick = true;
      miCalcMaxBracketHStep.DefaultForeColore = Color.White;
      ((ToolStripItem) miCalcMaxBracketHStep).ForeColor = Color.White;
      ((ToolStripItem) miCalcMaxBracketHStep).Image = Resources.MaxBracketsHStep;
      ((ToolStripItem) miCalcMaxBracketHStep).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miCalcMaxBracketHStep).Name = "miCalcMaxBracketHStep";
      ((ToolStripItem) miCalcMaxBracketHStep).Size = new Size(539, 54);
      ((ToolStripItem) miCalcMaxBracketHStep).Text = "Определение гор. шага кронштейнов для межэтажа";
      ((ToolStripItem) miCalcMaxBracketHStep).ToolTipText =
        "Помогает определить максимальный шаг кронштейнов по горизонтали, например, для межэтажных систем";
      ((ToolStripItem) miCalcMaxBracketHStep).Visible = false;
      ((ToolStripItem) miCalcMaxBracketHStep).Click += MiCalcMaxBracketHStep_Click;
      //
      // miCalcStandart  
      //
      ((ToolStripItem) miCalcStandart).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) miCalcStandart).CheckOnClick = true;
      miCalcStandart.DefaultForeColore = Color.White;
      ((ToolStripItem) miCalcStandart).ForeColor = Color.White;
      ((ToolStripItem) miCalcStandart).Image = Resources.CalculateTables;
      ((ToolStripItem) miCalcStandart).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miCalcStandart).Name = "miCalcStandart";
      ((ToolStripItem) miCalcStandart).Size = new Size(539, 54);
      ((ToolStripItem) miCalcStandart).Text = "Табличный режим (список схем)";
      ((ToolStripItem) miCalcStandart).Click += MiCalcStandart_Click;
      //
      // miCalcOptimizer  
      //
      ((ToolStripItem) miCalcOptimizer).BackColor = Color.FromArgb(50, 50, 50);
      ((ToolStripMenuItem) miCalcOptimizer).Checked = true;
      ((ToolStripMenuItem) miCalcOptimizer).CheckOnClick = true;
      ((ToolStripMenuItem) miCalcOptimizer).CheckState = CheckState.Checked;
      miCalcOptimizer.DefaultForeColore = Color.White;
      ((ToolStripItem) miCalcOptimizer).ForeColor = Color.White;
      ((ToolStripItem) miCalcOptimizer).Image = Resources.Optimizer;
      ((ToolStripItem) miCalcOptimizer).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miCalcOptimizer).Name = "miCalcOptimizer";
      ((ToolStripItem) miCalcOptimizer).Size = new Size(539, 54);
      ((ToolStripItem) miCalcOptimizer).Text = "Визуальный оптимизатор";
      ((ToolStripItem) miCalcOptimizer).Click += MiOptimizer_Click;
      //
      // sepWindows
      //
      ((ToolStripItem) sepWindows).AutoSize = false;
      ((ToolStripItem) sepWindows).BackColor = SystemColors.ControlDarkDark;
      ((ToolStripItem) sepWindows).ForeColor = SystemColors.Control;
      ((ToolStripItem) sepWindows).Name = "sepWindows";
      ((ToolStripItem) sepWindows).Size = new Size(536, 1);
      //
      // miCalcTopProfle
      //
      ((ToolStripItem) miCalcTopProfle).BackColor = Color.FromArgb(50, 50, 50);
      miCalcTopProfle.DefaultForeColore = Color.White;
      ((ToolStripItem) miCalcTopProfle).ForeColor = Color.White;
      ((ToolStripItem) miCalcTopProfle).Image = Resources.OneTopProfileLight;
      ((ToolStripItem) miCalcTopProfle).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miCalcTopProfle).Name = "miCalcTopProfle";
      ((ToolStripItem) miCalcTopProfle).Size = new Size(539, 54);
      ((ToolStripItem) miCalcTopProfle).Text = "Расчёт горизонтального облицовочного профиля";
      ((ToolStripItem) miCalcTopProfle).Click += MiCalcTopProfle_Click;
      //
      //miCalcUnderWindowProfile 
      //
      ((ToolStripItem) miCalcUnderWindowProfile).BackColor = Color.FromArgb(50, 50, 50);
      miCalcUnderWindowProfile.DefaultForeColore = Color.White;
      ((ToolStripItem) miCalcUnderWindowProfile).ForeColor = Color.White;
      ((ToolStripItem) miCalcUnderWindowProfile).Image = Resources.UnderWindowProfile;
      ((ToolStripItem) miCalcUnderWindowProfile).ImageScaling = ToolStripItemImageScaling.None;
      ((ToolStripItem) miCalcUnderWindowProfile).Name = "miCalcUnderWindowProfile";
      ((ToolStripItem) miCalcUnderWindowProfile).Size = new Size(539, 54);
      ((ToolStripItem) miCalcUnderWindowProfile).Text = "Расчёт горизонтального профиля под/над окнами в межэтажных схемах";
      ((ToolStripItem) miCalcUnderWindowProfile).Visible = false;
      ((ToolStripItem) miCalcUnderWindowProfile).Click += MiUnderWindowProfile_Click;
      //
      //toolStripSeparator1 
      //
      ((ToolStripItem) toolStripSeparator1).AutoSize = false;
      ((ToolStripItem) toolStripSeparator1).BackColor = SystemColors.ControlDarkDark;
      ((ToolStripItem) toolStripSeparator1).ForeColor = SystemColors.Control;
      ((ToolStripItem) toolStripSeparator1).Name = "toolStripSeparator1";
      ((ToolStripItem) toolStripSeparator1).Size = new Size(177, 1);
      //
      // dataGridViewCheckBoxColumn1
      //
      dataGridViewCheckBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCheckBoxColumn1.HeaderText = "";
      dataGridViewCheckBoxColumn1.MinimumWidth = 6;
      dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
      //
      // dataGridViewTextBoxColumn1
      //
      dataGridViewTextBoxColumn1.MinimumWidth = 6;
      dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      dataGridViewTextBoxColumn1.Visible = false;
      dataGridViewTextBoxColumn1.Width = 125;
      //
      // dataGridViewCheckBoxColumn2
      //
      dataGridViewCheckBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCheckBoxColumn2.HeaderText = "";
      dataGridViewCheckBoxColumn2.MinimumWidth = 6;
      dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
      //
      // dataGridViewTextBoxColumn2
      //
      dataGridViewTextBoxColumn2.MinimumWidth = 6;
      dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      dataGridViewTextBoxColumn2.Visible = false;
      dataGridViewTextBoxColumn2.Width = 125;
      //
      // dataGridViewCheckBoxColumn3
      //
      dataGridViewCheckBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCheckBoxColumn3.HeaderText = "";
      dataGridViewCheckBoxColumn3.MinimumWidth = 6;
      dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
      //
      // dataGridViewTextBoxColumn3
      //
      dataGridViewTextBoxColumn3.MinimumWidth = 6;
      dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
      dataGridViewTextBoxColumn3.Visible = false;
      dataGridViewTextBoxColumn3.Width = 125;

      //
      // cMenuSelect
      //
      cMenuSelect.ImageScalingSize = new Size(24, 24);
      cMenuSelect.Items.AddRange(new ToolStripItem[] {cmiSelectAll, cmiClearAll});
      cMenuSelect.Name = "cMenuSelect";
      cMenuSelect.Size = new Size(166, 48);
      //
      // cmiSelectAll
      //
      cmiSelectAll.DefaultForeColore = Color.Empty;
      ((ToolStripItem) cmiSelectAll).Name = "cmiSelectAll";
      ((ToolStripItem) cmiSelectAll).Size = new Size(165, OneCellCharCount);
      ((ToolStripItem) cmiSelectAll).Text = "Выбрать все";
      ((ToolStripItem) cmiSelectAll).Click += cmiSelectAll_Click;
      //
      // cmiClearAll
      //
      cmiClearAll.DefaultForeColore = Color.Empty;
      ((ToolStripItem) cmiClearAll).Name = "cmiClearAll";
      ((ToolStripItem) cmiClearAll).Size = new Size(165, OneCellCharCount);
      ((ToolStripItem) cmiClearAll).Text = "Очистить выбор";
      ((ToolStripItem) cmiClearAll).Click += cmiClearAll_Click;
      //
      // ppcMain
      //
      ((Control) ppcMain).Controls.Add(pnResultsAndReportsMain);
      ((Control) ppcMain).Dock = DockStyle.Fill;
      ((Control) ppcMain).Location = new Point(401, 78);
      ((Control) ppcMain).Margin = new Padding(0);
      ((Control) ppcMain).Name = "ppcMain";
      ppcMain.PanelPages = new Panel[] {pnOptimizer, pnResultsAndReportsMain, pnMiniResultMain};
      ppcMain.SelectedIndex = 1;
      ppcMain.SelectedPanel = pnResultsAndReportsMain;
      ((Control) ppcMain).Size = new Size(969, 671);
      ((Control) ppcMain).TabIndex = 16;
      //
      // pnResultsAndReportsMain
      //
      pnResultsAndReportsMain.Controls.Add(ppcAllResultsAndAllError);
      pnResultsAndReportsMain.Controls.Add(splitterResultsAndReports);
      pnResultsAndReportsMain.Controls.Add(pnReportsMain);
      pnResultsAndReportsMain.Dock = DockStyle.Fill;
      pnResultsAndReportsMain.Location = new Point(0, 0);
      pnResultsAndReportsMain.Name = "pnResultsAndReportsMain";
      pnResultsAndReportsMain.Size = new Size(969, 671);
      pnResultsAndReportsMain.TabIndex = 23;
      //
      // ppcAllResultsAndAllError
      //
      ((Control) ppcAllResultsAndAllError).Controls.Add(pnInvalidateDataError);
      pnInvalidateDataError.Controls.Add(pnVprofileConsoleError);
      pnInvalidateDataError.Controls.Add(lbLeverExtenderError);
      pnInvalidateDataError.Controls.Add(lbStepRivetOnHProfileError);
      pnInvalidateDataError.Controls.Add(lbStepHBrackets2Error);
      pnInvalidateDataError.Controls.Add(lbBracket2Error);
      pnInvalidateDataError.Controls.Add(lbStepHBrackets1Error);
      pnInvalidateDataError.Controls.Add(lbBracket1Error);
      pnInvalidateDataError.Controls.Add(lbBeamCountError);
      pnInvalidateDataError.Controls.Add(lbLengthError);
      pnInvalidateDataError.Controls.Add(lbLeverDBByHandError);
      pnInvalidateDataError.Controls.Add(lbLeverDBError);
      pnInvalidateDataError.Controls.Add(lbSystemLeverDBError);
      pnInvalidateDataError.Controls.Add(lbLeverError);
      pnInvalidateDataError.Controls.Add(lbWeightError);
      pnInvalidateDataError.Controls.Add(lbCoefAeroError);
      pnInvalidateDataError.Controls.Add(lbWindDeflectError);
      pnInvalidateDataError.Controls.Add(lbWindError);
      pnInvalidateDataError.Controls.Add(lbHPofile2Error);
      pnInvalidateDataError.Controls.Add(lbHPofile1Error);
      pnInvalidateDataError.AutoScroll = true;

      ((Control) ppcAllResultsAndAllError).Dock = DockStyle.Fill;
      ((Control) ppcAllResultsAndAllError).Location = new Point(0, 0);
      ((Control) ppcAllResultsAndAllError).Name = "ppcAllResultsAndAllError";
      ppcAllResultsAndAllError.PanelPages = new Panel[] {pnAllResultMain, pnInvalidateDataError, pnNoActivated};
      ppcAllResultsAndAllError.SelectedIndex = 1;
      ppcAllResultsAndAllError.SelectedPanel = pnInvalidateDataError;
      ((Control) ppcAllResultsAndAllError).Size = new Size(969, 368);
      ((Control) ppcAllResultsAndAllError).TabIndex = 19;
      //
      // pnInvalidateDataError
      //
      pnInvalidateDataError.BackColor = Color.FromArgb(50, 50, 50);
    }
  }
}
