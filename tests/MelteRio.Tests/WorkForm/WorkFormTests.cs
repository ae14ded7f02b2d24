using System.IO;
using System.Linq;
using System.Reflection;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Service;
using MelteRio.Settings;
using MelteRio.Tests.Services;
using MelteRio.UI;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.WorkForm
{
    /// <summary>
    /// The work window as the parent window uses it: a new window, an input typed into the common-data panel,
    /// the calculated variants in the result grid, and the file saved and opened again.
    /// </summary>
    public class WorkFormTests
    {
        public WorkFormTests()
        {
            Dal.Init();
        }

        private static T Field<T>(StatUs.UI.Views.WorkForm form, string name) =>
            (T)typeof(StatUs.UI.Views.WorkForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void SavedFileOpensWithTheSameCommonData()
        {
            var path = Path.Combine(Path.GetTempPath(), "workform-roundtrip.stus");
            // The warnings a new window shows (Больше не показывать...) are closed as a person would.
            Dialogs.Run(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 1", FileCategory.New))
            {
                form.CreateControl();
                Field<FNumericUpDown>(form, "nudHeight").Value = 42;
                Assert.False(form.IsFileSaved);
                Assert.True(form.TrySaveFile(path));
                Assert.True(form.IsFileSaved);
            }
            using (var opened = new StatUs.UI.Views.WorkForm(path, FileCategory.Open))
            {
                opened.CreateControl();
                opened.OpenFile(path);
                Assert.True(opened.IsFileSaved);
                Assert.Equal(42, opened.GetFile().CommonData.Height);
                Assert.Equal(42m, Field<FNumericUpDown>(opened, "nudHeight").Value);
            }
            });
        }

        [Fact]
        public void HigherBuildingLoadsTheVariantsMore()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 2", FileCategory.New))
            {
                form.CreateControl();
                var cData = form.Model.CommonData;
                CatalogueItems(cData);
                // Wind by the code: its pressure grows with the height typed into the panel.
                cData.WindData.Mode = WindMode.BySNIP;
                cData.WindData.District = WindDistrict.I;
                cData.WindData.Land = WindLand.B;
                cData.WindData.InputCoefAero = 0.8;

                var nudHeight = Field<FNumericUpDown>(form, "nudHeight");
                var grid = Field<GridResults>(form, "gridResults1");
                nudHeight.Value = 10;
                Assert.NotEmpty(grid.Source);
                var low = grid.Source.Max(s => s.Summary.AllPercent);
                Assert.True(low > 0);
                nudHeight.Value = 100;
                var high = grid.Source.Max(s => s.Summary.AllPercent);
                Assert.True(high > low);
            }
            });
        }

        /// <summary>
        /// A calculated variant put into the report is saved with the file and comes back, with its results, when the
        /// file is opened again (the report keeps the program's version, so no old-file conversion runs on it).
        /// </summary>
        [Fact]
        public void SavedReportOpensWithTheSameResults()
        {
            var path = Path.Combine(Path.GetTempPath(), "workform-report.stus");
            PastLicence(() =>
            {
            double percent;
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 3", FileCategory.New))
            {
                form.CreateControl();
                CatalogueItems(form.Model.CommonData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                form.AddReport(form.Model.Results1[0]);
                percent = form.Model.Reports[0].Summary.AllPercent;
                Assert.True(form.TrySaveFile(path));
            }
            using (var opened = new StatUs.UI.Views.WorkForm(path, FileCategory.Open))
            {
                opened.CreateControl();
                opened.OpenFile(path);
                var report = Assert.Single(opened.Model.Reports);
                Assert.Equal(percent, report.Summary.AllPercent);
                Assert.Single(Field<GridReports>(opened, "gridReports").Source);
            }
            });
        }

        /// <summary>
        /// A top profile added to the report shows its row on the report tab: with no main schemas in the report the
        /// main schemas' tab is detached, and the top profiles' tab that takes its place is shown (Mono's tab control left
        /// it hidden, so the row could not be opened or ticked).
        /// </summary>
        [Fact]
        public void TopReportShowsItsRow()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 6", FileCategory.New))
            {
                form.Show();
                var modelTop = form.Model.GetModelTop(TopMode.Top, false);
                modelTop.TopData.Length = 1.0;
                modelTop.TopData.IsWeight = true;
                modelTop.TopData.StepWeight = 0.6;
                modelTop.Rebuild();
                modelTop.TopData.TopProfilesId.Add(modelTop.ProfilesView[0].Id);
                modelTop.Calculate(new BeamDBGenerator().Gen(1, 1.0, 0, 1));
                form.AddTopReport(modelTop.Result1);

                var grid = Field<GridTopReports>(form, "gridTopReports");
                Assert.Single(grid.Source);
                Assert.True(grid.Visible);
            }
            });
        }

        /// <summary>
        /// The responsibility switched on in the window (КС-3, γn = 1.1) is what the calculation applies: the weight
        /// on the brackets grows by that factor, and switching it off brings the weight back.
        /// </summary>
        [Fact]
        public void ResponsibilitySwitchedInTheWindowChangesTheLoads()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 4", FileCategory.New))
            {
                form.CreateControl();
                CatalogueItems(form.Model.CommonData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                double Weight() => form.Model.Results1[0].Results[0].BracketResults[0].WeightForce;
                double weight = Weight();
                var button = Field<System.Windows.Forms.ToolStripButton>(form, "btIsResponsibility");

                button.PerformClick();
                Assert.Equal(1.1, form.Model.CommonData.ResponsibilityData.Value);
                Assert.Equal(1.1, Weight() / weight, 2);

                button.PerformClick();
                Assert.Equal(1, form.Model.CommonData.ResponsibilityData.Value);
                Assert.Equal(weight, Weight(), 3);
            }
            });
        }

        /// <summary>
        /// Ice and seismic switched in the window set what the calculation and the buttons read: ice off leaves
        /// the schemas without a winter result, ice on gives one; seismic on gives the vertical and horizontal
        /// seismic results and the same button takes them away. In a country without a seismic code (Canada) the
        /// load typed into nudSeismic, 50 kg/m², is the user's load of 50 × 9.81/1000 = 0.49 kN/m² for the calculation.
        /// </summary>
        [Fact]
        public void IceAndSeismicSetWhatTheCalculationReads()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 3", FileCategory.New))
            {
                form.CreateControl();
                var cData = form.Model.CommonData;
                CatalogueItems(cData);
                cData.WindData.Mode = WindMode.ByUserWindCalc;
                cData.WindData.InputWindCalc = 0.5;
                bool Has(System.Func<MelteRio.Data.Results, bool> isCase) => form.Model.Results1.All(s => s.Results.Any(isCase));
                void Click(string handler) => typeof(StatUs.UI.Views.WorkForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic,
                    null, new[] { typeof(object), typeof(System.EventArgs) }, null).Invoke(form, new object[] { form, System.EventArgs.Empty });

                Click("btNoIce_Click");
                Assert.False(cData.NeedIce);
                Assert.Equal(IceMode.Off, cData.IceData.Mode);
                Assert.False(Has(r => r.IsIce == IsNo<Ice>.Is));
                Click("btIsIce_Click");
                Assert.True(cData.NeedIce);
                Assert.True(Has(r => r.IsIce == IsNo<Ice>.Is));

                Click("btIsSeismic_Click");
                Assert.True(cData.NeedSeismic);
                Assert.True(Has(r => r.IsSeismic == Seismic.Horizontal) && Has(r => r.IsSeismic == Seismic.Vertical));
                Click("btIsSeismic_Click");
                Assert.False(cData.NeedSeismic);
                Assert.False(Has(r => r.IsSeismic == Seismic.Horizontal));

                cData.Country = Country.Canada;
                Click("btIsSeismic_Click");
                Assert.Equal(SeismicMode.ByUser, cData.SeismicData.Mode);
                Field<FNumericUpDown>(form, "nudSeismic").Value = 50;
                Assert.Equal(0.49, cData.SeismicData.InputHorValue, 3);
                Assert.Equal(0.49, cData.SeismicData.InputVertValue, 3);
            }
            });
        }

        /// <summary>
        /// A height over 100 m picked in the optimizer (40 m typed before) asks about ice for the picked height, and Yes
        /// switches ice on.
        /// </summary>
        [Fact]
        public void HeightPickedInTheOptimizerAsksForIceAtThatHeight()
        {
            // The ice question may have been switched off by another test's "don't show again".
            var warnings = Settings<SettingsWarning>.Instance;
            var noIsIce = warnings.NoIsIce;
            warnings.NoIsIce = false;
            try
            {
            Dialogs.Run(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 5", FileCategory.New))
            {
                form.CreateControl();
                var cData = form.Model.CommonData;
                cData.IceData.Mode = IceMode.Off;
                Field<FNumericUpDown>(form, "nudHeight").Value = 40;
                Field<OptimizerUI>(form, "optimizer").HeightsChange("150");
                Assert.Equal(150, cData.Height);
                Assert.Equal(IceMode.ByUser, cData.IceData.Mode);
            }
            }, form =>
            {
                if (!(form is MessageForm) || !Dialogs.Text(form).Contains("гололедные")) return false;
                form.DialogResult = System.Windows.Forms.DialogResult.Yes;
                return true;
            });
            }
            finally
            {
                warnings.NoIsIce = noIsIce;
            }
        }

        /// <summary>
        /// The material set picked in the window's list is what the calculation applies to the profiles and brackets:
        /// the catalogue's second set (АД33 Т1, Ry = 135 MPa against 100 of АД31 Т1) lowers their stress percentages
        /// by 100/135, and undo brings the first set's percentages back.
        /// </summary>
        [Fact]
        public void MaterialSetPickedInTheWindowChangesTheStresses()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 5", FileCategory.New))
            {
                form.CreateControl();
                CatalogueItems(form.Model.CommonData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                (double profile, double bracket) Percents()
                {
                    var summary = form.Model.Results1[0].Summary;
                    return (summary.StressVProfilePercents.Max(), summary.Bracket1Percent);
                }
                var first = Percents();

                Field<ComboBoxTextAlign>(form, "cbMaterials").SelectedIndex = 1;
                Assert.Equal("АД33 Т1", form.Model.CommonData.SubSystemDB.AlloyFrameSetDB.Name);
                var second = Percents();
                Assert.Equal(first.profile * 100 / 135, second.profile, 0);
                Assert.Equal(first.bracket * 100 / 135, second.bracket, 0);

                form.Undo(1);
                Assert.Equal(first, Percents());
            }
            });
        }

        /// <summary>
        /// Mini mode ("Режим" → "Мини-режим (одна схема)") of a vertical subsystem: the result table lists the vertical
        /// profile's stress and deflection (rows 4 and 5), so a failing profile is seen where the panel says it fails.
        /// </summary>
        [Fact]
        public void MiniResultListsTheVerticalProfile()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 4", FileCategory.New))
            {
                form.CreateControl();
                CatalogueItems(form.Model.CommonData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                typeof(StatUs.UI.Views.WorkForm).GetMethod("MiMini_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });

                var grid = Field<System.Windows.Forms.DataGridView>(form, "dgvMiniResult");
                Assert.Equal(CalcMode.Mini, form.CalcMode);
                Assert.True(grid.Rows[4].Visible && grid.Rows[5].Visible);
            }
            });
        }

        /// <summary>
        /// With "Момент..." on, the weight offset typed into its field is the lever distance the calculation checks,
        /// and the field still shows it after the window is rebuilt.
        /// </summary>
        [Fact]
        public void WeightOffsetTypedStaysInItsField()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 6", FileCategory.New))
            {
                form.CreateControl();
                CatalogueItems(form.Model.CommonData);
                Field<System.Windows.Forms.ToolStripButton>(form, "btIsDistWeightToVProfile").PerformClick();
                var nud = Field<FNumericUpDown>(form, "nudDistWeightToVProfile");
                nud.Value = 0.05m;
                Assert.Equal(0.05, form.Model.CommonData.LeverData.DistProfileToFacingMassCenter);
                Assert.Equal(0.05m, nud.Value);
            }
            });
        }

        /// <summary>
        /// The span count field shows the calculation's span count with the length grid (editions above Standard) and
        /// follows it back on undo.
        /// </summary>
        [Fact]
        public void SpanCountFieldFollowsTheDataOnUndo()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 8", FileCategory.New))
            {
                form.CreateControl();
                form.Edition = Edition.Business;
                CatalogueItems(form.Model.CommonData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                var nud = Field<FNumericUpDown>(form, "nudSpanCount");
                Assert.Equal(1m, nud.Value);
                nud.Value = 2;
                form.Undo(1);
                Assert.Equal(1, form.Model.CommonData.SpanCount);
                Assert.Equal(1m, nud.Value);
            }
            });
        }

        /// <summary>
        /// The coefficient a row already has, typed again into the intermediate-profile grid, changes nothing: the field typed
        /// next is still taken.
        /// </summary>
        [Fact]
        public void FieldTypedAfterAnUnchangedIntermediateProfileCoefficientIsTaken()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 9", FileCategory.New))
            {
                form.CreateControl();
                CatalogueItems(form.Model.CommonData);
                var cData = form.Model.CommonData;
                cData.IntermediateProfileCoefs = new[] { new MelteRio.Data.Input.SelectedValue { Id = cData.VProfilesId[0], Value = 1 } };
                typeof(StatUs.UI.Views.WorkForm).GetMethod("gridKnerIndividual_ValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, new SourceGrid2.ValueChangedEventArgs(new SourceGrid2.Position(1, 1), null, "1") });
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                Assert.Equal(25, cData.Height);
            }
            });
        }

        /// <summary>
        /// The report data's "Система" list offers the names of the calculation's system (the catalogue's АЛ-Фасад) for the
        /// title page of the report.
        /// </summary>
        [Fact]
        public void SystemListOffersTheSystemsNames()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 7", FileCategory.New))
            {
                form.CreateControl();
                Assert.Contains("Навесная фасадная система АЛ-Фасад", Field<ComboBoxPlaceholder>(form, "cbSystemName").Items.Cast<string>());
            }
            });
        }

        /// <summary>
        /// A profile filter applied (Фильтр → Фильтр профилей → Применить) keeps out of the calculation the profiles it
        /// does not pass, a row reading "the profile's value, condition, the typed value": the catalogue profile (1.8 mm)
        /// is kept by "Thickness More 1.5" and by a part of its name with "Name Contains", and left out by "Less 1.5" and
        /// by "Thickness NoEqual" its thickness, when the calculation asks for a vertical profile; undo brings the rows back.
        /// </summary>
        [Fact]
        public void ProfileFilterTakesItsProfilesOutOfTheResults()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 7", FileCategory.New))
            {
                form.CreateControl();
                var cData = form.Model.CommonData;
                CatalogueItems(cData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                var count = form.Model.Results1.Count();
                Assert.NotEqual(0, count);
                var profile = Dal.DBStorage.ProfilesDB.First(p => p.Id == cData.VProfilesId[0]);

                MelteRio.BL.CalculationStatus Filter(string name, MelteRio.Data.Filter.FilterOperator op, object typed)
                {
                    var value = new MelteRio.Data.Filter.FilterValue { Type = "ProfileDB", Property = name, Operator = op, Value = typed };
                    var property = new MelteRio.Data.Filter.FilterProperty { Type = "ProfileDB", Property = name };
                    Field<StatUs.UI.UndoRedo.UndoRedoManager>(form, "undoManager").Execute(new StatUs.UI.UndoRedo.Commands.CommonData.IsFiltersCmd(cData, true),
                        new StatUs.UI.UndoRedo.Commands.CommonData.FiltersEditCmd("ProfileDB", cData, new System.Collections.Generic.List<MelteRio.Data.Filter.FilterProperty> { property },
                            new System.Collections.Generic.List<MelteRio.Data.Filter.FilterValue> { value }));
                    var status = form.Model.Calculate(CalcMode.Standard).CalculationStatus;

                    form.Undo(1);
                    Assert.Equal(MelteRio.BL.CalculationStatus.Ok, form.Model.Calculate(CalcMode.Standard).CalculationStatus);
                    Assert.Equal(count, form.Model.Results1.Count());
                    return status;
                }
                Assert.True(Filter("Thickness", MelteRio.Data.Filter.FilterOperator.NoEqual, profile.Thickness).HasFlag(MelteRio.BL.CalculationStatus.VProfiles));
                Assert.Equal(MelteRio.BL.CalculationStatus.Ok, Filter("Thickness", MelteRio.Data.Filter.FilterOperator.More, 1.5));
                Assert.True(Filter("Thickness", MelteRio.Data.Filter.FilterOperator.Less, 1.5).HasFlag(MelteRio.BL.CalculationStatus.VProfiles));
                Assert.Equal(MelteRio.BL.CalculationStatus.Ok, Filter("Name", MelteRio.Data.Filter.FilterOperator.Contains, profile.Name.Substring(2, 5)));
            }
            });
        }

        /// <summary>
        /// The "100%" drop-down limits the use of the schemas listed: at 100 % the catalogue profile at height 25 is left
        /// out and the status line counts none shown; undo back to 1000 % lists it again.
        /// </summary>
        [Fact]
        public void UseLimitLeavesOutTheSchemasOverIt()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 8", FileCategory.New))
            {
                form.CreateControl();
                CatalogueItems(form.Model.CommonData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                var count = form.Model.Results1.Length;
                Assert.NotEqual(0, count);

                typeof(StatUs.UI.Views.WorkForm).GetMethod("mi100BySnip_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                Assert.Empty(form.Model.Results1);
                Assert.EndsWith("Выведено на экран схем: 0", Field<System.Windows.Forms.Label>(form, "lbCalculatedCount").Text);
                // The mini mode has no such limit: its schema is the least used of all, and its panel says it fails
                Assert.NotNull(form.Model.MiniResult1);

                form.Undo(1);
                Assert.Equal(count, form.Model.Results1.Length);
            }
            });
        }

        /// <summary>
        /// The report rows' buttons right of the report (up, down, delete, clear) stay beside the Word button made from
        /// the report settings (it took the whole strip), so a selected row is deleted by its button.
        /// </summary>
        [Fact]
        public void ReportRowIsDeletedByItsButton()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 9", FileCategory.New))
            {
                form.Show();
                CatalogueItems(form.Model.CommonData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                form.AddReport(form.Model.Results1[0]);
                Field<GridReports>(form, "gridReports").SetFocusCell(new SourceGrid2.Position(1, 1));
                var delete = Field<System.Windows.Forms.Button>(form, "btReportDelete");
                Assert.Same(form, delete.FindForm());
                delete.PerformClick();
                Assert.Empty(form.Model.Reports);
            }
            });
        }

        /// <summary>
        /// With every report row unticked the Word button is off (it stayed on and wrote a report without schemas).
        /// </summary>
        [Fact]
        public void UntickedReportLeavesTheWordButtonOff()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 11", FileCategory.New))
            {
                form.Show();
                CatalogueItems(form.Model.CommonData);
                Field<FNumericUpDown>(form, "nudHeight").Value = 25;
                form.AddReport(form.Model.Results1[0]);
                var word = Field<System.Windows.Forms.Panel>(form, "pnReportMenu").Controls.OfType<MelteRio.Controls.FButton.FButton>().Single();
                Assert.True(word.Enabled);
                var grid = Field<GridReports>(form, "gridReports");
                var header = new SourceGrid2.Position(0, System.Array.IndexOf(grid.VisibleColumns, grid.ColIsReporting));
                typeof(StatUs.UI.Views.WorkForm).GetMethod("gridReports_ValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { grid, new SourceGrid2.ValueChangedEventArgs(header, null, false) });
                Assert.False(word.Enabled);
            }
            });
        }

        /// <summary>
        /// "Пересчитать схему" on a report row puts the row's input into the window; the panel then shows and edits
        /// that input (it kept editing the replaced one, so a height typed after it changed nothing).
        /// </summary>
        [Fact]
        public void PanelEditsTheInputTakenFromAReportRow()
        {
            PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 10", FileCategory.New))
            {
                form.Show();
                CatalogueItems(form.Model.CommonData);
                var nudHeight = Field<FNumericUpDown>(form, "nudHeight");
                nudHeight.Value = 25;
                form.AddReport(form.Model.Results1[0]);
                nudHeight.Value = 50;
                Field<GridReports>(form, "gridReports").SetFocusCell(new SourceGrid2.Position(1, 1));
                typeof(StatUs.UI.Views.WorkForm).GetMethod("cmiCalculateFromSchema_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                Assert.Equal(25m, nudHeight.Value);
                nudHeight.Value = 60;
                Assert.Equal(60, form.Model.CommonData.Height);
            }
            });
        }

        /// <summary>
        /// The calculation is behind the licence check: the test runs past it (a confirmed licence) inside Dialogs.Run
        /// and puts the settings back.
        /// </summary>
        internal static void PastLicence(System.Action run)
        {
            var global = Settings<SettingsGlobal>.Instance;
            var (isWebConnect, status, webError, modules) = (global.IsWebConnect, global.LicenseStatus, global.WebError, global.Modules);
            global.IsWebConnect = true;
            global.LicenseStatus = LicenseStatus.Ok;
            global.WebError = "";
            global.Modules = Modules.Russia;
            try
            {
                Dialogs.Run(run);
            }
            finally
            {
                (global.IsWebConnect, global.LicenseStatus, global.WebError, global.Modules) = (isWebConnect, status, webError, modules);
            }
        }

        /// <summary> The catalogue items of a calculation, as a person ticks them in the common-data grids. </summary>
        internal static void CatalogueItems(CommonData cData)
        {
            var storage = Dal.DBStorage;
            cData.VProfilesId.Add(storage.ProfilesDB.First(p => p.SubSysIdAsVert.Contains(cData.SubSystemDB.Id)).Id);
            cData.Brackets1Id.Add(Dal.ModelBracketsDB.First(b => b.Name == "КР-150").Id);
            cData.Brackets2Id.Add(Dal.ModelBracketsDB.First(b => b.Name == "КР-150").Id);
            cData.LengthsVProfiles.Add(3.0);
            cData.StepVProfile = 0.6;
            cData.SpanCount = 1;
            cData.FacingDB = storage.FacingsDB.First();
            cData.Anker1 = storage.AnkersDB.First(a => a.ForceMax == 2.5);
            cData.LeverData.DistWallToFacing = 0.2;
            // The catalogue profile is used over 100 % (491 % at height 25): the "100%" drop-down's 1000 % lists it
            cData.UserParamOfSNIP = 1000;
        }
    }
}
