/*
 * Runs the bracket-position optimizer in the background and turns its per-position outcomes into
 * schemas, cell texts and tooltips. RebuildAsync cancels and awaits any earlier run, then starts
 * RebuildTask, which optimizes copies of the model and schema and stores each finished position's
 * schema in results. Only index i of results[i] is compared with the caller's current schema by
 * HasOptimal and IsOptimal, on which the text, tooltip and optimal-result methods build.
 * RecalculatePrices aligns the other positions of each stored schema with the current one and
 * reprices it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MelteRio.BL;
using MelteRio.BL.Model;
using MelteRio.Data;
using Common.Data.Input;
using MelteRio.Services;
using MelteRio.BL.Calculators;

namespace MelteRio
{
    public sealed class OptimizeSchemaManager : IDisposable
    {
        /// <summary>
        /// Source model; each run clones it with OptimizerBL.Copy rather than passing this instance
        /// to the optimizer.
        /// </summary>
        private readonly Model model;

        /// <summary>
        /// Replaced on every RebuildAsync after the previous one is cancelled; Cancel and Dispose
        /// act on the latest source.
        /// </summary>
        private CancellationTokenSource tokenSourse;

        private Task<ProgressEventArgs> taskRebuild;


        /// <summary>
        /// One schema per bracket position, reallocated at the start of each run and filled as
        /// positions finish; null before the first run, and entries stay null for positions not yet
        /// optimized.
        /// </summary>
        private Schema[] results;

        /// <summary>
        /// False while RebuildAsync is in progress; GetText shows "..." for NeedPos until it
        /// becomes true.
        /// </summary>
        private bool isComleted = false;
        /// <summary>
        /// Per-position completion flags handed to the optimizer; kept across runs whose NeedPos is
        /// not -1, so other positions keep their state.
        /// </summary>
        public bool[] Comleted { get; private set; }
        
        /// <summary>
        /// -1 makes the next run reset Comleted; any other value keeps the flags and is passed on
        /// to OptimizerSchema.
        /// </summary>
        public int NeedPos { get; set; } = -1;

        public event EventHandler<ProgressEventArgs> ProgressChanged = (b, e) => { };
        public event EventHandler<int> OptimizedToPosChanged = (b, e) => { };
        public event EventHandler<ProgressEventArgs> ProgressCompleted = (b, e) => { };


        /// <summary>
        /// Initializes a new instance of the <see cref="OptimizeSchemaManager"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public OptimizeSchemaManager(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        public void Cancel() => tokenSourse?.Cancel();

        /// <summary>
        /// Rebuilds the asynchronous.
        /// </summary>
        /// <param name="result">The result.</param>
        public async void RebuildAsync(Schema result)
        {
            isComleted = false;

            Cancel();

            tokenSourse = new CancellationTokenSource();
            CancellationToken token = tokenSourse.Token;


            // Waits for an unfinished earlier run, ignoring its cancellation or failure, so it is
            // not still writing into results when the new run reallocates them.
            if (taskRebuild != null && taskRebuild.Status != TaskStatus.RanToCompletion)
            {
                try
                {
                    await taskRebuild;
                }
                catch
                {
                }
            }

            // ProgressCompleted is raised only when the task runs to completion; a cancelled or
            // failing run ends silently, and the using disposes the finished task.
            using (taskRebuild = Task.Factory.StartNew(() => RebuildTask(result, token), token))
            {
                try
                {
                    ProgressCompleted(this, await taskRebuild);
                }
                catch
                {
                }
            }


            // Set even after a cancelled or failed run, so GetText stops hiding NeedPos.
            isComleted = true;
        }



        private ProgressEventArgs RebuildTask(Schema result, CancellationToken token)
        {
            Model cloneModel = OptimizerBL.Copy(model);
            BinarySerializer binarySerializer = new BinarySerializer();
            Schema cloneSchema = binarySerializer.DeepCopy(result);

            // Receives the previous run's results array (null on the first run), because the new
            // array is allocated only after this call.
            OptimizerSchema optimizer = new OptimizerSchema(cloneModel, cloneSchema, token, NeedPos, results);
            results = new Schema[result.BracketCount];
            optimizer.ProgressChanged += ProgressChanged;
            // Copies each finished position from the optimizer into the shared array before
            // re-raising the event, so listeners can read results[pos] at once.
            optimizer.OptimizedToPosChanged += (s, pos) => {
                results[pos] = optimizer.Results[pos];
                OptimizedToPosChanged(s, pos);
            };

            // Example: NeedPos = 3 on a second run keeps the first run's flags; NeedPos = -1
            // starts every position as not completed.
            if (Comleted == null || NeedPos == -1)
                Comleted = new bool[result.BracketCount];

            optimizer.Rebuild(Comleted);
            return new ProgressEventArgs(optimizer.CalculationCount, optimizer.AllResultCount);
        }

        /// <summary>
        /// Gets the optimal result.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="hProfiles">The h profiles.</param>
        /// <param name="brackets">The brackets.</param>
        /// <returns>Schema.</returns>
        public Schema GetOptimalResult(Schema result, ProfileDB[] hProfiles, BracketDB[] brackets, int pos = -1)
        {
            // Starts from a copy of result and, for each position with a better stored result
            // (only pos when pos is not -1), replaces the bracket, horizontal profile and length,
            // taking the objects from the caller's catalogs by Id.
            BinarySerializer binarySerializer = new BinarySerializer();
            Schema cloneResult = binarySerializer.DeepCopy(result);

            for (int i = 0; i < result.BracketCount; i++)
            {
                if (pos != -1 && i != pos)
                    continue;

                if (results[i] == null || !HasOptimal(i, result))
                    continue;
                cloneResult.BracketsDB[i] = brackets.GetById(results[i].BracketsDB[i].Id);
                if (results[i].BeamResult.IsHProfile[i])
                    cloneResult.HProfilesDB[i] = hProfiles.GetById(results[i].HProfilesDB[i].Id);
                else
                    cloneResult.HProfilesDB[i] = null;

                cloneResult.BeamResult.LengthsHProfile[i] = results[i].BeamResult.LengthsHProfile[i];
            }
            return cloneResult;
        }

        /// <summary>
        /// Returns "..." while the position has no result, is not flagged completed, or is the
        /// NeedPos of a run still in progress; otherwise the optimal bracket, profile with length
        /// and price change, or "Ok" when the current choice already matches.
        /// </summary>
        public string GetText(int pos, Schema result)
        {
            if (results?[pos] == null)
                return "...";
            if (Comleted == null)
                return "...";

            if (pos >= Comleted.Length)
                return "...";

            if (!Comleted[pos])
                return "...";

            if (!isComleted && pos == NeedPos)
                return "...";

            if (HasOptimal(pos, result))
            {
                Schema resultPos = results[pos];
                var bracket = resultPos.BracketsDB[pos].FullName;
                if(result.Decor.PricesToPosition2 == null)
                    new Decorator().CalculatePriceToAllPosition(result);

                var commonData = result.CommonData.SystemDB;
                // When the system uses private prices and belongs to the global manufacturer, the
                // coefficient is 1 and the suffix is "руб".
                var isUsePrivatePrice = commonData.IsUsePrivatePrice && Settings.Settings<MelteRio.Settings.SettingsGlobal>.Instance.SystemManufacturer == commonData.Id;

                var priceCoef = isUsePrivatePrice ? 1.0 : commonData.PriceCoef;
                var priceSuffix = isUsePrivatePrice ? "руб" : result.CommonData.SystemDB.PriceSuffix;
                
                // Current price minus optimal price, scaled and rounded to 2 places; e.g. 150.50 -
                // 120.25 with coefficient 1 gives 30.25, shown as "↓30.25руб", while -5 shows
                // "↑5".
                double price = Math.Round((result.Decor.PricesToPosition2[pos] - resultPos.Decor.PricesToPosition2[pos]) * priceCoef, 2);
                string priceText = MathMethods.Is(price, 0) ? "0" + priceSuffix : price > 0 ? $"↓{price}{priceSuffix}" : $"↑{Math.Abs(price)}{priceSuffix}";

                if (resultPos.BeamResult.IsHProfile[pos])
                {
                    var hProfile = $"{resultPos.HProfilesDB[pos].Name}({resultPos.BeamResult.LengthsHProfile[pos]})";
                    return $"{bracket} {hProfile} {priceText}";
                }
                else return $"{bracket} {priceText}";
            }
            else if (IsOptimal(pos, result))
                return "Ok";
            else
                return "Нет";
        }

        /// <summary>
        /// Describes the stored optimum and its price change, or says the current choice is optimal
        /// or no solution exists; unlike GetText it ignores completion flags, does not round, and
        /// treats missing price arrays as 0.
        /// </summary>
        public string GetCellToolTip(int pos, Schema result)
        {
            if (results == null)
                return "";

            var toolTipText = "";
            if (HasOptimal(pos, result))
            {
                Anker anker = results[pos].Ankers[pos];

                if (results[pos].BeamResult.IsHProfile[pos])
                {
                    toolTipText = $"Оптимальное решение:\n" +
                        $"Кронштейн: {results[pos].BracketsDB[pos].Text}\n" +
                        $"Крепление {results[pos].BracketsDB[pos].AnkerTextFull(anker)}\n" +
                        $"Горизонтальный профиль: {results[pos].HProfilesDB[pos].Text}" +
                        $"\nШаг кронштейнов по горизонтали: {results[pos].BeamResult.LengthsHProfile[pos]} м.\n";
                }
                else
                {
                    toolTipText = $"Оптимальное решение:\n" +
                        $"Кронштейн: {results[pos].BracketsDB[pos].Text}\n" +
                        $"Крепление {results[pos].BracketsDB[pos].AnkerTextFull(anker)}" +
                        $".\n";
                }


                var commonData = result.CommonData.SystemDB;
                var isUsePrivatePrice = commonData.IsUsePrivatePrice && Settings.Settings<MelteRio.Settings.SettingsGlobal>.Instance.SystemManufacturer == commonData.Id;


                var priceCoef = isUsePrivatePrice ? 1.0 : commonData.PriceCoef;
                var priceSuffix = isUsePrivatePrice ? "руб" : result.CommonData.SystemDB.PriceSuffix;

                var price = ((result.Decor.PricesToPosition2?[pos] ?? 0) - (results[pos].Decor.PricesToPosition2?[pos] ?? 0)) * priceCoef;
                toolTipText += MathMethods.Is(price, 0) ? $"Цена не изменится" : (price > 0 ? $"Цена снизится на {price}{priceSuffix}" : $"Цена увеличится на {Math.Abs(price)}{priceSuffix}");
            }
            else
                toolTipText = results[pos] != null ? "Текущее решение оптимально" : "Нет ни одного решения для таких исходных данных";
            return toolTipText;
        }

        public bool HasAnyOptimal(Schema result)
        {
            if (results == null)
                return false;

            for (int i = 0; i < results.Length; i++)
                if (HasOptimal(i, result))
                    return true;

            return false;
        }
        /// <summary>
        /// True when the stored optimum differs at pos: another bracket name, or, for a
        /// horizontal-profile position where both sides have a profile, another profile name or
        /// length; e.g. same bracket with lengths 0.6 and 0.8 gives true.
        /// </summary>
        public bool HasOptimal(int pos, Schema result)
        {
            if (results == null || results[pos] == null)
                return false;

            Schema resultPos = results[pos];
            if (resultPos.BracketsDB[pos].FullName != result.BracketsDB[pos].FullName)
                return true;

            if (!resultPos.BeamResult.IsHProfile[pos])
                return false;

            if (resultPos.HProfilesDB[pos] != null && result.HProfilesDB[pos] != null)
            {
                if (resultPos.HProfilesDB[pos].Name != result.HProfilesDB[pos].Name)
                    return true;

                if (resultPos.BeamResult.LengthsHProfile[pos] != result.BeamResult.LengthsHProfile[pos])
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The current choice counts as optimal when the bracket matches and the optimum uses no
        /// horizontal profile, a profile is missing on either side, or name and length match.
        /// </summary>
        public bool IsOptimal(int pos, Schema result)
        {
            if (results == null || results[pos] == null)
                return false;

            Schema resultPos = results[pos];
            if (resultPos.BracketsDB[pos].FullName != result.BracketsDB[pos].FullName)
                return false;

            if (!resultPos.BeamResult.IsHProfile[pos])
                return true;

            if (resultPos.HProfilesDB[pos] != null && result.HProfilesDB[pos] != null)
            {
                if (resultPos.HProfilesDB[pos].Name != result.HProfilesDB[pos].Name)
                    return false;

                if (resultPos.BeamResult.LengthsHProfile[pos] != result.BeamResult.LengthsHProfile[pos])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the caller's bracket, profile and length at every other position into each stored
        /// schema, then reprices that schema's own position, so its price difference from the
        /// current schema stems from position i alone.
        /// </summary>
        public void RecalculatePrices(Schema result)
        {
            if (results == null)
                return;

            for (int i = 0; i < results.Length; i++)
            {
                for (int j = 0; j < results.Length; j++)
                {
                    if (results[i] != null && j != i)
                    {
                        results[i].BracketsDB[j] = result.BracketsDB[j];
                        if (results[i].BeamResult.IsHProfile[j])
                            results[i].HProfilesDB[j] = result.HProfilesDB[j];
                        results[i].BeamResult.LengthsHProfile[j] = result.BeamResult.LengthsHProfile[j];
                    }
                }
                new Decorator().CalculatePriceToPosition(results[i], i);
            }
        }


        /// <summary>
        /// Выполняет определяемые приложением задачи, связанные с удалением, высвобождением или сбросом неуправляемых ресурсов.
        /// </summary>
        public void Dispose()
        {
            // Cancels any running task before releasing the token source; the task itself is not
            // awaited.
            tokenSourse?.Cancel();
            tokenSourse?.Dispose();

        }
    }
}
