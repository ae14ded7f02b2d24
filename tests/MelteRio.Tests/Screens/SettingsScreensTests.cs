using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.Tests.Services;
using MelteRio.UI;
using StatUs.UI.Views;
using StatUs.UI.Views.Settings;
using Xunit;

namespace MelteRio.Tests.Screens
{
    public class SettingsScreensTests
    {
        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>
        /// The settings window's calculation panel: a setting switched off and OK pressed is saved, and the next
        /// calculation (a new input data set) is made with it.
        /// </summary>
        [Fact]
        public void ChangedCalculationSettingIsUsedByTheNextCalculation()
        {
            var saved = BinarySerializer.DeepCopy(Settings<SettingsCalculationList>.Instance);
            try
            {
                Settings<SettingsCalculationList>.Instance.Current.IsRivetShearAndTensileTogether = true;
                using (var form = new SettingsForm("Расчет"))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Single(Descendants(form).OfType<CtrlSettingsCalculationList>());
                    var chb = Descendants(form).OfType<CheckBox>().Single(c => c.Text == "Проверка заклёпочных соединений на совместное действие сдвига и разрыва");
                    Assert.True(chb.Checked);
                    chb.Checked = false;
                    Descendants(form).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                Assert.False(new CommonData().SettingsCalculation.IsRivetShearAndTensileTogether);
                Assert.False(XMLSerializer.LoadFromAppData<SettingsCalculationList>(typeof(SettingsCalculationList).Name).Current.IsRivetShearAndTensileTogether);
            }
            finally
            {
                Settings<SettingsCalculationList>.Instance.Reload(saved);
            }
        }

        /// <summary>
        /// A new work window's settings list shows the correlation setting on its correlation row, not the reduced
        /// moment from weight.
        /// </summary>
        [Fact]
        public void SettingsListShowsTheCorrelationSetting()
        {
            Dal.Init();
            var saved = BinarySerializer.DeepCopy(Settings<SettingsCalculationList>.Instance);
            try
            {
                Settings<SettingsCalculationList>.Instance.Current.CoefCorrelationCalculated = true;
                Settings<SettingsCalculationList>.Instance.Current.IsLowerMomentWeightToVProfile = false;
                Dialogs.Run(() =>
                {
                    using (var form = new StatUs.UI.Views.WorkForm("Расчёт 1", FileCategory.New))
                    {
                        form.CreateControl();
                        var lvSettings = Descendants(form).OfType<ListView>().Single(l => l.Name == "lvSettings");
                        Assert.Equal("Да", lvSettings.Items.Cast<ListViewItem>().Single(i => i.Text == "  Коэффициент корреляции").SubItems[1].Text);
                    }
                });
            }
            finally
            {
                Settings<SettingsCalculationList>.Instance.Reload(saved);
            }
        }

        /// <summary>
        /// The work window's "edit the settings of this calculation": the edited copy comes back with Save; "По умолчанию"
        /// puts the default values back but keeps the group's names.
        /// </summary>
        [Fact]
        public void CalculationSettingsOfTheFileAreEditedAndReset()
        {
            var copy = new SettingsCalculationData { ShortName = "Файл", FullName = "Настройки файла", IsRivetShearAndTensileTogether = false };
            using (var frm = new FrmSettingsCalculationData(copy))
            {
                frm.Show();
                Application.DoEvents();
                var chb = Descendants(frm).OfType<CheckBox>().Single(c => c.Text == "Проверка заклёпочных соединений на совместное действие сдвига и разрыва");
                Assert.False(chb.Checked);

                Descendants(frm).OfType<Button>().Single(b => b.Name == "btToDefault").PerformClick();
                Assert.True(chb.Checked);
                Assert.Equal("Настройки файла", frm.Settings.FullName);

                chb.Checked = false;
                Descendants(frm).OfType<Button>().Single(b => b.Name == "btSave").PerformClick();
                Assert.Equal(EditorDialogResult.Save, frm.EditorDialogResult);
                Assert.False(frm.Settings.IsRivetShearAndTensileTogether);
                Assert.Equal("Файл", frm.Settings.ShortName);
            }
        }

        /// <summary>
        /// The design panel's multiplication mark typed and saved is the mark the next Word report writes.
        /// </summary>
        [Fact]
        public void ReportMarkFromTheDesignPanelIsUsedByTheReport()
        {
            var saved = BinarySerializer.DeepCopy(Settings<SettingsReportData>.Instance);
            try
            {
                using (var form = new SettingsForm("Оформление"))
                {
                    form.Show();
                    Application.DoEvents();
                    Descendants(form).OfType<TextBox>().Single(t => t.Name == "tbMultiplierMark").Text = "x";
                    Descendants(form).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }

                Assert.Equal(" x 0.9", new MelteRio.BL.Reporters.VarReporter(0.9, 2, Align.Right).ToString());
            }
            finally
            {
                Settings<SettingsReportData>.Instance.Reload(saved);
            }
        }

        /// <summary>
        /// The comparison of settings groups marks only the settings whose values differ, and shows a "negative"
        /// check box setting as the box shows it.
        /// </summary>
        [Fact]
        public void ComparisonMarksTheSettingsThatDiffer()
        {
            var a = new SettingsCalculationData();
            var b = new SettingsCalculationData { IgnoreRivetLimits = true };

            var rows = FrmSettingsCalculationCompare.Compare(new[] { a, b });

            var differ = Assert.Single(rows, r => r.Differ);
            Assert.StartsWith("Применять данные о допустимых значениях вырывающего усилия", differ.Caption);
            Assert.Equal(new[] { "да", "нет" }, differ.Values);
        }

        /// <summary> A group of settings can't be named like another group, nor without a name. </summary>
        [Fact]
        public void GroupNameMustBeNewAndNotEmpty()
        {
            using (var editor = new FrmSettingsCalculationEditor(new[] { "Мои настройки" }, true, null, null))
            {
                Assert.NotNull(editor.Validate("Моё", "мои настройки"));
                Assert.NotNull(editor.Validate("", "Другие"));
                Assert.Null(editor.Validate("Др", "Другие"));
            }
        }
    }
}
