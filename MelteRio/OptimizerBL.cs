/*
 * Explores alternatives to a model by recalculating copies of it with one parameter varied at a
 * time, recording for each variant the lowest SNIP-compliant price and bracket density for norm
 * and angle results. Rebuild runs the per-parameter sweeps on a background task, each filling its
 * own list, and RebuildAll then folds every list into one summary row in All. Progress fires for
 * each calculation that is counted, and ProgressCompleted fires only when a run finishes without
 * being cancelled. Runs are chained one after another and stopped through a shared token source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.UI;
using MelteRio.Settings;
using serializer = MelteRio.Services.BinarySerializer;

namespace MelteRio
{
	public class OptimizerBL : IDisposable
	{
        private readonly Model modelOrig;
        private readonly IOptimizerUI ui;
		
		/// <summary>
		/// Both events start with empty handlers, so they can be raised with no subscribers and no
		/// null checks.
		/// </summary>
		public event EventHandler Progress = (b, e) => { };
		public event EventHandler ProgressCompleted = (b, e) => { };

		/// <summary>
		/// Token source of the latest Rebuild call; the next call or Dispose cancels it.
		/// </summary>
		private CancellationTokenSource tokenSourse;
		/// <summary>
		/// Tail of the chain of rebuild tasks; each new run is attached as a continuation of it.
		/// </summary>
		private Task rebuildTask;
		private readonly SettingsOptimization settings = Settings<SettingsOptimization>.Instance;

		public OptimizerBL(IOptimizerUI ui, Model model)
		{
			this.modelOrig = model;
			this.ui = ui;
			// Init copies and calculates the model on the calling thread to fill Current, before
			// any Rebuild.
			Init();
		}

		/// <summary>
		/// Figures for the model as it stands, with no parameter varied.
		/// </summary>
		public OptimizeResult Current { get; private set; }

		public string PriceSuffix { get; private set; }

		/// <summary>
		/// One summary row per shown option, rebuilt by RebuildAll from the per-option lists below.
		/// </summary>
		public List<OptimizeResult> All { get; private set; }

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

		public int ProgressValue { get; private set; }

		/// <summary>
		/// Reads the per-option lists, so it must run after the sweeps; Rebuild calls it last.
		/// Frozen options are left out, and HProfiles1, HProfiles2, StepsHBrackets1, Brackets2 and
		/// StepsHBrackets2 also need their WorkOptions flag, the same flags that decide which
		/// sweeps run. The rows in All follow the order of these checks.
		/// </summary>
		public void RebuildAll()
		{
			All.Clear();

			if (!ui.FrozenOptions.HasFlag(OptimizerOptions.VProfiles))
				All.Add(GetValue("Верт.\nпрофиль", VProfiles, "Марка вертикального профиля", OptimizerOptions.VProfiles));

			if (!ui.FrozenOptions.HasFlag(OptimizerOptions.StepsVProfile))
				All.Add(GetValue("Шаг верт.\nпрофиля", StepsVProfile, "Шаг вертикального профиля", OptimizerOptions.StepsVProfile));

			if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles1) && !ui.FrozenOptions.HasFlag(OptimizerOptions.HProfiles1))
				All.Add(GetValue(ui.HProfiles1ShortAxisTitle, HProfiles1, ui.HProfiles1AxisTitle, OptimizerOptions.HProfiles1));

			if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.HProfiles2))
				All.Add(GetValue(ui.HProfiles2ShortAxisTitle, HProfiles2, ui.HProfiles2AxisTitle, OptimizerOptions.HProfiles2));

			if (!ui.FrozenOptions.HasFlag(OptimizerOptions.Heights))
				All.Add(GetValue("Высота", Heights, "Высота", OptimizerOptions.Heights));

			if (!ui.FrozenOptions.HasFlag(OptimizerOptions.LengthsVProfiles))
				All.Add(GetValue("Длина верт.\nпрофиля", LengthsVProfiles, "Длина вертикального профиля", OptimizerOptions.LengthsVProfiles));

			if (!ui.FrozenOptions.HasFlag(OptimizerOptions.Brackets1))
				All.Add(GetValue(ui.Brackets1ShortAxisTitle, Brackets1, ui.Brackets1AxisTitle, OptimizerOptions.Brackets1));

			if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets1) && !ui.FrozenOptions.HasFlag(OptimizerOptions.StepsHBrackets1))
				All.Add(GetValue(ui.StepHBrackets1ShortAxisTitle, StepsHBrackets1, ui.StepHBrackets1AxisTitle, OptimizerOptions.StepsHBrackets1));

			if (ui.WorkOptions.HasFlag(OptimizerOptions.Brackets2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.Brackets2))
				All.Add(GetValue(ui.Brackets2ShortAxisTitle, Brackets2, ui.Brackets2AxisTitle, OptimizerOptions.Brackets2));

			if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets2) && !ui.FrozenOptions.HasFlag(OptimizerOptions.StepsHBrackets2))
				All.Add(GetValue(ui.StepHBrackets2ShortAxisTitle, StepsHBrackets2, ui.StepHBrackets2AxisTitle, OptimizerOptions.StepsHBrackets2));
		}

		/// <summary>
		/// Each call cancels the previous run and starts after it ends; Dispose cancels the latest one.
		/// </summary>
		public Task Rebuild()
		{
			// The run in progress stops at its next token check; a fresh source then serves this
			// run.
			tokenSourse?.Cancel();
			tokenSourse = new CancellationTokenSource();
			var token = tokenSourse.Token;
			var previous = rebuildTask;
			// The first run starts directly. Later runs wait for the previous task whatever its
			// outcome, because ContinueWith with no options runs after success, fault or
			// cancellation, so runs on this chain never overlap on the shared lists.
			rebuildTask = previous == null
				? Task.Factory.StartNew(() => Rebuild(token), token)
				: previous.ContinueWith(_ => Rebuild(token));
			return rebuildTask;
		}

		/// <summary>
		/// Sweeps in a fixed order with token checks between steps. A cancelled run leaves the
		/// lists partly rebuilt and skips RebuildAll and ProgressCompleted. Optional sweeps run
		/// only when their WorkOptions flag is set; otherwise their lists keep whatever they held
		/// before.
		/// </summary>
		private void Rebuild(CancellationToken token)
		{
			if (token.IsCancellationRequested)
				return;

			RebuildVProfile();

			if (token.IsCancellationRequested)
				return;

			RebuildStepsVProfile();

			if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles1))
				RebuildHProfiles1();

			if (token.IsCancellationRequested)
				return;

			if (ui.WorkOptions.HasFlag(OptimizerOptions.HProfiles2))
				RebuildHProfiles2();

			if (token.IsCancellationRequested)
				return;

			RebuildHeights();

			if (token.IsCancellationRequested)
				return;

			RebuildLengthsVProfiles();

			if (token.IsCancellationRequested)
				return;

			RebuildBrackets1();

			if (token.IsCancellationRequested)
				return;

			if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets1))
				RebuildStepsHBrackets1();

			if (token.IsCancellationRequested)
				return;

			if (ui.WorkOptions.HasFlag(OptimizerOptions.Brackets2))
				RebuildBrackets2();

			if (token.IsCancellationRequested)
				return;

			if (ui.WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets2))
				RebuildStepsHBrackets2();

			if (token.IsCancellationRequested)
				return;

			RebuildAll();

			if (!token.IsCancellationRequested)
				ProgressCompleted(this, EventArgs.Empty);
		}

		/// <summary>
		/// Builds a second Model from deep copies of the sub-systems and common data, loaded
		/// through a StatUsFile. The sweeps change only the copy's CommonData and compare each
		/// variant against modelOrig. UserParamOfSNIP is set to 100 on the copied common data.
		/// </summary>
		public static Model Copy(Model model)
		{
			var copyModel = new Model(model, model.CommonData);
			var systems = serializer.DeepCopy(model.SubSystemsView);
			var copyCommonData = serializer.DeepCopy(model.CommonData);
			copyCommonData.UserParamOfSNIP = 100;

			var file = new StatUsFile("Файл в оптимизаторе", systems.ToList(),
				copyCommonData, null, null, null, null, null, null, null, model.CalcFileStorage);

			copyModel.Load(file);
			return copyModel;
		}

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

			var copyModel = Copy(modelOrig);
			copyModel.Calculate(CalcMode.Optimizer);
			Current = GetValue(null, null, copyModel, false);

			var system = modelOrig.CommonData.SystemDB;
			var isProvider = system.IsUsePrivatePrice && Settings<SettingsGlobal>.Instance.SystemManufacturer == system.Id;
			// Prices are labelled in roubles only when the system uses private prices and its id
			// matches the globally set manufacturer; otherwise the system's own suffix is used.
			PriceSuffix = isProvider ? "руб" : system.PriceSuffix;
		}

		/// <summary>
		/// Every id sweep works the same way. It clears the list, then for each candidate puts only
		/// that id into the copy's selection, recalculates and records a row. The row is flagged
		/// current when the original selection contains the id. The one copy is reused, so each
		/// pass overwrites the previous choice.
		/// </summary>
		private void RebuildVProfile()
		{
			var copyModel = Copy(modelOrig);
			VProfiles.Clear();

			foreach (var pId in copyModel.VProfilesView)
			{
				copyModel.CommonData.VProfilesId.Clear();
				copyModel.CommonData.VProfilesId.Add(pId.Id);
				copyModel.Calculate(CalcMode.Optimizer);
				VProfiles.Add(GetValue(pId.Name, pId.Id, copyModel, modelOrig.CommonData.VProfilesId.Contains(pId.Id)));
			}
		}

		private void RebuildStepsVProfile()
		{
			var copyModel = Copy(modelOrig);
			StepsVProfile.Clear();

			// Rounding to two places on each pass stops the 0.05 steps from drifting, and the 1.51
			// bound lets 1.50 through: 0.30, 0.35 … 1.50 gives 25 variants.
			for (double i = 0.3; i < 1.51d; i += 0.05)
			{
				i = Math.Round(i, 2);
				copyModel.CommonData.StepVProfile = i;
				copyModel.Calculate(CalcMode.Optimizer);

				StepsVProfile.Add(GetValue(i.ToString(), i.ToString(), copyModel, MathMethods.Is(modelOrig.CommonData.StepVProfile, i)));
			}
		}

		private void RebuildHProfiles1()
		{
			var copyModel = Copy(modelOrig);
			HProfiles1.Clear();

			foreach (var pId in copyModel.HProfilesView)
			{
				copyModel.CommonData.HProfiles1Id.Clear();
				copyModel.CommonData.HProfiles1Id.Add(pId.Id);
				copyModel.Calculate(CalcMode.Optimizer);
				HProfiles1.Add(GetValue(pId.Name, pId.Id, copyModel, modelOrig.CommonData.HProfiles1Id.Contains(pId.Id)));
			}
		}

		private void RebuildHProfiles2()
		{
			var copyModel = Copy(modelOrig);
			HProfiles2.Clear();

			foreach (var pId in copyModel.HProfilesView)
			{
				copyModel.CommonData.HProfiles2Id.Clear();
				copyModel.CommonData.HProfiles2Id.Add(pId.Id);
				copyModel.Calculate(CalcMode.Optimizer);
				HProfiles2.Add(GetValue(pId.Name, pId.Id, copyModel, modelOrig.CommonData.HProfiles2Id.Contains(pId.Id)));
			}
		}

		private void RebuildHeights()
		{
			var copyModel = Copy(modelOrig);
			Heights.Clear();

			// 0 to 150 in steps of 5: 31 variants.
			for (var i = 0; i <= 150; i += 5)
			{
				copyModel.CommonData.Height = i;
				copyModel.Calculate(CalcMode.Optimizer);
				Heights.Add(GetValue(i.ToString(), i.ToString(), copyModel, MathMethods.Is(modelOrig.CommonData.Height, i)));
			}
		}

		private void RebuildLengthsVProfiles()
		{
			var copyModel = Copy(modelOrig);
			LengthsVProfiles.Clear();

			// Rounded to one place on each pass, giving 0.3, 0.4 … 6.0, which is 58 lengths before
			// any are skipped below.
			for (double i = 0.3; i <= 6.0; i += 0.1)
			{
				i = Math.Round(i, 1);
				copyModel.CommonData.LengthsVProfiles.Clear();
				copyModel.CommonData.LengthsVProfiles.Add(i);
				// a length shorter than the consoles leaves no span: no variant
				try { copyModel.Calculate(CalcMode.Optimizer); }
				catch (MelteRio.BL.NoBugException) { continue; }

				LengthsVProfiles.Add(GetValue(i.ToString(), i.ToString(), copyModel, modelOrig.CommonData.LengthsVProfiles.Contains(i)));
			}
		}

		private void RebuildBrackets1()
		{
			var copyModel = Copy(modelOrig);
			Brackets1.Clear();

			foreach (var b in copyModel.Brackets1View)
			{
				copyModel.CommonData.Brackets1Id.Clear();
				copyModel.CommonData.Brackets1Id.Add(b.Id);
				copyModel.Calculate(CalcMode.Optimizer);
				Brackets1.Add(GetValue(b.FullName, b.Id, copyModel, modelOrig.CommonData.Brackets1Id.Contains(b.Id)));
			}
		}

		private void RebuildStepsHBrackets1()
		{
			var copyModel = Copy(modelOrig);
			StepsHBrackets1.Clear();
			var min = 0.01d;
			// The upper bound follows the vertical profile step and is never below 0.61. With
			// StepVProfile 0.6 and MaxHBracketsStep 1.5 it is 0.90 + 0.04 = 0.94, so steps 0.01,
			// 0.06 … 0.91 are tried.
			var max = Math.Round(copyModel.CommonData.StepVProfile * settings.MaxHBracketsStep, 2) + 0.04;
			max = Math.Max(max, 0.61);

			for (double i = min; i <= max; i += 0.05d)
			{
				i = Math.Round(i, 2);
				copyModel.CommonData.StepHBrackets1 = i;
				copyModel.Calculate(CalcMode.Optimizer);
				StepsHBrackets1.Add(GetValue(i.ToString(), i.ToString(), copyModel, MathMethods.Is(modelOrig.CommonData.StepHBrackets1, i)));
			}
		}

		private void RebuildBrackets2()
		{
			var copyModel = Copy(modelOrig);
			Brackets2.Clear();

			foreach (var b in copyModel.Brackets2View)
			{
				copyModel.CommonData.Brackets2Id.Clear();
				copyModel.CommonData.Brackets2Id.Add(b.Id);
				copyModel.Calculate(CalcMode.Optimizer);
				Brackets2.Add(GetValue(b.FullName, b.Id, copyModel, modelOrig.CommonData.Brackets2Id.Contains(b.Id)));
			}
		}

		/// <summary>
		/// Same sweep as RebuildStepsHBrackets1, varying StepHBrackets2 instead.
		/// </summary>
		private void RebuildStepsHBrackets2()
		{
			var copyModel = Copy(modelOrig);
			StepsHBrackets2.Clear();
			double min = 0.01d;
			var max = Math.Round(copyModel.CommonData.StepVProfile * settings.MaxHBracketsStep, 2) + 0.04;
			max = Math.Max(max, 0.61);

			for (var i = min; i <= max; i += 0.05d)
			{
				i = Math.Round(i, 2);
				copyModel.CommonData.StepHBrackets2 = i;
				copyModel.Calculate(CalcMode.Optimizer);
				StepsHBrackets2.Add(GetValue(i.ToString(), i.ToString(), copyModel, MathMethods.Is(modelOrig.CommonData.StepHBrackets2, i)));
			}
		}

		/// <summary>
		/// Reduces one calculated model to the minimum price and bracket density among
		/// SNIP-compliant results; an empty Results1 (or none, when the input lacks a value such as height 0) returns the placeholders without counting
		/// progress.
		/// </summary>
		private OptimizeResult GetValue(string name, string id, Model model, bool isCurrent)
		{
			// An empty name marks the Current row, whose fields start at 0. Named variant rows
			// start at -1, which the list overload ignores because it only takes positive figures.
			var val = string.IsNullOrEmpty(name) ? 0d : -1;

			var result = new OptimizeResult
			{
                Name = name,
                Id = id,
                PriceNorm = val,
				BracketDensityNorm = val,
                PriceAngle = val,
                BracketDensityAngle = val,
                IsCurrent = isCurrent,
			};

			if (model.Results1 == null || !model.Results1.Any())
				return result;

			ProgressValue += model.CalculatedCount;
			Progress(this, EventArgs.Empty);

			// Only SNIP-compliant results count. When Results2 is null, the angle fields keep
			// their starting value.
			var r1 = model.Results1.Where(r => r.Summary.IsCorrectBySNIP).ToArray();
			var r2 = model.Results2?.Where(r => r.Summary.IsCorrectBySNIP).ToArray();

			if (r1.Any())
			{
				// The price and density minima are taken separately, so they can come from
				// different results.
				result.PriceNorm = r1.Min(r => r.Decor.Price);
				result.BracketDensityNorm = r1.Min(r => r.Decor.BracketDensity);
			}

			if (r2 != null && r2.Any())
			{
                result.PriceAngle = r2.Select(r => r.Decor.Price).Min();
                result.BracketDensityAngle = r2.Min(r => r.Decor.BracketDensity);
			}

			return result;
		}

		/// <summary>
		/// Folds a sweep list into one summary row: each field becomes the smallest positive value
		/// in the list, or stays -1. For PriceNorm values -1, 120 and 95 the row gets 95; for -1
		/// and -1 it keeps -1. Checking Max &gt; 0 first ensures the filtered sequence is not
		/// empty, since Min throws on an empty sequence. An empty list returns -1 in every field.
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
				Option = option,
			};

			if (results.Count == 0)
				return result;

			if (results.Max(r => r.PriceNorm) > 0)
				result.PriceNorm = results.Select(r => r.PriceNorm).Where(p => p > 0).Min();

			if (results.Max(r => r.BracketDensityNorm) > 0)
				result.BracketDensityNorm = results.Select(r => r.BracketDensityNorm).Where(b => b > 0).Min();


			if (results.Max(r => r.PriceAngle) > 0)
				result.PriceAngle = results.Select(r => r.PriceAngle).Where(p => p > 0).Min();

			if (results.Max(r => r.BracketDensityAngle) > 0)
                result.BracketDensityAngle = results.Select(r => r.BracketDensityAngle).Where(b => b > 0).Min();

			return result;
		}

		/// <summary>
		/// Cancels and disposes the latest token source without waiting for rebuildTask, which
		/// returns at its next token check.
		/// </summary>
		public void Dispose()
		{
			tokenSourse?.Cancel();
			tokenSourse?.Dispose();
		}
	}
}
