/*
 * Picks the cheapest valid bracket for each bracket position of a schema. It tries every candidate
 * bracket and, where the position carries a horizontal profile, every horizontal profile with it.
 * Rebuild walks the positions in order and calls CalculatePosition, which evaluates deep copies,
 * filters them with the position check and stores the winner in Results. A completed-flag array
 * owned by the caller lets a later run keep earlier results and redo only unfinished positions
 * plus needPos. Progress is reported against a total counted in advance.
 */
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MelteRio
{
  public class OptimizerSchema
  {
    private readonly Model model;
    private readonly Schema schema;
    private readonly CancellationToken token;
    /// <summary>
    /// -1 asks for a full recalculation; any other value is a position to redo while optResults
    /// supplies the others.
    /// </summary>
    private readonly int needPos;
    private readonly SettingsOptimization settings = Settings<SettingsOptimization>.Instance;

    public OptimizerSchema(Model model, Schema schema, CancellationToken token, int needPos, Schema[] optResults)
    {
      this.model = model;
      this.schema = schema;
      this.token = token;
      this.needPos = needPos;
      if (needPos != -1) Results = optResults;
    }

    public Schema[] Results { get; private set; }

    public int CalculationCount { get; private set; }

    public int AllResultCount { get; private set; }

    public event EventHandler<ProgressEventArgs> ProgressChanged;

    public event EventHandler<int> OptimizedToPosChanged;

    /// <summary>
    /// Positions are handled in ascending order. On cancellation it returns at once and leaves
    /// later flags false, so a later run with the same array resumes there. Only a run that
    /// finishes sets CalculationCount to the total for a final progress event.
    /// </summary>
    public void Rebuild(bool[] comleted)
    {
      if (needPos == -1)
      {
        for (int i = 0; i < comleted.Length; i++) comleted[i] = false;
      }

      SetAllResultCount(comleted);
      CalculationCount = 0;
      if (Results == null) Results = new Schema[schema.BracketCount];
      for (int pos = 0; pos < schema.BracketCount; pos++)
      {
        if (!comleted[pos] || needPos == pos)
        {
          if (CalculatePosition(pos))
            comleted[pos] = true;
          else return;
        }
      }
      CalculationCount = AllResultCount;
      OnProgressChanged();
    }

    private bool CalculatePosition(int pos)
    {
      if (token.IsCancellationRequested) return false;

      var bracketsDB = model.GetBracketsToPosition(schema, pos);
      var results = new List<Schema>();
      foreach (var newBracket in bracketsDB)
      {
        if (token.IsCancellationRequested) return false;
        // Each candidate works on its own deep copy, so the base schema and the other candidates
        // stay unchanged.
        var newSchema = new BinarySerializer().DeepCopy(schema);
        newSchema.BracketsDB[pos] = newBracket;
        if (schema.BeamResult.IsHProfile[pos])
        {
          foreach (var hProfile in model.HProfilesView)
          {
            if (token.IsCancellationRequested) return false;
            var newSchema2 = new BinarySerializer().DeepCopy(newSchema);
            newSchema2.HProfilesDB[pos] = hProfile;
            newSchema2 = SchemaCalculator.CalculateMaxHStep(model, newSchema2, pos);
            new Decorator().CalculatePriceToPosition(newSchema2, pos);
            results.Add(newSchema2);
            CalculationCount++;
            OnProgressChanged();
          }
        }
        else
        {
          SchemaCalculator.Recalculate(model, newSchema, pos, true);
          results.Add(newSchema);
          new Decorator().CalculatePriceToPosition(newSchema, pos);
          CalculationCount++;
          OnProgressChanged();
        }
      }
      // Keeps only candidates that pass the position check, cheapest PricesToPosition2 first; if
      // none pass, the position is left null.
      results = results.Where(r => new SummaryPosCalculator().IsCorrect(r, pos)).OrderBy(r => r.Decor.PricesToPosition2[pos]).ToList();
      if (results.Count > 0)
      {
        var ankerNote = results[0].BracketsDB[pos].AnkerNote;
        // Tie-break: if the cheapest is a non-weight bracket whose anchor note contains 'в', the
        // first equally priced result whose note contains 'с' is preferred. Otherwise the cheapest
        // is kept.
        if (!schema.IsWeightBrackets(pos) && StringMethods.NoEmpty(ankerNote) && ankerNote.Contains("в"))
        {
          Results[pos] = null;
          for (int i = 0; i < results.Count; i++)
          {
            var ankerNote2 = results[i].BracketsDB[pos].AnkerNote;
            if (StringMethods.NoEmpty(ankerNote2) && ankerNote2.Contains("с") && results[i].Decor.PricesToPosition2[pos] == results[0].Decor.PricesToPosition2[pos])
            {
              Results[pos] = results[i];
              break;
            }
          }
          if (Results[pos] == null) Results[pos] = results[0];
        }
        else Results[pos] = results[0];
      }
      else if (Results != null) Results[pos] = null;
      // Raised for every calculated position, including one left without a result.
      OptimizedToPosChanged?.Invoke(this, pos);

      return true;
    }

    private void OnProgressChanged()
    {
      var progress = new ProgressEventArgs(CalculationCount, AllResultCount);
      ProgressChanged?.Invoke(this, progress);
    }

    /// <summary>
    /// Counts the evaluations planned for this run, the denominator for progress. A position with a
    /// horizontal profile counts brackets × horizontal profiles; any other counts brackets. With
    /// needPos -1 every position is counted.
    /// </summary>
    private void SetAllResultCount(bool[] comleted)
    {
      AllResultCount = 0;
      for (int pos = 0; pos < schema.BracketCount; pos++)
        if (needPos == -1 || !comleted[pos] || needPos == pos)
          SetAllResultCountToPosition(pos);
    }

    private void SetAllResultCountToPosition(int pos)
    {
      var bracketsDB = model.GetBracketsToPosition(schema, pos);
      if (schema.BeamResult.IsHProfile[pos])
      {
        AllResultCount += bracketsDB.Length * model.HProfilesView.Length;
      }
      else AllResultCount += bracketsDB.Length;
    }
  }
}
