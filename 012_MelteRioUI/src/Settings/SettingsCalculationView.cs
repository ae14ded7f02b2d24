/*
 * Edits one named group of calculation parameters at a time, chosen from a list of such groups.
 * The constructor takes the list from Settings<SettingsCalculationList>.CopyInstance, and Reload
 * picks the list's Current entry into the settings field. Rebuild then copies every value of that
 * entry into the controls. Each change handler writes its control's value back into settings (or
 * into settingsList) and calls Rebuild again. The rebuilding flag stops the change events that
 * Rebuild itself raises. Edits stay in settingsList until SaveSettings stores the list through
 * Settings<SettingsCalculationList>.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Settings;
using MelteRio.UI.Settings.SettingsTree;
using MelteRio.Services;
using MelteRio.Data;
using MelteRio.UI.Properties;


namespace MelteRio.UI.Settings
{
	[SettingsPanel("Расчет")]
	public partial class SettingsCalculationView : UserControl, ISettingsPanel
	{	
		static readonly Serializer serializer = new XMLSerializer();

        /// <summary>
        /// The group shown in the controls. After a selection, add, delete or reset, it is the very
        /// object held in settingsList.List, so the handlers' field writes change that list entry
        /// directly.
        /// </summary>
        SettingsCalculationData settings;
        SettingsCalculationList settingsList;
        /// <summary>
        /// True while Rebuild loads values into the controls; the change handlers return at once
        /// when it is set. Otherwise each assignment in Rebuild would fire a handler that writes a
        /// half-loaded control value back into settings and starts another Rebuild.
        /// </summary>
        bool rebuilding;

        readonly IMessageService messageService = new MessageService();
        readonly IDocumentInfo docinfo = new DocumentInfoSettingsCalculate();
        readonly IFileManager fileManager;

		public SettingsCalculationView()
		{
			InitializeComponent();
            fileManager = new FileManager(docinfo);

            settingsList = Settings<SettingsCalculationList>.CopyInstance;
            // InitializeComponent must run first, because Reload and Rebuild write into the
            // controls it creates.
            Reload();
		}

        void Reload()
        {
            settings = settingsList.Current;
            // Normative names are added before Rebuild sets cbNormative.Text from
            // settings.Normative, so the stored name can be matched against these drop-down items.
            this.cbNormative.Items.AddRange(Normative.GetAllNormatives().Select(n=>n.Name).ToArray());
            Rebuild();
        }

        public void SaveSettings()
        {
            settingsList.Reload(settingsList);
            // The saved list is then loaded into Settings<SettingsCalculationList>.Instance, so
            // code that reads the instance sees this panel's edits.
            Settings<SettingsCalculationList>.Save();
            Settings<SettingsCalculationList>.Instance.Reload(settingsList);
        }


        /// <summary>
        /// The names are read first because the new object starts with default values only. Every
        /// list entry with the same FullName is replaced. For example, resetting group "A" that has
        /// DeflectCoef 300 puts a fresh default object named "A" in its slot and shows it.
        /// </summary>
        void btToDefault_Click(object sender, EventArgs e)
        {
            var fullname = settings.FullName;
            var shortname = settings.ShortName;
            settings = new SettingsCalculationData()
            {
                ShortName = shortname,
                FullName = fullname
            };
            for (int i = 0; i < settingsList.List.Count; i++)
            {
                if (settingsList.List[i].FullName== settings.FullName )
                {
                    settingsList.List[i] = settings;
                }
            }
            Rebuild();
        }

        /// <summary>
        /// Copies the edited group and the list state into every control. The whole panel is
        /// redrawn after each single change, which keeps dependent states in step, such as the
        /// Enabled state of nudEccentricLimit or btToDefault.
        /// </summary>
        void Rebuild()
        {
            rebuilding = true;
            cbSettingsName.Items.Clear();
            cbSettingsName.Items.AddRange(settingsList.List.Select(s => s.FullName).ToArray());
            // The combo is a drop-down list, so setting Text selects the item with the same
            // FullName.
            cbSettingsName.Text = settings.FullName;
            //Количество настроек
            btDeleteSettings.Enabled = settingsList.List.Count > 1;
            //Это настройка по умолчанию? 
            chbIsSettingsCurrent.Checked = !(chbIsSettingsCurrent.Enabled = settings.FullName != settingsList.CurrentName);

            chbCoefCorrelation.Checked = settings.CoefCorrelationCalculated;
            btArmWeightAnker0.Checked = (settings.ArmWeightAnkerCase == 0);
            btArmWeightAnker1.Checked = (settings.ArmWeightAnkerCase == 1);
            btArmWeightAnker2.Checked = (settings.ArmWeightAnkerCase == 2);
            RebuildArmWeightAnkerImageByValue();
            // Reset is offered only while the group differs from the defaults, as judged by
            // IsDefault.
            btToDefault.Enabled = !Settings<SettingsCalculation>.IsDefault(settings);

            // Several settings are stored as Ignore flags while their boxes show the opposite
            // meaning, so checked means IgnoreBracketDeflect is false.
            chbBracketDeflect.Checked = !settings.IgnoreBracketDeflect;
            chbBeamCoef.Checked = !settings.IgnoreBeamCoef;
            btEccentricYes.Checked = settings.EccentricMode == EccentricMode.Real;
            // The limit value can be edited only in Limit mode.
            btEccentricLimit.Checked = nudEccentricLimit.Enabled = settings.EccentricMode == EccentricMode.Limit;
            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside
            // Minimum..Maximum. The designer ranges are 1..1000 for nudDeflectCoef and 2..10 for
            // nudMaxSpanCount; nudEccentricLimit keeps the control's default range.
            nudEccentricLimit.Value = (decimal)settings.EccentricLimit;
            btEccentricNo.Checked = settings.EccentricMode == EccentricMode.NotUsed;
            nudDeflectCoef.Value = (decimal)settings.DeflectCoef;
            chbNeedIce.Checked = settings.NeedIce;
            chbIsDoubleIce.Checked = settings.IsDoubleIce;
            cbNormative.Text = settings.Normative;
            chbIsAnkerShift.Checked = settings.IsAnkerShift;
            // Both flags map to 0 and formula only maps to 1. Every other case maps to 2, so
            // NeedFormula=false with NeedFem=false is shown as the FEM-only item.
            cbFemFormula.SelectedIndex = settings.NeedFormula && settings.NeedFem ? 0 : settings.NeedFormula ? 1 : 2;
            chbBracketHeel.Checked = settings.IsBracketHeel;
            chbBracketMx.Checked = settings.IsBracketMxMz;
            nudMaxSpanCount.Value = (decimal) settings.MaxSpanCount;
            // Inverted like the other Ignore flags: checked means IgnoreReduction is false.
            chbIgnoreReduction.Checked = !settings.IgnoreReduction;
            chbIsCombinationCoefs.Checked = settings.IsCombinationCoefs;
            chbIsLowerMomentWeightToVProfile.Checked = settings.IsLowerMomentWeightToVProfile;
            //Все считано - теперь можно и на событие наплевать
            rebuilding = false;
        }

        /// <summary>
        /// Handles MouseEnter and MouseLeave of all three arm buttons. It previews the hovered
        /// option's picture and otherwise falls back to the checked one. For example, with option 0
        /// checked, hovering option 2 shows picture 2, and leaving it shows picture 0 again.
        /// </summary>
        void RebuildArmWeightAnkerImage(object sender, EventArgs e)
        {
            if (!RebuildArmWeightAnkerImageByMousePosition())
            {
                RebuildArmWeightAnkerImageByValue();
            }
        }

        bool RebuildArmWeightAnkerImageByMousePosition()
        {
            // DisplayRectangle is converted to screen coordinates to compare it with
            // MousePosition, which is in screen space. The buttons are docked one above another,
            // 64 px each, and are tested in the order 0, 1, 2.
            if (btArmWeightAnker0.RectangleToScreen(btArmWeightAnker0.DisplayRectangle).Contains(MousePosition))
            {
                pbArmWeightAnker.Image = Resources.ArmWeightAnker0;
                return true;
            }
            if (btArmWeightAnker1.RectangleToScreen(btArmWeightAnker1.DisplayRectangle).Contains(MousePosition))
            {
                pbArmWeightAnker.Image = Resources.ArmWeightAnker1;
                return true;
            }
            if (btArmWeightAnker2.RectangleToScreen(btArmWeightAnker2.DisplayRectangle).Contains(MousePosition))
            {
                pbArmWeightAnker.Image = Resources.ArmWeightAnker2;
                return true;
            }
            return false;
        }

        /// <summary>
        /// If no button is checked, the current picture is left in place.
        /// </summary>
        void RebuildArmWeightAnkerImageByValue()
        {
            if (btArmWeightAnker0.Checked)
            {
                pbArmWeightAnker.Image = Resources.ArmWeightAnker0;
                return;
            }
            if (btArmWeightAnker1.Checked)
            {
                pbArmWeightAnker.Image = Resources.ArmWeightAnker1;
                return;
            }
            if (btArmWeightAnker2.Checked)
            {
                pbArmWeightAnker.Image = Resources.ArmWeightAnker2;
            }
        }

        /// <summary>
        /// The new case is written and Rebuild re-syncs all three buttons and the picture from
        /// ArmWeightAnkerCase.
        /// </summary>
        void btArmWeightAnker0_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.ArmWeightAnkerCase = 0;
            Rebuild();
        }

        void btArmWeightAnker1_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.ArmWeightAnkerCase = 1;
            Rebuild();
        }

        void btArmWeightAnker2_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.ArmWeightAnkerCase = 2;
            Rebuild();
        }

        /// <summary>
        /// A failure to start the process is reported through messageService instead of escaping
        /// the click handler.
        /// </summary>
        void btHelpArmWeightAnker_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://help.example/KnowledgeBase/ArmAnker");
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, false, true);
            }
        }

        void chbCoefCorrelation_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.CoefCorrelationCalculated = chbCoefCorrelation.Checked;
            Rebuild();
        }

        void chbBracketDeflect_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.IgnoreBracketDeflect = !chbBracketDeflect.Checked;
            Rebuild();
        }

        void btEccentricYes_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.EccentricMode = EccentricMode.Real;
            Rebuild();
        }

        void btEccentricLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.EccentricMode = EccentricMode.Limit;
            Rebuild();
        }

        void nudEccentricLimit_ValueChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.EccentricLimit = (double)nudEccentricLimit.Value;
            Rebuild();
        }

        void btHelpEccentricLimit_Click(object sender, EventArgs e)
        {
            messageService.ShowMessage("Выберите максимальный повышающий коэффициент (плечо ветровой нагрузки / плечо анкера).\nНагрузка на анкер будет определяться как ветровая нагрузка, действующая на кронштейн, умноженная на введённое значение.\n Однако, если по факту плечо ветровой нагрузки / плечо анкера будет меньше введённого значения, то применяются фактические значения."); 
        }

        void btEccentricNo_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.EccentricMode = EccentricMode.NotUsed;
            Rebuild();
        }

        void nudDeflectCoef_ValueChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            // The label reads "1 /", so this is the denominator of the allowed deflection ratio:
            // 200 means 1/200. The designer steps it by 50.
            settings.DeflectCoef = (double)nudDeflectCoef.Value;
            Rebuild();
        }

        void chbBeamCoef_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.IgnoreBeamCoef = !chbBeamCoef.Checked;
            Rebuild();
        }

        void chbNeedIce_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.NeedIce = chbNeedIce.Checked;
            Rebuild();
        }

        void chbIsDoubleIce_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.IsDoubleIce = chbIsDoubleIce.Checked;
            Rebuild();
        }

        void cbNormative_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.Normative = cbNormative.Text;
            Rebuild();
        }

        void chbIsAnkerShift_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.IsAnkerShift = chbIsAnkerShift.Checked;
            Rebuild();
        }

        void cbSettingsName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            // SelectedIndex can index List directly because Rebuild fills the items in List order.
            // The handler reacts only to user picks, since Rebuild's own Text assignment runs
            // under rebuilding.
            settings = settingsList.List[cbSettingsName.SelectedIndex];
            Rebuild();
        }

        /// <summary>
        /// The editor receives all existing names. On OK, a new group copies the edited group's
        /// values through CopyTo, takes the entered names, joins the list and becomes the edited
        /// group. It does not become current unless chbIsSettingsCurrent is then checked.
        /// </summary>
        void btSaveSettingsAs_Click(object sender, EventArgs e)
        {
            using (var edt = new SettingsCalculationEditor(settingsList.List.Select(s => s.FullName), true, null, null))
            {
                if (edt.ShowDialog(this) == DialogResult.OK)
                {
                    var sett=new SettingsCalculationData();
                    Settings<SettingsCalculation>.CopyTo(settings, sett);
                    sett.ShortName = edt.ShortName;
                    sett.FullName = edt.FullName;
                    settingsList.List.Add(sett);
                    settings = sett;
                    Rebuild();
                }
            }
        }

        void btEditSettings_Click(object sender, EventArgs e)
        {
            var oldName = settings.FullName;
            // The names passed exclude the edited group itself.
            using (var edt = new SettingsCalculationEditor(settingsList.List.Where(s => s != settings).Select(s => s.FullName), false, settings.ShortName, settings.FullName))
            {
                if (edt.ShowDialog(this) == DialogResult.OK)
                {
                    settings.ShortName = edt.ShortName;
                    settings.FullName = edt.FullName;
                    //Эти настройки последние
                    if (settingsList.CurrentName == oldName)
                    {
                        settingsList.CurrentName = settings.FullName;
                    }
                    Rebuild();
                }
            }
        }

        void btDeleteSettings_Click(object sender, EventArgs e)
        {
            //Запрос на удаление
            var question = "Вы действительно хотите удалить группу настроек " + settings.FullName + "?";
            // Nothing changes unless the answer is Yes.
            if (messageService.ShowQuestion( question) != DialogResult.Yes)
            {
                return;
            }
            //Удаляем и снимаем выделение
            var sufficient = settingsList.List.First(s => s.FullName == settings.FullName);
            settingsList.List.Remove(sufficient);
            if (settingsList.CurrentName == settings.FullName)
            {
                //Если была удалена настройка по умолчанию, то теперь по умолчанию первая
                settingsList.CurrentName = settingsList.List[0].FullName;
            }
            settings = settingsList.List[0];
            Rebuild();
        }

        void chbIsSettingsCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            // The box is enabled only for a non-current group, so this runs when the user checks
            // it. Rebuild then shows the group as current and locks the box.
            settingsList.CurrentName = settings.FullName;
            Rebuild();
        }

        void CbFemFormula_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            var formulaIndex = cbFemFormula.SelectedIndex;
            // Inverse of Rebuild's mapping: 0 turns on both methods, 1 formula only, 2 FEM only.
            settings.NeedFormula = formulaIndex == 0 || formulaIndex == 1;
            settings.NeedFem = formulaIndex == 0 || formulaIndex == 2;
            Rebuild();
        }

        void ChbBracketMx_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.IsBracketMxMz = chbBracketMx.Checked;
            Rebuild();
        }

        void ChbBracketHeel_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.IsBracketHeel = chbBracketHeel.Checked;
            Rebuild();
        }

        void btHelpBracketMx_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://help.example/KnowledgeBase/Mx");
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, false, true);
            }
        }

        void NudMaxSpanCount_ValueChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            // The designer limits this to whole numbers from 2 to 10, so the int cast drops
            // nothing.
            settings.MaxSpanCount = (int)nudMaxSpanCount.Value;
            Rebuild();
        }

        void ChbIgnoreReduction_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.IgnoreReduction = !chbIgnoreReduction.Checked;
            Rebuild();
        }

        void chbIsCombinationCoefs_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            settings.IsCombinationCoefs = chbIsCombinationCoefs.Checked;
            Rebuild();
        }

        void chbIsLowerMomentWeightToVProfile_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.IsLowerMomentWeightToVProfile = chbIsLowerMomentWeightToVProfile.Checked;
            Rebuild();
        }
	}
}
