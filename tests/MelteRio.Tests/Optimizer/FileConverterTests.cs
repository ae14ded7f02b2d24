using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.Tests.Services;
using MelteRio.UI;
using Xunit;

namespace MelteRio.Tests.Optimizer
{
    [Collection("Catalogue")]
    public class FileConverterTests
    {
        private static string DataFile(string name, [CallerFilePath] string here = "")
            => Path.Combine(Path.GetDirectoryName(here), "..", "Data", name);

        /// <summary>
        /// A calculation file saved by version 4.9 (wind and lever in the old flat fields, profile thickness and
        /// rivet diameter in cm, no bracket data, load results without the wind flag) is opened in the work window
        /// (WorkForm.OpenFile): it is converted, the values move to their new places and units, the schema is
        /// recalculated and the window says so.
        /// </summary>
        [Fact]
        public void OldVersionFileIsConverted()
        {
            Dal.Init();
            var path = DataFile("OldVersion4.9.stus");
            StatUsFile file = null;
            decimal windField = 0;
            var messages = Dialogs.Run(() =>
            {
                using (var form = new StatUs.UI.Views.WorkForm(path, FileCategory.Open))
                {
                    form.CreateControl();
                    form.OpenFile(path);
                    file = form.GetFile();
                    windField = ((FNumericUpDown)typeof(StatUs.UI.Views.WorkForm).GetField("nudWindByUser",
                        BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Value;
                }
            });

            Assert.Contains(messages, m => m.Replace('.', ',').Contains("Расчёт кронштейнов - 0,0%"));
            var cData = file.CommonData;
            Assert.Equal(WindMode.ByUserWindCalc, cData.WindData.Mode);
            Assert.Equal(0.5, cData.WindData.InputWindCalc, 6);
            Assert.Equal(0.5m, windField);
            Assert.Equal(0.2, cData.LeverData.DistWallToFacing, 6);
            Assert.Equal(Country.Russia, cData.Country);

            var schema = file.Reports.Single();
            Assert.Equal(1.8, schema.VProfilesDB[0].Thickness, 3);
            Assert.Equal(4.0, schema.CommonData.SubSystemDB.RivetFrame.Diameter, 3);
            Assert.Equal(IsNo<Wind>.Is, schema.LoadResults[0].IsWind);
            var bracket = Dal.DBStorage.BracketsDB.Single(b => b.Name == "КР-150");
            Assert.Equal(schema.BracketCount, schema.BracketsDatas.Length);
            double arm = bracket.ArmWeightAnker_Calc > 0 ? bracket.ArmWeightAnker_Calc : bracket.ArmWeightAnker1;
            Assert.True(arm > 0);
            Assert.All(schema.BracketsDatas, d => Assert.Equal(arm, d.ArmWeightAnker));
            Assert.All(schema.BracketsDatas, d => Assert.Equal(bracket.ArmWind_Z, d.ArmWind_Z));
            // recalculated with the catalogue's bracket: the anchor carries the wind reaction of the span
            Assert.True(schema.Results[0].BracketResults[0].AnkerForceY > 0);
        }
    }
}
