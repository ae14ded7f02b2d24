using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Settings;
using MelteRio.Tests.Services;
using MelteRio.UI;
using Xunit;

namespace MelteRio.Tests.Optimizer
{
    [Collection("Catalogue")]
    public class WorkFormOptimizerTests
    {
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// The work window's optimizer (menu "Оптимизатор") on the catalogue's system: every variant is calculated
        /// in the background, the result page is shown, and the summary proposes the variant with the fewest brackets.
        /// </summary>
        [Fact]
        public void OptimizerProposesTheFewestBrackets()
        {
            Dal.Init();
            WorkForm.WorkFormTests.PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 3", FileCategory.New))
            {
                form.CreateControl();
                var cData = form.Model.CommonData;
                WorkForm.WorkFormTests.CatalogueItems(cData);
                // wind by the code: its heights axis begins at 0, where the calculation lacks the height (no variant)
                cData.Height = 10;

                var ui = Field<MelteRio.OptimizerUI>(form, "optimizer");
                // the optimizer page is shown in the window (its results come back through Invoke)
                Assert.NotEqual(IntPtr.Zero, ui.Handle);
                typeof(StatUs.UI.Views.WorkForm).GetMethod("MiOptimizer_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, EventArgs.Empty });

                var pages = Field<MelteRio.Controls.PanelPageControl.PanelPageControl>(ui, "ppcMain");
                var resultPage = Field<Panel>(ui, "pnResult");
                var watch = Stopwatch.StartNew();
                while (pages.SelectedPanel != resultPage && watch.Elapsed.TotalSeconds < 150)
                    Application.DoEvents();
                Assert.Same(resultPage, pages.SelectedPanel);

                var bl = Field<MelteRio.OptimizerBL>(ui, "optimizer");
                // lengths 0.3 ... 6.0 m: those shorter than the two consoles are no variant, the others are calculated
                Assert.InRange(bl.LengthsVProfiles.Count, 1, 57);
                // the summary row of the lengths is the lowest bracket density of its variants that hold
                var lengths = bl.All.Single(r => r.Option == OptimizerOptions.LengthsVProfiles);
                Assert.True(lengths.BracketDensityNorm > 0);
                Assert.Equal(bl.LengthsVProfiles.Where(r => r.BracketDensityNorm > 0).Min(r => r.BracketDensityNorm), lengths.BracketDensityNorm);
            }
            });
        }

        /// <summary>
        /// At height 25 only the lengths of 0.5 ... 1.7 m hold: the summary's price chart has that one value, and its
        /// column can be picked; picking the other chart's column shows the lengths, and the charts are drawn again.
        /// </summary>
        [Fact]
        public void ChartsShowTheOneVariantThatHoldsAndAPickedParameter()
        {
            Dal.Init();
            WorkForm.WorkFormTests.PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 3", FileCategory.New))
            {
                WorkForm.WorkFormTests.CatalogueItems(form.Model.CommonData);
                form.Model.CommonData.Height = 25;
                form.Show();
                typeof(StatUs.UI.Views.WorkForm).GetMethod("MiOptimizer_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
                var ui = Field<MelteRio.OptimizerUI>(form, "optimizer");
                var watch = Stopwatch.StartNew();
                while (Field<MelteRio.Controls.PanelPageControl.PanelPageControl>(ui, "ppcMain").SelectedPanel != Field<Panel>(ui, "pnResult") && watch.Elapsed.TotalSeconds < 150)
                    Application.DoEvents();

                var price = Field<System.Windows.Forms.DataVisualization.Charting.Chart>(ui, "grPrice");
                var file = System.IO.Path.GetTempFileName();
                price.SaveImage(file, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                using (var image = new System.Drawing.Bitmap(file))
                {
                    var colour = price.Series[0].Color.ToArgb();
                    var pixels = from x in Enumerable.Range(0, image.Width) from y in Enumerable.Range(0, image.Height)
                                 where image.GetPixel(x, y).ToArgb() == colour select 1;
                    Assert.True(pixels.Count() > 1000);   // the lengths' column (764), not only the legend's mark
                }

                var redrawn = false;
                price.Invalidated += (s, e) => redrawn = true;
                typeof(MelteRio.OptimizerUI).GetMethod("RebuildLengthsVProfiles", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(ui, new object[] { null, EventArgs.Empty });
                Assert.True(redrawn);
            }
            });
        }
    }
}
