using System.Collections.Generic;
using System.Windows.Forms;
using MelteRio.Data;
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
            var warnings = Settings<SettingsWarning>.Instance;
            var noIsIce = warnings.NoIsIce;
            try
            {
                warnings.NoIsIce = false;
                var cData = new MelteRio.Data.CommonData();
                cData.IceData.Mode = IceMode.Off;
                var answers = new List<DialogResult>();
                var shown = new List<string>();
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
    }
}
