/*
 * Searches each bracket position of a Schema for the cheapest correct choice. It tries every
 * candidate bracket and, where the position has an H profile, every H profile with lengths from
 * the largest allowed step down to 0.05. Rebuild walks the positions in order, updating an array
 * of completed flags owned by the caller and filling Results. Progress is reported as
 * CalculationCount against a precomputed AllResultCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;

namespace MelteRio
{
	public class OptimizerSchema
	{
		private readonly Model model;
		private readonly Schema schema;
		private readonly CancellationToken token;
		/// <summary>
		/// -1 for a full run; any other value names one position that is recalculated even when
		/// already flagged completed.
		/// </summary>
		private readonly int needPos;

		private readonly SettingsOptimization settings = Settings<SettingsOptimization>.Instance;

		public event System.EventHandler<ProgressEventArgs> ProgressChanged;

		public event System.EventHandler<int> OptimizedToPosChanged;

		public OptimizerSchema(Model model, Schema schema, CancellationToken token, int needPos, Schema[] optResults)
		{
			this.model = model;
			this.schema = schema;
			this.token = token;
			this.needPos = needPos;

			// Only a partial run reuses earlier results; a full run gets a fresh array in Rebuild.
			if (needPos != -1)
				Results = optResults;
		}

		public Schema[] Results { get; private set; }

		public int CalculationCount { get; private set; }

		public int AllResultCount { get; private set; }

		/// <summary>
		/// The flags array needs at least BracketCount entries. On cancellation the method returns
		/// at once, leaving that position and later ones unflagged, so a later call with needPos
		/// other than -1 picks them up.
		/// </summary>
		public void Rebuild(bool[] comleted)
		{
			if (needPos == -1)
				for (int i = 0; i < comleted.Length; i++)
					comleted[i] = false;

			SetAllResultCount(comleted);

			CalculationCount = 0;

			if (Results == null)
				Results = new Schema[schema.BracketCount];

			for (var pos = 0; pos < schema.BracketCount; pos++)
				if (!comleted[pos] || needPos == pos)
					if (CalculatePosition(pos))
						comleted[pos] = true;
					else
						return;

			// The closing event reports the full count.
			CalculationCount = AllResultCount;
			OnProgressChanged();
		}

		private bool CalculatePosition(int pos)
		{
			if (token.IsCancellationRequested)
				return false;

			var brackets = model.GetBracketsToPosition(schema, pos);
			var results = new List<Schema>();

			foreach (var b in brackets)
			{
				if (token.IsCancellationRequested)
					return false;

				var tempSchema = BinarySerializer.DeepCopy(schema);
				tempSchema.BracketsDB[pos] = b;

                if (schema.BeamResult.IsHProfile[pos])
                {
					var stepMin = 0.05;
					// The vertical step times MaxHBracketsStep, floored to a multiple of 0.05 and
					// at least 0.6: a product of 0.93 floors to 0.90.
					var stepMax = Math.Floor(schema.CommonData.StepVProfile * settings.MaxHBracketsStep / 0.05) * 0.05;
					stepMax = Math.Max(stepMax, 0.6);

					foreach (var h in model.HProfilesView)
					{
						if (token.IsCancellationRequested)
							return false;

						bool isFind = false;

						// Steps run from stepMax downward. Once a step gives a correct position,
						// the smaller ones are only counted, not calculated, so progress still
						// follows SetAllResultCountToPosition. Incorrect larger steps are still
						// added to results and are dropped by the filter below.
						for (double step = stepMax; step >= stepMin; step -= 0.05)
						{
							if (isFind)
								CalculationCount++;
							else
							{
								var clonedSchema = BinarySerializer.DeepCopy(schema);
								step = Math.Round(step, 2);
								clonedSchema.BracketsDB[pos] = b;
								clonedSchema.BeamResult.LengthsHProfile[pos] = step;
								clonedSchema.HProfilesDB[pos] = h;
								new SchemaCalculator().Recalculate(clonedSchema, pos, true);
								results.Add(clonedSchema);

								if (new SummaryPosCalculator().IsCorrect(clonedSchema, pos))
									isFind = true;

								new Decorator().CalculatePriceToPosition(clonedSchema, pos);
								CalculationCount++;
								OnProgressChanged();
							}
						}
					}
				}
                else
                {
					new SchemaCalculator().Recalculate(tempSchema, pos, true);
					results.Add(tempSchema);
					new Decorator().CalculatePriceToPosition(tempSchema, pos);
					CalculationCount++;
					OnProgressChanged();
				}
			}

			// Sorted ascending by position price, so results[0] is the cheapest correct variant.
			results = results.Where(r => new SummaryPosCalculator().IsCorrect(r, pos))
				.OrderBy(r => r.Decor.PricesToPosition2[pos])
				.ToList();

			if (results.Count > 0)
			{
				var r0AnkerNote = results[0].BracketsDB[pos].AnkerNote;

				// Tie-break: outside weight-bracket positions, if the cheapest has an AnkerNote
				// containing "в", an equally priced result whose AnkerNote contains "с" is
				// preferred; if there is none, the cheapest stays.
				if (!schema.IsWeightBrackets(pos) && r0AnkerNote.NoEmpty() && r0AnkerNote.Contains("в"))
				{
					Results[pos] = null;
					for (var j = 0; j < results.Count; j++)
					{
						var rAnkerNote = results[j].BracketsDB[pos].AnkerNote;

						if (rAnkerNote.NoEmpty() && rAnkerNote.Contains("с") && results[j].Decor.PricesToPosition2[pos] == results[0].Decor.PricesToPosition2[pos])
						{
							Results[pos] = results[j];
							break;
						}
					}

					if (Results[pos] == null)
						Results[pos] = results[0];
				}
				else
					Results[pos] = results[0];
			}
            else if (Results != null)
                Results[pos] = null;

			OptimizedToPosChanged?.Invoke(this, pos);
			return true;
		}

		private void OnProgressChanged()
		{
			var args = new ProgressEventArgs(CalculationCount, AllResultCount);
			ProgressChanged?.Invoke(this, args);
		}

		private void SetAllResultCount(bool[] comleted)
		{
			AllResultCount = 0;

			for (var pos = 0; pos < schema.BracketCount; pos++)
				if (needPos == -1 || !comleted[pos] || needPos == pos)
					SetAllResultCountToPosition(pos);
		}

		private void SetAllResultCountToPosition(int pos)
        {
            var brackets = model.GetBracketsToPosition(schema, pos);

			if (schema.BeamResult.IsHProfile[pos])
			{
				var stepMin = 0.05;
				var stepMax = Math.Floor(schema.CommonData.StepVProfile * settings.MaxHBracketsStep / 0.05) * 0.05;
				stepMax = Math.Max(stepMax, 0.6);
				// (stepMax − 0.05) / 0.05 + 1 steps per H profile, which is 18 for stepMax 0.90,
				// multiplied by the number of H profiles and then by the number of brackets.
				var lengthsHProfilesCount = model.HProfilesView.Length * (int)((stepMax - stepMin) / 0.05 + 1);
                AllResultCount += brackets.Length * lengthsHProfilesCount;
			}
			else
   				AllResultCount += brackets.Length;
		}
	}
}
