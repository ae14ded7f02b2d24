/*
 * These tests drive the warning prompts through WarningService with Dialogs.Run, whose handler
 * answers or ticks each MessageForm in place of a person. Both tests change a flag on the shared
 * SettingsWarning instance and put it back in finally, because other tests read the same instance.
 * The ice test records every answer and every shown text, so it can tell a question that was
 * answered No from one never asked. The tip test checks the flag stored in app data as well as the
 * dialog count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Services;
using Xunit;

namespace MelteRio.Tests.Services
{
    public class WarningTests
    {
        /// <summary>
        /// The ice question after the building height is changed: asked when the facade is higher than
        /// 100 m and ice is not yet taken into account, and not otherwise.
        /// </summary>
        [Fact]
        public void IceIsAskedForOnlyAboveHundredMetresWithoutIce()
        {
            // The flag is saved here so the finally block can restore it whatever the asserts do.
            var warnings = Settings<SettingsWarning>.Instance;
            var noIsIce = warnings.NoIsIce;
            try
            {
                warnings.NoIsIce = false;
                var cData = new MelteRio.Data.CommonData();
                cData.IceData.Mode = IceMode.Off;
                var answers = new List<DialogResult>();
                var shown = new List<string>();
                // Each call appends one answer. Only a MessageForm is counted and answered Yes.
                // Other forms are passed over by returning false.
                void Ask(double height) => Dialogs.Run(() => answers.Add(WarningService.CheckIceMore100m(null, cData, height)), form =>
                {
                    if (!(form is MessageForm)) return false;
                    shown.Add(Dialogs.Text(form));
                    form.DialogResult = DialogResult.Yes;
                    return true;
                });

                Ask(120);
                Assert.Equal(DialogResult.Yes, answers[0]);
                Assert.Contains("необходимо учитывать гололедные нагрузки", Assert.Single(shown));

                // 100 m is not above 100, then ice by the code is already on, then the question is
                // switched off. Each of these three gives No without any dialog, so the list grows
                // to four while one text stays shown.
                Ask(100);
                cData.IceData.Mode = IceMode.ByNormative;
                Ask(120);
                cData.IceData.Mode = IceMode.Off;
                warnings.NoIsIce = true;
                Ask(120);
                Assert.Equal(new[] { DialogResult.Yes, DialogResult.No, DialogResult.No, DialogResult.No }, answers.ToArray());
                Assert.Single(shown);
            }
            finally
            {
                warnings.NoIsIce = noIsIce;
            }
        }

        /// <summary>
        /// A tip closed with "Больше не показывать" ticked is switched off in the saved warning settings (the next
        /// start reads them) and is not shown again.
        /// </summary>
        [Fact]
        public void TipClosedWithDoNotShowAgainDoesNotComeBack()
        {
            var warnings = Settings<SettingsWarning>.Instance;
            var noMxMaxCommon = warnings.NoMxMaxCommon;
            try
            {
                warnings.NoMxMaxCommon = false;
                var shown = 0;
                bool TickAndClose(Form form)
                {
                    if (!(form is MessageForm)) return false;
                    shown++;
                    // This ticks the single check box in the message's layout panel, the "Больше
                    // не показывать" option, before closing with No.
                    form.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<CheckBox>().Single().Checked = true;
                    form.DialogResult = DialogResult.No;
                    return true;
                }

                Dialogs.Run(() => WarningService.ShowMxMaxCommon(null), TickAndClose);
                // With the flag now set, this second call must not show anything, so shown stays
                // at 1.
                Dialogs.Run(() => WarningService.ShowMxMaxCommon(null), TickAndClose);

                Assert.Equal(1, shown);
                // The flag is read from the file in app data, not from the instance, so it proves
                // the tick was saved.
                Assert.True(XMLSerializer.LoadFromAppData<SettingsWarning>(nameof(SettingsWarning)).NoMxMaxCommon);
            }
            finally
            {
                warnings.NoMxMaxCommon = noMxMaxCommon;
                // Saving after the restore writes the old value back to app data for later starts
                // and tests.
                Settings<SettingsWarning>.Save();
            }
        }
    }
}
