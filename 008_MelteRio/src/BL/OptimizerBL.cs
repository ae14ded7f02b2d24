/*
 * Sweeps one design parameter at a time over a calculated model and records, for each tried value,
 * the lowest price and bracket density among results that pass the SNIP check. Each sweep
 * deep-copies the original model, overwrites a single setting on that copy, recalculates and turns
 * the results into an OptimizeResult through the first GetValue overload. The second GetValue
 * overload then folds each per-parameter list into one summary row in All. The constructor runs
 * Init before Rebuild, because Init creates the lists that every Rebuild method clears and fills.
 * The original model is only read, never recalculated.
 */
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs;
using StatUs.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL
{
    public class OptimizerBL
    {
        /// <summary>
        /// One serializer instance is shared by all instances; Copy uses it for the deep copies, so
        /// a sweep never writes into the caller's model.
        /// </summary>
        private static readonly BinarySerializer serializer = new BinarySerializer();

        /// <summary>
        /// Only read: the sweeps work on copies, and this model supplies the starting settings and
        /// the values that set IsCurrent.
        /// </summary>
        private Model modelOrig;
        private IOptimizerUI ui;
        private SettingsOptimization settings;

        #region public

        /// <summary>
        /// The UI must already expose WorkOptions at this point, because Rebuild reads them to
        /// decide which sweeps to run.
        /// </summary>
        public OptimizerBL(IOptimizerUI ui, Model model, SettingsOptimization settings)
        {
            modelOrig = model;
            this.ui = ui;
            this.settings = settings;
            // Init has to run first: it creates every list, and Rebuild calls Clear and Add on
            // those lists.
            Init();
            Rebuild();
        }

        /// <summary>
        /// Built from the unmodified copy with a null name, so fields with no results stay 0
        /// instead of -1.
        /// </summary>
        public OptimizeResult Current { get; private set; }        
        public string PriceSuffix { get; private set; }
        /// <summary>
        /// Holds one summary row per option that is not frozen (and, for the optional ones, is
        /// enabled), in the same order as the checks in RebuildAll.
        /// </summary>
        public List<OptimizeResult> All { get; private set; } 
        public List<OptimizeResult> VProfiles { get; private set; }
        public List<OptimizeResult> StepsVProfile { get; private set; }
        public List<OptimizeResult> HProfiles1 { get; private set; }
        public List<OptimizeResult> HProfiles2 { get; private set; }
        public List<OptimizeResult> Heights { get; private set; }
        public List<OptimizeResult> LenghtsVProfiles { get; private set; }
        public List<OptimizeResult> Brackets1 { get; private set; }
        public List<OptimizeResult> StepsHBrackets1 { get; private set; }
        public List<OptimizeResult> Brackets2 { get; private set; }
        public List<OptimizeResult> StepsHBrackets2 { get; private set; }
        /// <summary>
        /// Adds model.CalculatedCount for every GetValue call that had results, Init's call
        /// included; nothing here resets it.
        /// </summary>
        public int AllShemaCount { get; private set; }        

        /// <summary>
        /// Rebuilds only the summary rows from the per-option lists and does no new calculation, so
        /// it can be called again after FrozenOptions change. Vertical profiles, their step,
        /// height, length and Brackets1 are gated only by FrozenOptions. The other options also
        /// need their WorkOptions flag. An option whose list was never filled gets a row of -1
        /// values.
        /// </summary>
        public void RebuildAll()
        {
            All.Clear();
            if (!ui.FrozenOptions.HasFlag(OptimizerOptions.VProfiles))
            {
                All.Add(GetValue("Верт.\nпрофиль", VProfiles, "Марка вертикального профиля", OptimizerOptions.VProfiles));
            }
            if (!ui.FrozenOptions.HasFlag(OptimizerOptions.StepsVProfile))
            {
                All.Add(GetValue("Шаг верт.\nпрофиля", StepsVProfile, "Шаг вертикального профиля", OptimizerOptions.StepsVProfile));
            }
            if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles1) && !ui.FrozenOptions.HasFlag(OptimizerOptions.HProfiles1))
            {
                All.Add(GetValue(ui.HProfiles1ShortAxisTitle, HProfiles1, ui.HProfiles1AxisTitle, OptimizerOptions.HProfiles1));                
            }
            if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.HProfiles2))
            {
                All.Add(GetValue(ui.HProfiles2ShortAxisTitle, HProfiles2, ui.HProfiles2AxisTitle, OptimizerOptions.HProfiles2));
            }
            if (!ui.FrozenOptions.HasFlag(OptimizerOptions.Heights))
            {
                All.Add(GetValue("Высота", Heights, "Высота", OptimizerOptions.Heights));
            }
            if (!ui.FrozenOptions.HasFlag(OptimizerOptions.LenghtsVProfiles))
            {
                All.Add(GetValue("Длина верт.\nпрофиля", LenghtsVProfiles, "Длина вертикального профиля", OptimizerOptions.LenghtsVProfiles));
            }
            if (!ui.FrozenOptions.HasFlag(OptimizerOptions.Brackets1))
            {
                All.Add(GetValue(ui.Brackets1ShortAxisTitle, Brackets1, ui.Brackets1AxisTitle, OptimizerOptions.Brackets1));
            }
            if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets1) && !ui.FrozenOptions.HasFlag(OptimizerOptions.StepsHBrackets1))
            {
                All.Add(GetValue(ui.StepHBrackets1ShortAxisTitle, StepsHBrackets1, ui.StepHBrackets1AxisTitle, OptimizerOptions.StepsHBrackets1));
            }
            if (ui.WorkOptions.HasFlag(OptimizerOptions.Brackets2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.Brackets2))
            {
                All.Add(GetValue(ui.Brackets2ShortAxisTitle, Brackets2, ui.Brackets2AxisTitle, OptimizerOptions.Brackets2));                
            }
            if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.StepsHBrackets2))
            {
                All.Add(GetValue(ui.StepHBrackets2ShortAxisTitle, StepsHBrackets2, ui.StepHBrackets2AxisTitle, OptimizerOptions.StepsHBrackets2));
            } 
        }

        #endregion

        #region private

        /// <summary>
        /// Each sweep makes its own copy of the original, so changes made in one sweep cannot leak
        /// into the next. The optional sweeps depend on WorkOptions as they are at construction
        /// time.
        /// </summary>
        private void Rebuild()
        {
            RebuildVProfile();
            RebuildStepsVProfile();
            if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles1))
            {
                RebuildHProfiles1();
            }
            if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles2))
            {
                RebuildHProfiles2();
            }            
            RebuildHeights();
            RebuildLenghtsVProfiles();
            RebuildBrackets1();
            if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets1))
            {
                RebuildStepsHBrackets1();
            }
            if (ui.WorkOptions.HasFlag(OptimizerOptions.Brackets2))
            {
                RebuildBrackets2();
            }
            if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets2))
            {
                RebuildStepsHBrackets2();
            }  
            RebuildAll();
        }

        /// <summary>
        /// Builds an independent Model from deep copies of the subsystem view, common data and user
        /// anchors. The other StatUsFile inputs are passed as null. The price is reloaded from the
        /// copied subsystem database before Build.
        /// </summary>
        public static Model Copy(Model model)
        {
            Model modelCopy = new Model();
            var subSystemsView = serializer.DeepCopy(model.SubSystemsView);
            var commonData = serializer.DeepCopy(model.CommonData);
            // The copy always has UserParamOfSNIP set to 100, whatever the original holds, so
            // every sweep is calculated with this value.
            commonData.UserParamOfSNIP = 100;
            var ankersUser = serializer.DeepCopy(model.AnkersUser);

            modelCopy.ReloadPrice(commonData.SubSystemDB);
            var statUsFile = new StatUsFile(subSystemsView, commonData, null, null, null, ankersUser, null);
            modelCopy.Build(statUsFile);
            return modelCopy;
        }

        /// <summary>
        /// Начальная инициализация
        /// </summary>
        private void Init()
        {
            All = new List<OptimizeResult>();
            VProfiles = new List<OptimizeResult>();
            StepsVProfile = new List<OptimizeResult>();
            HProfiles1 = new List<OptimizeResult>();
            HProfiles2 = new List<OptimizeResult>();
            LenghtsVProfiles = new List<OptimizeResult>();
            Heights = new List<OptimizeResult>();
            Brackets1 = new List<OptimizeResult>();
            StepsHBrackets1 = new List<OptimizeResult>();
            Brackets2 = new List<OptimizeResult>();
            StepsHBrackets2 = new List<OptimizeResult>();

            // Calculates the model with its settings unchanged; this is the baseline shown as
            // Current.
            var modelCopy = Copy(modelOrig);
            modelCopy.Calculate(true);
            Current = GetValue(null, null, modelCopy, false);

            // Indexes the first vertical profile, so VProfilesView must not be empty here. A
            // positive user price switches the suffix to the literal "руб"; otherwise the system
            // database suffix is used.
            PriceSuffix = modelOrig.VProfilesView[0].PriceUser > 0 ? "руб" : modelOrig.CommonData.SystemDB.PriceSuffix;
        }

        /// <summary>
        /// Перестроить верт.профиль
        /// </summary>
        private void RebuildVProfile()
        {
            // A single copy is reused across iterations. Each pass overwrites only the profile
            // selection, and every other setting keeps its original value.
            Model modelCopy = Copy(modelOrig);
            VProfiles.Clear();
            foreach (var vProfile in modelCopy.VProfilesView)
            {
                // The selection is narrowed to exactly one profile, so each row shows that profile
                // alone. The original is marked current if its selection contains the profile,
                // even when several were selected.
                modelCopy.CommonData.VProfilesId.Clear();
                modelCopy.CommonData.VProfilesId.Add(vProfile.Id);
                modelCopy.Calculate(true);
                VProfiles.Add(GetValue(vProfile.Name, vProfile.Id, modelCopy, modelOrig.CommonData.VProfilesId.Contains(vProfile.Id)));
            }
        }

        /// <summary>
        /// Перестроить шаг верт.профиля
        /// </summary>
        private void RebuildStepsVProfile()
        {
            var modelCopy = Copy(modelOrig);
            StepsVProfile.Clear();
            // Gives 25 values, 0.30 to 1.50 in steps of 0.05. The upper bound 1.51 keeps 1.50 in
            // range despite floating-point drift.
            for (double step = 0.3; step < 1.51; step += 0.05)
            {
                // Rounding the loop variable itself stops the error from repeated += 0.05 from
                // building up. It also lets the exact == comparison with the original step match.
                // Example: 0.3 + 0.05 is stored as 0.35 after this line.
                step = Math.Round(step, 2);
                modelCopy.CommonData.StepVProfile = step;
                modelCopy.Calculate(true);
                StepsVProfile.Add(GetValue(step.ToString(), step.ToString(), modelCopy, modelOrig.CommonData.StepVProfile == step));
            }
        }

        /// <summary>
        /// Перестроить гориз.профиль1
        /// </summary>
        private void RebuildHProfiles1()
        {
            Model modelCopy = Copy(modelOrig);
            HProfiles1.Clear();
            // Both horizontal profile sweeps draw candidates from the same HProfilesView. They
            // differ only in which id list they overwrite.
            foreach (var hProfile in modelCopy.HProfilesView)
            {
                modelCopy.CommonData.HProfiles1Id.Clear();
                modelCopy.CommonData.HProfiles1Id.Add(hProfile.Id);
                modelCopy.Calculate(true);
                HProfiles1.Add(GetValue(hProfile.Name, hProfile.Id, modelCopy, modelOrig.CommonData.HProfiles1Id.Contains(hProfile.Id)));
            }
        }

        /// <summary>
        /// Перестроить гориз.профиль2
        /// </summary>
        private void RebuildHProfiles2()
        {
            Model modelCopy = Copy(modelOrig);
            HProfiles2.Clear();
            foreach (var hProfile in modelCopy.HProfilesView)
            {
                modelCopy.CommonData.HProfiles2Id.Clear();
                modelCopy.CommonData.HProfiles2Id.Add(hProfile.Id);
                modelCopy.Calculate(true);
                HProfiles2.Add(GetValue(hProfile.Name, hProfile.Id, modelCopy, modelOrig.CommonData.HProfiles2Id.Contains(hProfile.Id)));
            }
        }

        /// <summary>
        /// Перестроить высота
        /// </summary>
        private void RebuildHeights()
        {
            Model modelCopy = Copy(modelOrig);
            Heights.Clear();
            // 31 integer heights, from 0 to 150 in steps of 5.
            for (int height = 0; height <= 150; height += 5)
            {
                modelCopy.CommonData.Height = height;
                modelCopy.Calculate(true);
                Heights.Add(GetValue(height.ToString(), height.ToString(), modelCopy, modelOrig.CommonData.Height == height));
            }
        }

        /// <summary>
        /// Перестроить длина верт.профиля
        /// </summary>
        private void RebuildLenghtsVProfiles()
        {
            Model modelCopy = Copy(modelOrig);
            LenghtsVProfiles.Clear();
            // Covers 0.3 to 6.0 in steps of 0.1. Each value is rounded to one decimal so it
            // matches entries in the original length list.
            for (double lenght = 0.3; lenght <= 6; lenght += 0.1)
            {
                lenght = Math.Round(lenght, 1);
                // Replaces the allowed lengths with a single candidate length.
                modelCopy.CommonData.LenghtsVProfiles.Clear();
                modelCopy.CommonData.LenghtsVProfiles.Add(lenght);
                modelCopy.Calculate(true);
                LenghtsVProfiles.Add(GetValue(lenght.ToString(), lenght.ToString(), modelCopy, modelOrig.CommonData.LenghtsVProfiles.Contains(lenght)));
            }
        }

        /// <summary>
        /// Перестроить кронштейны1
        /// </summary>
        private void RebuildBrackets1()
        {
            Model modelCopy = Copy(modelOrig);
            Brackets1.Clear();
            // Offers every bracket in Brackets1View as the only selected bracket, one per pass.
            foreach (var bracket in modelCopy.Brackets1View)
            {
                modelCopy.CommonData.Brackets1Id.Clear();
                modelCopy.CommonData.Brackets1Id.Add(bracket.Id);
                modelCopy.Calculate(true);
                Brackets1.Add(GetValue(bracket.Name, bracket.Id, modelCopy, modelOrig.CommonData.Brackets1Id.Contains(bracket.Id)));
            }
        }

        /// <summary>
        /// Перестроить шаг по высоте кронштейнов1
        /// </summary>
        private void RebuildStepsHBrackets1()
        {
            var modelCopy = Copy(modelOrig);
            StepsHBrackets1.Clear();
            // The lower bound is StepVProfile times MinHBracketsStep, snapped to the nearest
            // multiple of 0.05. Example: 0.6 × 0.5 = 0.30, 0.30 / 0.05 = 6, so min = 0.30.
            double min = Math.Round(modelCopy.CommonData.StepVProfile * settings.MinHBracketsStep / 0.05, 0) * 0.05;
            // The upper bound is StepVProfile times MaxHBracketsStep, plus a 0.04 margin, so the
            // last 0.05 step is still reached after floating-point drift. Example: 0.6 × 1.5 =
            // 0.90, so max = 0.94 and the loop ends at 0.90 after 13 values.
            double max = Math.Round(modelCopy.CommonData.StepVProfile * settings.MaxHBracketsStep, 2) + 0.04;
            // The range always reaches at least 0.60, even when the vertical step is small.
            max = Math.Max(max, 0.61);
            for (double step = min; step <= max; step += 0.05)
            {
                step = Math.Round(step, 2);
                modelCopy.CommonData.StepHBrackets1 = step;
                modelCopy.Calculate(true);
                StepsHBrackets1.Add(GetValue(step.ToString(), step.ToString(), modelCopy, modelOrig.CommonData.StepHBrackets1 == step));
            }
        }

        /// <summary>
        /// Перестроить кронштейны2
        /// </summary>
        private void RebuildBrackets2()
        {
            Model modelCopy = Copy(modelOrig);
            Brackets2.Clear();
            // Same scheme as Brackets1, over Brackets2View and Brackets2Id.
            foreach (var bracket in modelCopy.Brackets2View)
            {
                modelCopy.CommonData.Brackets2Id.Clear();
                modelCopy.CommonData.Brackets2Id.Add(bracket.Id);
                modelCopy.Calculate(true);
                Brackets2.Add(GetValue(bracket.Name, bracket.Id, modelCopy, modelOrig.CommonData.Brackets2Id.Contains(bracket.Id)));
            }
        }

        /// <summary>
        /// Перестроить шаг по высоте кронштейнов2
        /// </summary>
        private void RebuildStepsHBrackets2()
        {
            var modelCopy = Copy(modelOrig);
            StepsHBrackets2.Clear();
            // Same min and max computation as the first bracket step sweep. It also uses
            // StepVProfile from the copy, which equals the original value.
            double min = Math.Round(modelCopy.CommonData.StepVProfile * settings.MinHBracketsStep / 0.05, 0) * 0.05;
            double max = Math.Round(modelCopy.CommonData.StepVProfile * settings.MaxHBracketsStep, 2) + 0.04;
            max = Math.Max(max, 0.61);
            for (double step = min; step <= max; step += 0.05)
            {
                step = Math.Round(step, 2);
                modelCopy.CommonData.StepHBrackets2 = step;
                modelCopy.Calculate(true);
                StepsHBrackets2.Add(GetValue(step.ToString(), step.ToString(), modelCopy, modelOrig.CommonData.StepHBrackets2 == step));
            }
        }

        /// <summary>
        /// Turns one calculated model into one row. Norm fields come from Results1 and Angle fields
        /// from Results2. Each field is the minimum over results whose Summary.CorrectBySNIP is
        /// true.
        /// </summary>
        private OptimizeResult GetValue(string name, string id, Model model, bool isCurrent)
        {
            // -1 marks "no valid result" for a named sweep value. An empty name (the baseline row)
            // uses 0 instead.
            int count = string.IsNullOrEmpty(name) ? 0 : -1;            
            var result = new OptimizeResult()
            {
                Name = name,
                Id = id,
                PriceNorm = count,
                BracketDensityNorm = count,
                PriceAngle = count,
                BracketDensityAngle = count,
                IsCurrent = isCurrent
            };

            // With no results at all the sentinels are returned, and the calculation count is not
            // added.
            if (model.Results1.Count == 0)
            {
                return result;
            }

            // Counted whenever Results1 is non-empty, even if no result passes the SNIP check.
            AllShemaCount += model.CalculatedCount;

            var correct1 = model.Results1.Where(r => r.Summary.CorrectBySNIP).ToArray();
            // Results2 may be null; its fields then keep the sentinel.
            var correct2 = model.Results2?.Where(r => r.Summary.CorrectBySNIP).ToArray();
            if (correct1.Length > 0)
            {
                // Price and density minima are taken separately, so they can come from two
                // different results.
                result.PriceNorm = correct1.Select(r => r.Decor.Price).Min();
                result.BracketDensityNorm = correct1.Select(r => r.Decor.BracketDensity).Min();
            }
            if (correct2 != null && correct2.Length > 0)
            {
                result.PriceAngle = correct2.Select(r => r.Decor.Price).Min();
                result.BracketDensityAngle = correct2.Select(r => r.Decor.BracketDensity).Min();
            }
            return result;
        }

        /// <summary>
        /// Folds a per-value list into one summary row. Each metric is the smallest positive value
        /// in the list, so -1 and 0 sentinels are ignored. A metric stays -1 when no positive value
        /// exists.
        /// </summary>
        private OptimizeResult GetValue(string name, List<OptimizeResult> results, string toolTip, OptimizerOptions option)
        {
            var result = new OptimizeResult()
            {
                Name = name,                
                PriceNorm = -1,
                BracketDensityNorm = -1,
                PriceAngle = -1,
                BracketDensityAngle = -1,
                ToolTip = toolTip,
                Option = option
            };

            // An empty list happens when a sweep was skipped or had no candidates; the row then
            // keeps -1 in every metric.
            if (results.Count == 0)
            {
                return result;
            }

            // The Max check guards Min against an empty sequence after filtering. Example:
            // PriceNorm values {-1, 120, 95} give max 120 > 0, so the result is 95.
            if (results.Max(r => r.PriceNorm) > 0)
            {
                result.PriceNorm = results.Select(r => r.PriceNorm).Where(p => p > 0).Min();
            }

            if (results.Max(r => r.BracketDensityNorm) > 0)
            {
                result.BracketDensityNorm = results.Select(r => r.BracketDensityNorm).Where(b => b > 0).Min();
            }

            if (results.Max(r => r.PriceAngle) > 0)
            {
                result.PriceAngle = results.Select(r => r.PriceAngle).Where(p => p > 0).Min();
            }

            if (results.Max(r => r.BracketDensityAngle) > 0)
            {
                result.BracketDensityAngle = results.Select(r => r.BracketDensityAngle).Where(b => b > 0).Min();
            }

            return result;
        }

        #endregion
    }
}
