/*
 * Shows how cost and bracket density change when one design parameter of a model is varied at a
 * time. Each Rebuild* method deep-copies the original model and sweeps one parameter over
 * catalogue items or a numeric range. For each value it recalculates the copy in optimization mode
 * and records one OptimizeResult, flagging the value the original model uses. Rebuild runs these
 * sweeps in order on a background task and checks a cancellation token between them. RebuildAll
 * then folds each list into one summary row in All, and ProgressCompleted is raised. Sweeps change
 * only copies; the original is read to mark IsCurrent.
 */
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MelteRio
{
  public class OptimizerBL : IDisposable
  {
    /// <summary>
    /// Static because Copy is static, so every instance shares it; it deep-copies the subsystems
    /// and common data.
    /// </summary>
    private static readonly BinarySerializer serializer = new BinarySerializer();
    /// <summary>
    /// Source model; sweeps read its settings to decide IsCurrent but calculate only on copies from
    /// Copy.
    /// </summary>
    private readonly Model modelOrig;
    private readonly IOptimizerUI ui;
    /// <summary>
    /// Supplies MaxHBracketsStep, which sets the upper bound of both horizontal-bracket step
    /// sweeps.
    /// </summary>
    private readonly SettingsOptimization settings = Settings<SettingsOptimization>.Instance;

    /// <summary>
    /// Replaced on each Rebuild call; cancelling it stops the run that captured its token at that
    /// run's next check between sweeps.
    /// </summary>
    private CancellationTokenSource tokenSourse;
    /// <summary>
    /// Tail of the chain of runs; each new run is attached after it, so two runs never fill the
    /// shared result lists at the same time.
    /// </summary>
    private Task rebuildTask;

    /// <summary>
    /// Starts with empty delegates so both events can be raised without a null check. Progress
    /// fires from GetValue after each model that produced results.
    /// </summary>
    public event EventHandler Progress = delegate { };
    public event EventHandler ProgressCompleted = delegate { };

    public OptimizerBL(IOptimizerUI ui, Model model)
    {
      modelOrig = model;
      this.ui = ui;
      Init();
    }

    /// <summary>
    /// Result for the unchanged model, computed once in Init; its missing values default to 0
    /// rather than -1 because it is built with a null name.
    /// </summary>
    public OptimizeResult Current { get; private set; }

    public string PriceSuffix { get; private set; }

    /// <summary>
    /// Summary rows, one per option that is active and not frozen, refilled by RebuildAll.
    /// </summary>
    public List<OptimizeResult> All { get; private set; }

    #region Results

    public List<OptimizeResult> VProfiles { get; private set; }

    public List<OptimizeResult> StepsVProfile { get; private set; }

    public List<OptimizeResult> HProfiles1 { get; private set; }

    public List<OptimizeResult> HProfiles2 { get; private set; }

    public List<OptimizeResult> Heights { get; private set; }

    public List<OptimizeResult> LengthsVProfiles { get; private set; }

    public List<OptimizeResult> Brackets1 { get; private set; }

    public List<OptimizeResult> StepsHBrackets1 { get; private set; }

    public List<OptimizeResult> Brackets2 { get; private set; }

    public List<OptimizeResult> StepsHBrackets2 { get; private set; }

    #endregion

    /// <summary>
    /// Running total of model.CalculatedCount over every GetValue call whose model had results; it
    /// keeps adding across runs.
    /// </summary>
    public int ProgressValue { get; private set; }

    /// <summary>
    /// Rows are appended in this fixed order. Vertical profile, its step, height, length and first
    /// brackets are skipped only when frozen. The other options also need their flag in
    /// WorkOptions, which matches the sweeps Rebuild performs.
    /// </summary>
    public void RebuildAll()
    {
      All.Clear();

      if (!ui.FrozenOptions.HasFlag(OptimizerOptions.VProfiles)) All.Add(GetValue("Верт.\nпрофиль", VProfiles, "Марка вертикального профиля", OptimizerOptions.VProfiles));
      if (!ui.FrozenOptions.HasFlag(OptimizerOptions.StepsVProfile)) All.Add(GetValue("Шаг верт.\nпрофиля", StepsVProfile, "Шаг вертикального профиля", OptimizerOptions.StepsVProfile));
      if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles1) && !ui.FrozenOptions.HasFlag(OptimizerOptions.HProfiles1)) All.Add(GetValue(ui.HProfiles1ShortAxisTitle, HProfiles1, ui.HProfiles1AxisTitle, OptimizerOptions.HProfiles1));
      if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.HProfiles2)) All.Add(GetValue(ui.HProfiles2ShortAxisTitle, HProfiles2, ui.HProfiles2AxisTitle, OptimizerOptions.HProfiles2));
      if (!ui.FrozenOptions.HasFlag(OptimizerOptions.Heights)) All.Add(GetValue("Высота", Heights, "Высота", OptimizerOptions.Heights));
      if (!ui.FrozenOptions.HasFlag(OptimizerOptions.LengthsVProfiles)) All.Add(GetValue("Длина верт.\nпрофиля", LengthsVProfiles, "Длина вертикального профиля", OptimizerOptions.LengthsVProfiles));
      if (!ui.FrozenOptions.HasFlag(OptimizerOptions.Brackets1)) All.Add(GetValue(ui.Brackets1ShortAxisTitle, Brackets1, ui.Brackets1AxisTitle, OptimizerOptions.Brackets1));
      if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets1) && !ui.FrozenOptions.HasFlag(OptimizerOptions.StepsHBrackets1)) All.Add(GetValue(ui.StepHBrackets1ShortAxisTitle, StepsHBrackets1, ui.StepHBrackets1AxisTitle, OptimizerOptions.StepsHBrackets1));
      if (ui.WorkOptions.HasFlag(OptimizerOptions.Brackets2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.Brackets2)) All.Add(GetValue(ui.Brackets2ShortAxisTitle, Brackets2, ui.Brackets2AxisTitle, OptimizerOptions.Brackets2));
      if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.StepsHBrackets2)) All.Add(GetValue(ui.StepHBrackets2ShortAxisTitle, StepsHBrackets2, ui.StepHBrackets2AxisTitle, OptimizerOptions.StepsHBrackets2));
    }

    /// <summary>
    /// Each call cancels the previous run and starts after it ends; Dispose cancels the latest one.
    /// </summary>
    public Task Rebuild()
    {
      // Cancels the running or queued run; that run checks its token only between sweeps, so a
      // sweep already in progress completes first.
      tokenSourse?.Cancel();
      tokenSourse = new CancellationTokenSource();
      var token = tokenSourse.Token;
      var previous = rebuildTask;
      // The first run starts on its own; later runs queue behind the previous task. A ContinueWith
      // with default options runs whether the previous task finished, was cancelled or faulted.
      rebuildTask = previous == null
        ? Task.Factory.StartNew(() => Rebuild(token), token)
        : previous.ContinueWith(_ => Rebuild(token));
      return rebuildTask;
    }

    /// <summary>
    /// Runs the sweeps in a fixed order, checking the token between them, then builds the summary.
    /// Optional sweeps run only when their flag is in WorkOptions. A cancelled run returns early
    /// with some lists already refilled; a later run clears and refills each list it sweeps.
    /// </summary>
    private void Rebuild(CancellationToken token)
    {
      if (token.IsCancellationRequested) return;
      RebuildVProfile();
      if (token.IsCancellationRequested) return;
      RebuildStepsVProfile();
      if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles1)) RebuildHProfiles1();
      if (token.IsCancellationRequested) return;
      if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles2)) RebuildHProfiles2();
      if (token.IsCancellationRequested) return;
      RebuildHeights();
      if (token.IsCancellationRequested) return;
      RebuildLengthsVProfiles();
      if (token.IsCancellationRequested) return;
      RebuildBrackets1();
      if (token.IsCancellationRequested) return;
      if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets1)) RebuildStepsHBrackets1();
      if (token.IsCancellationRequested) return;
      if (ui.WorkOptions.HasFlag(OptimizerOptions.Brackets2)) RebuildBrackets2();
      if (token.IsCancellationRequested) return;
      if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets2)) RebuildStepsHBrackets2();
      if (token.IsCancellationRequested) return;

      RebuildAll();

      // Checked again so that a run cancelled during RebuildAll does not report completion.
      if (!token.IsCancellationRequested) { ProgressCompleted(this, EventArgs.Empty); }
    }

    /// <summary>
    /// Builds a separate model for experiments. Subsystems and common data are deep-copied through
    /// the serializer and loaded as a new file, so later edits to the copy's CommonData leave the
    /// source alone. UserParamOfSNIP is set to 100 on the copy only.
    /// </summary>
    public static Model Copy(Model model)
    {
      var newModel = new Model(model, model.CommonData);
      var subStemsViewDB = serializer.DeepCopy(model.SubSystemsView);
      var data = serializer.DeepCopy(model.CommonData);
      data.UserParamOfSNIP = 100;
      var file = new StatUsFile("Файл в оптимизаторе", subStemsViewDB.ToList(), data, null, null, null, null, null, null, null, model.CalcFileStorage);
      newModel.Load(file);
      return newModel;
    }

    /// <summary>
    /// Runs from the constructor before any rebuild: it creates every result list and computes
    /// Current from a calculated copy. Passing a null name to GetValue makes Current's missing
    /// values 0.
    /// </summary>
    private void Init()
    {
      All = new List<OptimizeResult>();
      VProfiles = new List<OptimizeResult>();
      StepsVProfile = new List<OptimizeResult>();
      HProfiles1 = new List<OptimizeResult>();
      HProfiles2 = new List<OptimizeResult>();
      LengthsVProfiles = new List<OptimizeResult>();
      Heights = new List<OptimizeResult>();
      Brackets1 = new List<OptimizeResult>();
      StepsHBrackets1 = new List<OptimizeResult>();
      Brackets2 = new List<OptimizeResult>();
      StepsHBrackets2 = new List<OptimizeResult>();
      var model = Copy(modelOrig);
      model.Calculate(CalcMode.Optimization);
      Current = GetValue(null, null, model, false);
      var system = modelOrig.CommonData.SystemDB;
      // The fixed suffix is used only when the system uses a private price and is the configured
      // manufacturer; otherwise the system's own suffix is used.
      var isCompany = system.IsUsePrivatePrice && Settings<SettingsGlobal>.Instance.SystemManufacturer == system.Id;
      PriceSuffix = isCompany ? "руб" : system.PriceSuffix;
    }

    /// <summary>
    /// One copy is reused across the loop. Each pass replaces the vertical profile list with a
    /// single item before recalculating, so each result reflects just that profile, with all other
    /// settings taken from the original.
    /// </summary>
    private void RebuildVProfile()
    {
      var model = Copy(modelOrig);
      VProfiles.Clear();
      foreach (var item in model.VProfilesView)
      {
        model.CommonData.VProfilesId.Clear();
        model.CommonData.VProfilesId.Add(item.Id);
        model.Calculate(CalcMode.Optimization);
        VProfiles.Add(GetValue(item.Name, item.Id, model, modelOrig.CommonData.VProfilesId.Contains(item.Id)));
      }
    }

    private void RebuildStepsVProfile()
    {
      var model = Copy(modelOrig);
      StepsVProfile.Clear();
      // Sweeps 0.30 to 1.50 in 0.05 steps, 25 values. The loop variable is rounded on each pass so
      // floating drift does not build up, and the 1.51 bound keeps 1.50 in range despite any
      // drift.
      for (double step = 0.30; step < 1.51; step += 0.05)
      {
        step = Math.Round(step, 2);
        model.CommonData.StepVProfile = step;
        model.Calculate(CalcMode.Optimization);
        // The rounded step serves as both label and id; the match with the original's step goes
        // through Is rather than ==.
        StepsVProfile.Add(GetValue(step.ToString(), step.ToString(), model, modelOrig.CommonData.StepVProfile.Is(step)));
      }
    }

    /// <summary>
    /// Same pattern as RebuildVProfile, replacing the first horizontal profile list with each item
    /// of HProfilesView in turn.
    /// </summary>
    private void RebuildHProfiles1()
    {
      var model = Copy(modelOrig);
      HProfiles1.Clear();
      foreach (var item in model.HProfilesView)
      {
        model.CommonData.HProfiles1Id.Clear();
        model.CommonData.HProfiles1Id.Add(item.Id);
        model.Calculate(CalcMode.Optimization);
        HProfiles1.Add(GetValue(item.Name, item.Id, model, modelOrig.CommonData.HProfiles1Id.Contains(item.Id)));
      }
    }

    /// <summary>
    /// Differs from RebuildHProfiles1 only in which id list it replaces; both walk the same
    /// HProfilesView catalogue.
    /// </summary>
    private void RebuildHProfiles2()
    {
      var model = Copy(modelOrig);
      HProfiles2.Clear();
      foreach (var item in model.HProfilesView)
      {
        model.CommonData.HProfiles2Id.Clear();
        model.CommonData.HProfiles2Id.Add(item.Id);
        model.Calculate(CalcMode.Optimization);
        HProfiles2.Add(GetValue(item.Name, item.Id, model, modelOrig.CommonData.HProfiles2Id.Contains(item.Id)));
      }
    }

    private void RebuildHeights()
    {
      var model = Copy(modelOrig);
      Heights.Clear();
      // Heights run from 0 up to the building height in steps of 5, inclusive: a building height
      // of 12 gives 0, 5, 10, and 0 gives just 0.
      for (int h = 0; h <= model.CommonData.HeightBuilding; h += 5)
      {
        model.CommonData.Height = h;
        model.Calculate(CalcMode.Optimization);
        Heights.Add(GetValue(h.ToString(), h.ToString(), model, modelOrig.CommonData.Height.Is(h)));
      }
    }

    private void RebuildLengthsVProfiles()
    {
      var model = Copy(modelOrig);
      LengthsVProfiles.Clear();
      // Sweeps single lengths from 0.3 upward in 0.1 steps, rounded to one decimal on each pass.
      // IsCurrent is true only if that exact value is in the original's length list.
      for (double h = 0.30; h <= 6.00; h += 0.10)
      {
        h = Math.Round(h, 1);
        model.CommonData.LengthsVProfiles.Clear();
        model.CommonData.LengthsVProfiles.Add(h);
        model.Calculate(CalcMode.Optimization);
        LengthsVProfiles.Add(GetValue(h.ToString(), h.ToString(), model, modelOrig.CommonData.LengthsVProfiles.Contains(h)));
      }
    }

    /// <summary>
    /// Same pattern for the first bracket list; labels use FullName rather than Name.
    /// </summary>
    private void RebuildBrackets1()
    {
      var model = Copy(modelOrig);
      Brackets1.Clear();
      foreach (var item in model.Brackets1View)
      {
        model.CommonData.Brackets1Id.Clear();
        model.CommonData.Brackets1Id.Add(item.Id);
        model.Calculate(CalcMode.Optimization);
        Brackets1.Add(GetValue(item.FullName, item.Id, model, modelOrig.CommonData.Brackets1Id.Contains(item.Id)));
      }
    }

    private void RebuildStepsHBrackets1()
    {
      var model = Copy(modelOrig);
      StepsHBrackets1.Clear();
      var stepMin = 0.01;
      // The upper bound scales with the vertical profile step. StepVProfile 0.60 with
      // MaxHBracketsStep 2 gives 1.20 + 0.04 = 1.24, so steps run 0.01, 0.06, … 1.21. The floor
      // keeps the bound at 0.61 or more when the product is small.
      var stepMax = Math.Round(model.CommonData.StepVProfile * settings.MaxHBracketsStep, 2) + 0.04;
      stepMax = Math.Max(stepMax, 0.61);
      for (double step = stepMin; step <= stepMax; step += 0.05)
      {
        step = Math.Round(step, 2);
        model.CommonData.StepHBrackets1 = step;
        model.Calculate(CalcMode.Optimization);
        StepsHBrackets1.Add(GetValue(step.ToString(), step.ToString(), model, modelOrig.CommonData.StepHBrackets1.Is(step)));
      }
    }

    private void RebuildBrackets2()
    {
      var model = Copy(modelOrig);
      Brackets2.Clear();
      foreach (var item in model.Brackets2View)
      {
        model.CommonData.Brackets2Id.Clear();
        model.CommonData.Brackets2Id.Add(item.Id);
        model.Calculate(CalcMode.Optimization);
        Brackets2.Add(GetValue(item.FullName, item.Id, model, modelOrig.CommonData.Brackets2Id.Contains(item.Id)));
      }
    }

    /// <summary>
    /// Mirrors RebuildStepsHBrackets1 for the second bracket step; its bound is also derived from
    /// StepVProfile.
    /// </summary>
    private void RebuildStepsHBrackets2()
    {
      var model = Copy(modelOrig);
      StepsHBrackets2.Clear();
      var stepMin = 0.01;
      var stepMax = Math.Round(model.CommonData.StepVProfile * settings.MaxHBracketsStep, 2) + 0.04;
      stepMax = Math.Max(stepMax, 0.61);
      for (double step = stepMin; step <= stepMax; step += 0.05)
      {
        step = Math.Round(step, 2);
        model.CommonData.StepHBrackets2 = step;
        model.Calculate(CalcMode.Optimization);
        StepsHBrackets2.Add(GetValue(step.ToString(), step.ToString(), model, modelOrig.CommonData.StepHBrackets2.Is(step)));
      }
    }

    /// <summary>
    /// Turns a calculated model into one result. Missing values stay -1 for named sweep rows and 0
    /// for the unnamed Current row. Price and bracket density minima are taken separately over
    /// results that pass the SNIP check, so they can come from different results. Norm values use
    /// Results1 and angle values use Results2, which may be null.
    /// </summary>
    private OptimizeResult GetValue(string name, string id, Model model, bool isCurrent)
    {
      var default_NaN = string.IsNullOrEmpty(name) ? 0 : -1;
      var result = new OptimizeResult
      {
        Name = name,
        Id = id,
        PriceNorm = default_NaN,
        BracketDensityNorm = default_NaN,
        PriceAngle = default_NaN,
        BracketDensityAngle = default_NaN,
        IsCurrent = isCurrent
      };

      // A model with no Results1 returns the defaults and adds nothing to progress.
      if (!model.Results1.Any()) return result;
      ProgressValue += model.CalculatedCount;
      Progress(this, EventArgs.Empty);
      var norm = model.Results1.Where(r => r.Summary.IsCorrectBySNIP).ToArray();
      var angle = model.Results2?.Where(r => r.Summary.IsCorrectBySNIP).ToArray();
      if (norm.Any())
      {
        result.PriceNorm = norm.Min(r => r.Decor.Price);
        result.BracketDensityNorm = norm.Min(r => r.Decor.BracketDensity);
      }
      if (angle != null && angle.Any())
      {
        result.PriceAngle = angle.Select(r => r.Decor.Price).Min();
        result.BracketDensityAngle = angle.Min(r => r.Decor.BracketDensity);
      }

      return result;
    }

    /// <summary>
    /// Collapses one sweep list into a summary row. For each metric it takes the smallest positive
    /// value in the list, or -1 when the list is empty or no value is positive; PriceNorm values
    /// -1, 120 and 95 give 95.
    /// </summary>
    private OptimizeResult GetValue(string name, List<OptimizeResult> results, string toolTip, OptimizerOptions option)
    {
      var result = new OptimizeResult
      {
        Name = name,
        PriceNorm = -1,
        BracketDensityNorm = -1,
        PriceAngle = -1,
        BracketDensityAngle = -1,
        ToolTip = toolTip,
        Option = option
      };

      if (results.Count == 0) return result;
      // The Max check makes sure the filtered sequence is not empty, so Min does not throw.
      if (results.Max(r => r.PriceNorm) > 0) result.PriceNorm = results.Select(r => r.PriceNorm).Where(p => p > 0).Min();
      if (results.Max(r => r.BracketDensityNorm) > 0) result.BracketDensityNorm = results.Select(r => r.BracketDensityNorm).Where(b => b > 0).Min();
      if (results.Max(r => r.PriceAngle) > 0) result.PriceAngle = results.Select(r => r.PriceAngle).Where(p => p > 0).Min();
      if (results.Max(r => r.BracketDensityAngle) > 0) result.BracketDensityAngle = results.Select(r => r.BracketDensityAngle).Where(b => b > 0).Min();
      return result;
    }

    #region Члены IDisposable

    /// <summary>
    /// Cancels and disposes the latest token source; a run still sweeping stops at its next token
    /// check.
    /// </summary>
    public void Dispose()
    {
      tokenSourse?.Cancel();
      tokenSourse?.Dispose();
    }
    #endregion
  }
}
