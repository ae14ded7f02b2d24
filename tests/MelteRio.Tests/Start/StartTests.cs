using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LicenseServer;
using MelteRio.BL.License;
using MelteRio.Controls;
using MelteRio.Settings;
using MelteRio.Tests.Services;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.Start
{
    public class StartTests
    {
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void MainWindowShowsNotActivatedAndFileNewOpensAWorkWindow()
        {
            // The user has turned the warnings off ("don't show again"): their dialogs are modal.
            var warnings = Settings<SettingsWarning>.Instance;
            foreach (var p in typeof(SettingsWarning).GetProperties().Where(p => p.PropertyType == typeof(bool) && p.Name.StartsWith("No")))
            {
                p.SetValue(warnings, true);
            }

            using (new RefusingLicenseServer())
            {
                // As Program.Main: the setup, then the main window.
                new AppBuilder(Application.ProductName).Build();
                // The start's licence check runs once a process: another test's start may have made it with no server.
                MelteRio.BL.Web.WebService.Ping(false, false, false);
                using (var form = new ParentForm(new string[0]))
                {
                    form.Show();
                    Application.DoEvents();

                    Assert.Contains("[Программа не активирована]", form.Text);
                    Assert.True(Field<Control>(form, "licenseProblemControl").Visible);

                    var tabs = Field<FTabControl>(form, "tcWorkForm");
                    Assert.Equal(2, tabs.TabCount);

                    Field<ToolStripMenuItem>(form, "miNewFile").PerformClick();
                    Application.DoEvents();

                    Assert.Equal(3, tabs.TabCount);
                    Assert.IsType<StatUs.UI.Views.WorkForm>(tabs.SelectedForm);
                    Assert.Equal(MelteRio.UI.FileCategory.New, tabs.SelectedForm.FileCategory);
                }
            }
        }

        [Fact]
        public void ExitFromTheHomePageAsksToSaveAChangedFile()
        {
            using (new RefusingLicenseServer())
            {
                new AppBuilder(Application.ProductName).Build();
                // The question (and any warning) is closed as a person would: that cancels the exit.
                var texts = Dialogs.Run(() =>
                {
                    using (var form = new ParentForm(new string[0]))
                    {
                        form.Show();
                        Field<ToolStripMenuItem>(form, "miNewFile").PerformClick();
                        var tabs = Field<FTabControl>(form, "tcWorkForm");
                        Field<NumericUpDown>(tabs.SelectedForm, "nudHeight").Value = 25;
                        tabs.SelectedIndex = 0;

                        Field<ToolStripMenuItem>(form, "miExit").PerformClick();

                        Assert.Equal(3, tabs.TabCount);
                    }
                });
                Assert.Contains(texts, t => t.Contains("Сохранить изменения"));
            }
        }

        [Fact]
        public void AMissingRecentFileOpensWithNoErrorReport()
        {
            using (new RefusingLicenseServer())
            {
                new AppBuilder(Application.ProductName).Build();
                var texts = new System.Collections.Generic.List<string>();
                // Each window is answered "Yes" (the error report asks before it closes).
                Dialogs.Run(() =>
                {
                    using (var form = new ParentForm(new string[0]))
                    {
                        form.Show();
                        // As a click on a recent file that was moved away since.
                        form.OpenFiles(new[] { System.IO.Path.Combine(System.IO.Path.GetTempPath(), "moved.stcalc") });

                        Assert.Equal(2, Field<FTabControl>(form, "tcWorkForm").TabCount);
                    }
                }, f => { texts.Add(Dialogs.Text(f)); f.BeginInvoke(new System.Action(() => f.DialogResult = DialogResult.Yes)); return true; });
                // No error report, and no message on the file (the start's warnings may show).
                Assert.DoesNotContain(texts, t => t.Contains("Далее") || t.Contains("moved.stcalc"));
            }
        }
    }
}
