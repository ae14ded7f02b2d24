/*
 * Runs a schema optimization on a background task and answers per-position questions about its
 * outcome. RebuildAsync cancels and awaits any earlier run, then starts RebuildTask, which hands
 * OptimizerSchema copies of the model and schema and forwards its progress events. The run stores
 * one best schema per position in results and per-position completion flags in Comleted.
 * GetOptimalResult, GetText, GetCellToolTip, HasOptimal and IsOptimal each compare results[pos]
 * with the caller's current schema at the same position. RecalculatePrices aligns the other
 * positions of each stored result with the current schema and reprices it.
 */
using Common.Data.Input;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MelteRio
{
    public sealed class OptimizeSchemaManager : IDisposable
    {
        /// <summary>
        /// Replaced on every RebuildAsync call; Cancel and Dispose signal it.
        /// </summary>
        private CancellationTokenSource tokenSourse;
        /// <summary>
        /// The most recently started rebuild; RebuildAsync awaits it before starting another, so
        /// two runs never overlap.
        /// </summary>
        private Task<ProgressEventArgs> taskRebuild;
        private readonly Model model;
        /// <summary>
        /// False while a rebuild runs; GetText uses it to hide the text of the fixed position
        /// NeedPos until the run ends.
        /// </summary>
        private bool isComleted;
        /// <summary>
        /// Indexed by position: results[i] is a whole schema in which position i holds its best
        /// choice, or null when none was found. Passed back into the next OptimizerSchema.
        /// </summary>
        private Schema[] results;

        /// <summary>
        /// Если -1 - значит, нет фиксированного места
        /// </summary>
        public int NeedPos { get; set; } = -1;

        /// <summary>
        /// Every event starts with an empty delegate, so raising it with no subscribers does not
        /// throw.
        /// </summary>
        public event EventHandler<ProgressEventArgs> ProgressChanged = delegate { };

        public event EventHandler<int> OptimizedToPosChanged = delegate { };

        public event EventHandler<ProgressEventArgs> ProgressCompleted = delegate { };

        public OptimizeSchemaManager(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Per-position flags filled in by OptimizerSchema.Rebuild.
        /// </summary>
        public bool[] Comleted { get; private set; }

        public void Cancel()
        {
            tokenSourse?.Cancel();
        }

        /// <summary>
        /// Запуск перестроения асинхронно
        /// </summary>
        public async void RebuildAsync(Schema result)
        {
            // Marks the run unfinished and cancels the previous token before a new source replaces
            // it, so the old task sees the cancellation.
            isComleted = false;
            Cancel();
            tokenSourse = new CancellationTokenSource();
            CancellationToken token = tokenSourse.Token;

            if (taskRebuild != null && taskRebuild.Status != TaskStatus.RanToCompletion)
            {
                try
                {
                    // Exceptions from the earlier run, such as a cancellation, are swallowed; only
                    // its end is needed.
                    await taskRebuild;
                }
                catch
                {
                }
            }

            // If the token is already cancelled, the task never starts and the await throws into
            // the empty catch. The using block disposes the task once it has been awaited.
            using (taskRebuild = Task.Factory.StartNew(() => RebuildTask(result, token), token))
            {
                try
                {
                    ProgressEventArgs progress = await taskRebuild;
                    // Raised only when the task ends without throwing; after a cancellation or
                    // failure it is skipped, yet isComleted still becomes true.
                    ProgressCompleted(this, progress);
                }
                catch
                {
                }
            }

            isComleted = true;
        }

        private ProgressEventArgs RebuildTask(Schema result, CancellationToken token)
        {
            // The optimizer gets these copies instead of the caller's model and schema.
            Model modelCopy = OptimizerBL.Copy(model);
            Schema resultCopy = BinarySerializer.DeepCopy(result);
            OptimizerSchema optimizer = new OptimizerSchema(modelCopy, resultCopy, token, NeedPos, results);
            // Adds the current invocation lists of this manager's events; handlers attached later
            // are not reached by this optimizer.
            optimizer.ProgressChanged += ProgressChanged;
            optimizer.OptimizedToPosChanged += OptimizedToPosChanged;

            // With NeedPos set and flags already present, the array is kept. A rebuild for
            // position 2 then leaves the flags of the other positions as they were.
            if (Comleted == null || NeedPos == -1)
            {
                Comleted = new bool[result.BracketCount];
            }

            optimizer.Rebuild(Comleted);
            this.results = optimizer.Results;
            // Progress is CalculationCount out of AllResultCount.
            return new ProgressEventArgs((double)optimizer.CalculationCount, (double)optimizer.AllResultCount);
        }

        /// <summary>
        /// Применить оптимальные результаты для всей схемы или для одного пролета, если pos != -1
        /// </summary>
        public Schema GetOptimalResult(Schema result, ProfileDB[] hProfiles, BracketDB[] brackets, int pos = -1)
        {
            // Works on a copy; only positions whose stored best differs from the current schema
            // (HasOptimal) are overwritten, all of them when pos is -1 or just pos otherwise.
            Schema optimal = BinarySerializer.DeepCopy(result);
            for (int i = 0; i < result.BracketCount; i++)
            {
                if (pos == -1 || i == pos)
                {
                    if (results[i] != null && HasOptimal(i, result))
                    {
                        // Looks the choice up by Id in the supplied lists, so the returned schema
                        // holds those list objects rather than the ones stored in results.
                        optimal.BracketsDB[i] = ((IEnumerable<BracketDB>)brackets).GetById(results[i].BracketsDB[i].Id);
                        if (results[i].BeamResult.IsHProfile[i])
                        {
                            optimal.HProfilesDB[i] = ((IEnumerable<ProfileDB>)hProfiles).GetById(results[i].HProfilesDB[i].Id);
                        }
                        else
                        {
                            // The best choice for this position has no horizontal profile, so the
                            // profile is cleared; the length below is copied either way.
                            optimal.HProfilesDB[i] = null;
                        }
                        optimal.BeamResult.LengthsHProfile[i] = results[i].BeamResult.LengthsHProfile[i];
                    }
                }
            }
            return optimal;
        }

        /// <summary>
        /// Возвращает описание оптимальных изменений для пролета pos
        /// </summary>
        public string GetText(int pos, Schema result)
        {
            // "..." stands for nothing to show yet: no results, no flags, a position beyond the
            // flags, an unfinished position, or the fixed position while a rebuild is still
            // running.
            if (results == null) return "...";
            if (Comleted == null) return "...";
            if (pos >= Comleted.Length) return "...";
            if (!Comleted[pos]) return "...";
            if (!isComleted && pos == NeedPos) return "...";
            if (HasOptimal(pos, result))
            {
                Schema best = results[pos];
                string resultText = best.BracketsDB[pos].FullName;

                // Fills the per-position prices of the current schema when they have not been
                // calculated yet.
                if (result.Decor.PricesToPosition2 == null)
                    new Decorator().CalculatePriceToAllPosition(result);

                SystemDB system = result.CommonData.SystemDB;
                // When the system uses a private price and its Id matches the global manufacturer
                // setting, the coefficient is 1 and the suffix is "руб"; otherwise the system's
                // coefficient and suffix apply.
                bool isOwner = system.IsUsePrivatePrice && SettingsGlobal.Instance.SystemManufacturer == system.Id;
                double priceCoef = isOwner ? 1 : system.PriceCoef;
                // A positive value is a saving. Current 1200.50, best 1100.25, coefficient 1: the
                // difference is 100.25 and the text is ↓, 100.25, then the suffix; a negative
                // difference is shown as ↑ with its absolute value.
                double price = Math.Round((result.Decor.PricesToPosition2[pos] - best.Decor.PricesToPosition2[pos]) * priceCoef, 2);
                string priceSuffix = isOwner ? "руб" : result.CommonData.SystemDB.PriceSuffix;
                string priceText = price.Is(0) ? "0" + priceSuffix : price > 0 ? string.Format("↓{0}{1}", price, priceSuffix) : string.Format("↑{0}{1}", Math.Abs(price), priceSuffix);

                if (best.BeamResult.IsHProfile[pos])
                {
                    string profileName = string.Format("{0}({1})", best.HProfilesDB[pos].Name, best.BeamResult.LengthsHProfile[pos]);
                    return resultText + " " + profileName + " " + priceText;
                }
                else
                {
                    return resultText + " " + priceText;
                }
            }
            else
            {
                // There is no differing optimum here: "Ok" when the stored best matches the
                // current choice, "Нет" when results[pos] is null.
                return IsOptimal(pos, result) ? "Ok" : "Нет";
            }
        }

        /// <summary>
        /// Возвращает tooltip для данной ячейки
        /// </summary>
        public string GetCellToolTip(int pos, Schema result)
        {
            if (results == null) return "";
            string cellTip;
            if (HasOptimal(pos, result))
            {
                Anker anker = results[pos].Ankers[pos];
                if (results[pos].BeamResult.IsHProfile[pos])
                {
                    cellTip = "Оптимальное решение:" +
                    "\nКронштейн: " + results[pos].BracketsDB[pos].Text +
                    "\nКрепление " + results[pos].BracketsDB[pos].AnkerTextFull(anker) +
                    "\nГоризонтальный профиль: " + results[pos].HProfilesDB[pos].Text + string.Format("\nШаг кронштейнов по горизонтали: {0} м.\n", results[pos].BeamResult.LengthsHProfile[pos]);
                }
                else
                {
                    cellTip = "Оптимальное решение:" +
                    "\nКронштейн: " + results[pos].BracketsDB[pos].Text + "\nКрепление " + results[pos].BracketsDB[pos].AnkerTextFull(anker) +
                    ".\n";
                }

                SystemDB system = result.CommonData.SystemDB;
                bool isOwner = system.IsUsePrivatePrice && SettingsGlobal.Instance.SystemManufacturer == system.Id;
                double priceCoef = isOwner ? 1 : system.PriceCoef;

                // Unlike GetText, missing price arrays count as 0 and the amount is not rounded.
                double price = ((result.Decor.PricesToPosition2?[pos] ?? 0) - (results[pos].Decor.PricesToPosition2?[pos] ?? 0)) * priceCoef;
                string priceSuffix = isOwner ? "руб" : result.CommonData.SystemDB.PriceSuffix;
                cellTip += price.Is(0) ? "Цена не изменится" : price > 0 ? string.Format("Цена снизится на {0}{1}", price, priceSuffix) : string.Format("Цена увеличится на {0}{1}", Math.Abs(price), priceSuffix);
            }
            else
            {
                // A stored result that does not differ means the current choice is already
                // optimal; a null one means no solution was found.
                cellTip = results[pos] != null ? "Текущее решение оптимально" : "Нет ни одного решения для таких исходных данных";
            }
            return cellTip;
        }

        public bool HasAnyOptimal(Schema result)
        {
            if (results == null) return false;
            for (int i = 0; i < results.Length; i++)
            {
                // Stops at the first position whose stored best differs from the current schema.
                if (HasOptimal(i, result)) return true;
            }
            return false;
        }

        /// <summary>
        /// Проверяет, есть ли у пролета оптимальное решение (оно может быть перестроено в соответствии с другими пролетами, и тогда оно отличается от просто оптимального)
        /// </summary>
        public bool HasOptimal(int pos, Schema result)
        {
            if (results == null) return false;
            if (results[pos] == null) return false;
            Schema best = results[pos];
            // Compares bracket FullName, then profile Name and length, but the last two only when
            // the best uses a horizontal profile and both sides have one; a null profile on either
            // side counts as no difference.
            if (best.BracketsDB[pos].FullName != result.BracketsDB[pos].FullName) return true;
            if (best.BeamResult.IsHProfile[pos])
            {
                if (best.HProfilesDB[pos] != null && result.HProfilesDB[pos] != null)
                {
                    if (best.HProfilesDB[pos].Name != result.HProfilesDB[pos].Name) return true;
                    if (best.BeamResult.LengthsHProfile[pos] != result.BeamResult.LengthsHProfile[pos]) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Проверяет является ли текущее решение оптимальным (не предполагает перестроения)
        /// </summary>
        public bool IsOptimal(int pos, Schema result)
        {
            // Mirrors HasOptimal: for a non-null results[pos] exactly one of the two holds, and
            // both are false when it is null.
            if (results?[pos] == null) return false;
            Schema best = results[pos];
            if (best.BracketsDB[pos].FullName != result.BracketsDB[pos].FullName) return false;
            if (best.BeamResult.IsHProfile[pos])
            {
                if (best.HProfilesDB[pos] != null && result.HProfilesDB[pos] != null)
                {
                    if (best.HProfilesDB[pos].Name != result.HProfilesDB[pos].Name) return false;
                    if (best.BeamResult.LengthsHProfile[pos] != result.BeamResult.LengthsHProfile[pos]) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Обновляет полную стоимость результатов перестроения
        /// </summary>
        /// <param name="result">Ссылка текущей схемы</param>
        public void RecalculatePrices(Schema result)
        {
            if (results == null) return;

            for (int i = 0; i < results.Length; i++)
            {
                for (int j = 0; j < results.Length; j++)
                {
                    // Copies every other position from the current schema into result i, so result
                    // i differs only at position i before it is repriced.
                    if (results[i] != null && j != i)
                    {
                        results[i].BracketsDB[j] = result.BracketsDB[j];
                        if (results[i].BeamResult.IsHProfile[j])
                        {
                            results[i].HProfilesDB[j] = result.HProfilesDB[j];
                        }
                        results[i].BeamResult.LengthsHProfile[j] = result.BeamResult.LengthsHProfile[j];
                    }
                }

                Decorator decorator = new Decorator();
                decorator.CalculatePriceToPosition(results[i], i);
            }
        }

        public void Dispose()
        {
            // The token is cancelled before it is disposed; a running task is not awaited.
            tokenSourse?.Cancel();
            tokenSourse?.Dispose();
        }
    }
}
