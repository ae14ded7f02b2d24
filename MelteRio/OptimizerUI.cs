/*
 * Displays the variants produced by an OptimizerBL as two charts, price and bracket density, each
 * with a norm-zone and an angle-zone series. The user picks which parameter's variants are
 * plotted, freezes parameters, switches display modes and clicks a point to apply a variant.
 * ReloadAsync creates the optimizer, shows the progress page and starts the calculation; Progress
 * updates the counter, and ProgressCompleted shows the result page and calls Rebuild. Rebuild
 * redraws everything in a fixed order from shared flags (rebuildOption, isDiff, isZero, isNorm,
 * isAngle, isBars). It needs optimizer and the series cached by Init, so the first ReloadAsync
 * must come before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MelteRio.BL.Model;
using MelteRio.UI;
using MelteRio.Properties;
using MelteRio.Controls;

namespace MelteRio
{
    /// <summary>
    /// Оптимизация параметров системы
    /// </summary>
    public partial class OptimizerUI : UserControl, IOptimizerUI
    {
        /// <summary>
        /// Set after the first ReloadAsync has run Init, so the series caching and the
        /// CheckedChanged wiring happen only once.
        /// </summary>
        bool isLoaded;
        /// <summary>
        /// True while Rebuild runs. RebuildFrozen checks it so that the Checked changes made by
        /// SetColor during a redraw do not start another recalculation.
        /// </summary>
        bool updating;
        /// <summary>
        /// Current calculation engine. It is disposed and replaced on every ReloadAsync, and
        /// Rebuild reads its variant lists, Current, PriceSuffix and ProgressValue.
        /// </summary>
        OptimizerBL optimizer;
        /// <summary>
        ///  Показывать ли относительные значения
        /// </summary>
        bool isDiff = false;
        /// <summary>
        /// Начинать ли графики с 0
        /// </summary>
        bool isZero = false;
        /// <summary>
        /// Нужно ли отображать график плотности кронштейнов
        /// </summary>
        bool isBracketDensity = true;
        /// <summary>
        /// Модель данных
        /// </summary>
        Model _model;
        /// <summary>
        /// Заголовок оси Х
        /// </summary>
        string axisTitle = "";
        /// <summary>
        /// Заголовок графика 
        /// </summary>
        string title = "";
        /// <summary>
        /// Variant list for the parameter chosen by rebuildOption, set by PrebuildOption. Point i
        /// of every series, custom label i and the hit index in Chart_MouseMove all refer to
        /// results[i].
        /// </summary>
        List<OptimizeResult> results;
        /// <summary>
        /// Вызывается при нажатии на точку графика
        /// </summary>
        Action<string> doOnClickPoint;
        /// <summary>
        /// Выбранное значения (tooltip точки) 
        /// </summary>
        string pointValue = null;
        /// <summary>
        /// Показывать ли рядовую зону на графиках
        /// </summary>
        bool isNorm = true;
        /// <summary>
        /// Показывать ли угловую зону на графиках
        /// </summary>
        bool isAngle = true;
        /// <summary>
        /// Without an angle zone, the norm zone is shown whatever isNorm holds, so at least one
        /// series is always drawn.
        /// </summary>
        bool IsNorm => isNorm || !CanAngle;
        
        /// <summary>
        /// The zone wording is added to series names and tooltips only when an angle zone exists;
        /// otherwise this is empty and names carry no zone text.
        /// </summary>
        string NormText => CanAngle ? " в рядовой зоне" : "";

        /// <summary>
        /// The angle zone is shown only when the user asked for it and the model has one.
        /// </summary>
        bool IsAngle => isAngle && CanAngle;
        /// <summary>
        /// False when _model is null or when its wind data reports no angle zone.
        /// </summary>
        bool CanAngle => _model?.CommonData.WindData.HasAngleZone == true;

        /// <summary>
        /// цвет выделенных элементов
        /// </summary>
        readonly Color selectedColor = Color.FromArgb(0, 153, 255);
        /// <summary>
        /// Варианты для графиков которые можно построить
        /// </summary>
        OptimizerOptions rebuildOption = OptimizerOptions.All;
        /// <summary>
        /// Series taken from the designer charts in Init. They are kept in fields because
        /// RebuildNormAndAngle removes them from the charts and adds them back on every redraw.
        /// </summary>
        Series priceNormSeries;
        Series priceAngleSeries;
        Series bracketNormSeries;
        Series bracketAngleSeries;

        /// <summary>
        /// Варианты графиков которые отображать в виде диаграм (или в виде графика/точек)
        /// </summary>
        readonly Dictionary<OptimizerOptions, bool> isBars = new Dictionary<OptimizerOptions, bool>()
        {
            { OptimizerOptions.All, true},
            { OptimizerOptions.VProfiles, false},
            { OptimizerOptions.StepsVProfile, false},
            { OptimizerOptions.HProfiles1, false },
            { OptimizerOptions.HProfiles2, false },
            { OptimizerOptions.Heights, false },
            { OptimizerOptions.LengthsVProfiles, false },
            { OptimizerOptions.Brackets1, false },
            { OptimizerOptions.StepsHBrackets1, false },
            { OptimizerOptions.Brackets2, false },
            { OptimizerOptions.StepsHBrackets2, false }
        };

        /// <summary>
        /// Exceptions from InitializeComponent are reported through MessageService instead of
        /// escaping the constructor.
        /// </summary>
        public OptimizerUI()
        {
            try
            {
                InitializeComponent();
            } 
            catch (Exception ex)
            {
                MessageService.Error(ex, true);
            }
        }

        /// <summary>
        /// Предворительная настройка компонентов перед первым использованием
        /// </summary>
        private void Init()
        {
            ///Загружаем шаблонные моделли графиков
            priceNormSeries = grPrice.Series[0];
            // Index 0 is the norm series and index 1 the angle series, matching the order in which
            // the designer adds them to each chart.
            priceAngleSeries = grPrice.Series[1];
            bracketNormSeries = grBrackets.Series[0];
            bracketAngleSeries = grBrackets.Series[1];

            // Clears the designer's sample points and applies the chart style for the default
            // option, All, before any data arrives.
            PrebuildSeries();

            #region RebuildFrozen Buttons
            // Each parameter button's CheckedChanged freezes or releases its option. These
            // handlers also fire when SetColor sets Checked, and the updating flag stops them
            // then.
            btVProfiles.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.VProfiles);
            btStepsVProfile.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.StepsVProfile);
            btHProfiles1.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.HProfiles1);
            btHProfiles2.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.HProfiles2);
            btHeights.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.Heights);
            btLengthsVProfiles.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.LengthsVProfiles);
            btBrackets1.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.Brackets1);
            btStepsHBrackets1.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.StepsHBrackets1);
            btBrackets2.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.Brackets2);
            btStepsHBrackets2.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.StepsHBrackets2);
            #endregion
            // Starts the progress animation on a thread-pool task, so Init does not wait for it.
            Task.Factory.StartNew(progressBar.Activate);
        }

        /// <summary>
        /// Варианты для графиков которые доступны
        /// </summary>
        public OptimizerOptions WorkOptions { get; set; }
        /// <summary>
        /// варианты для графиков которые нужно обработать (влияют только на добавленные)
        /// </summary>
        public OptimizerOptions FrozenOptions { get; set; }
        /// <summary>
        /// When true, RebuildButtons gives btBrackets2 and btStepsHBrackets2 the weight-bracket
        /// images instead of the wind-bracket ones.
        /// </summary>
        public bool IsAllWeight { get; set; }
        /// <summary>
        /// Texts supplied by the caller for parameters whose wording varies. Each *Title completes
        /// a chart title; each *AxisTitle becomes the X-axis title, the tooltip prefix and the
        /// button tooltip.
        /// </summary>
        public string HProfiles1Title { get; set; }
        public string HProfiles1AxisTitle { get; set; }
        public string HProfiles1ShortAxisTitle { get; set; }
        public string HProfiles2Title { get; set; }
        public string HProfiles2AxisTitle { get; set; }
        public string HProfiles2ShortAxisTitle { get; set; }
        public string Brackets1Title { get; set; }
        public string Brackets1AxisTitle { get; set; }
        public string Brackets1ShortAxisTitle { get; set; }
        public string StepHBrackets1Title { get; set; }
        public string StepHBrackets1AxisTitle { get; set; }
        public string StepHBrackets1ShortAxisTitle { get; set; }
        public string Brackets2Title { get; set; }
        public string Brackets2AxisTitle { get; set; }
        public string Brackets2ShortAxisTitle { get; set; }
        public string StepHBrackets2Title { get; set; }
        public string StepHBrackets2AxisTitle { get; set; }
        public string StepHBrackets2ShortAxisTitle { get; set; }

        /// <summary>
        /// Запуск пересчета в отдельном потоке
        /// </summary>
        /// <param name="model">Текущая модель расчета</param>
        /// <param name="workOptions">Возможные варианты для графиков</param>
        public async void ReloadAsync(Model model, OptimizerOptions workOptions)
        {
            // Init runs only on the first call, so its handlers are attached once.
            if (!isLoaded)
            {
                Init();
                isLoaded = true;
            }

            _model = model;
            WorkOptions = workOptions;

            // Shows the spinner page until ProgressCompleted brings back the result page.
            ppcMain.SelectedPanel = pnProgress;
            // The previous engine is disposed before a new one, bound to this control and the new
            // model, replaces it.
            optimizer?.Dispose();
            optimizer = new OptimizerBL(this, _model);
            optimizer.Progress += Progress;
            optimizer.ProgressCompleted += ProgressCompleted;
            // Rebuild starts the calculation and returns its task. A task that is already canceled
            // is not awaited, so no TaskCanceledException is raised from this async void method.
            var task = optimizer.Rebuild();
            if (!task.IsCanceled)
            {
                await task;
            }
        }
        /// <summary>
        /// Moves the counter update onto the UI thread with Invoke. Any exception raised here is
        /// discarded.
        /// </summary>
        private void Progress(object sender, EventArgs e)
        {
            try
            {
                this.Invoke((Action)delegate
                {
                    progressBar.Text = $"Обработано схем: {optimizer.ProgressValue:N0}";
                });
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs when the calculation finishes. On the UI thread it shows the result page and draws
        /// the charts; exceptions are discarded, as in Progress.
        /// </summary>
        private void ProgressCompleted(object sender, EventArgs e)
        {
            try
            {
                this.Invoke((Action)delegate
                {
                    ppcMain.SelectedPanel = pnResult;
                    Rebuild();
                });
            }
            catch (Exception) { }

        }

        #region Rebuild Eventhandlers
        /// <summary>
        /// Each handler below selects which parameter's variants are plotted and redraws. They only
        /// change rebuildOption; they do not recalculate.
        /// </summary>
        private void RebuildAll(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.All;
            Rebuild();
        }

        private void RebuildVProfile(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.VProfiles;
            Rebuild();
        }
        private void RebuildStepsVProfile(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.StepsVProfile;
            Rebuild();
        }
        private void RebuildHProfiles1(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.HProfiles1;
            Rebuild();
        }
        private void RebuildHProfiles2(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.HProfiles2;
            Rebuild();
        }
        private void RebuildHeights(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.Heights;
            Rebuild();
        }
        private void RebuildLengthsVProfiles(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.LengthsVProfiles;
            Rebuild();
        }
        private void RebuildBrackets1(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.Brackets1;
            Rebuild();
        }
        private void RebuildStepsHBrackets1(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.StepsHBrackets1;
            Rebuild();
        }
        private void RebuildBrackets2(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.Brackets2;
            Rebuild();
        }
        private void RebuildStepsHBrackets2(object sender, EventArgs e)
        {
            rebuildOption = OptimizerOptions.StepsHBrackets2;
            Rebuild();
        }
        #endregion

        #region Rebuild methods

        /// <summary>
        /// Замороженные параметры при пересчете кнопками выше
        /// </summary>
        /// <param name="sender">Кнопка <see cref="Controls.FButton.FButton"/></param>
        /// <param name="option">Связанный с кнопкой параметр</param>
        private void RebuildFrozen(object sender, OptimizerOptions option)
        {
            // Ignores the Checked changes made by SetColor inside Rebuild.
            if (updating)
                return;

            // A checked button means the parameter is varied, so its flag is removed from
            // FrozenOptions; unchecking freezes it. SetColor uses the inverse mapping, Checked
            // equals not frozen.
            if (((CheckBox)sender).Checked)
            {
                FrozenOptions &= ~option;
            }
            else
            {
                FrozenOptions |= option;
            }

            // The optimizer recomputes its variant lists with the new FrozenOptions before the
            // charts are redrawn.
            optimizer.RebuildAll();
            Rebuild();
        }

        /// <summary>
        /// Перерисовка графиков в зависимости от текущего rebuildOption
        /// </summary>
        private void Rebuild()
        {
            // Set first so that the Checked updates in RebuildButtons do not call RebuildFrozen.
            // The finally block resets it even when drawing fails.
            updating = true;

            try
            {

                // The density chart sits in row 1 of pnGraphs. Hiding it collapses that row to 0
                // pixels, so the price chart takes the freed space.
                if (isBracketDensity)
                {
                    pnGraphs.RowStyles[1].SizeType = SizeType.Percent;
                    pnGraphs.RowStyles[1].Height = 50;
                }
                else
                {
                    pnGraphs.RowStyles[1].SizeType = SizeType.Absolute;
                    pnGraphs.RowStyles[1].Height = 0;
                }

                // Order matters. PrebuildOption sets results, axisTitle and title, which the later
                // steps read, and RebuildTitles clears the custom labels before new ones are added
                // below.
                PrebuildOption();
                PrebuildSeries();
                RebuildTitles();

                OptimizeResult current = optimizer.Current;

                // In difference mode each value is shifted by the current variant's value, so the
                // current variant plots at 0. For example, PriceNorm 450 with a current 500 plots
                // as -50. Absolute mode subtracts 0.
                double[] values = results.Select(o => o.PriceNorm - (isDiff ? current.PriceNorm : 0)).ToArray();
                double[] valuesAngle = results.Select(o => o.PriceAngle - (isDiff ? current.PriceAngle : 0)).ToArray();
                double[] valuesBracket = results.Select(o => o.BracketDensityNorm - (isDiff ? current.BracketDensityNorm : 0)).ToArray();
                double[] valuesBracketAngle = results.Select(o => o.BracketDensityAngle - (isDiff ? current.BracketDensityAngle : 0)).ToArray();


                for (int i = 0; i < results.Count; i++)
                {
                    // CustomLabels.Add(from, to, text) with from (i+1)*2 and to 0 centres the text
                    // at i+1, which is where the chart draws point i. For i = 0 the span is 0 to
                    // 2, with midpoint 1.
                    var customLablePrice = grPrice.ChartAreas[0].AxisX.CustomLabels.Add((i + 1) * 2, 0, results[i].Name);
                    var customLableBracket = grBrackets.ChartAreas[0].AxisX.CustomLabels.Add((i + 1) * 2, 0, results[i].Name);
                    customLablePrice.ForeColor = results[i].IsCurrent ? Color.FromArgb(0, 193, 255) : Color.Gainsboro;
                    customLablePrice.GridTicks = GridTickTypes.Gridline;
                    customLableBracket.ForeColor = results[i].IsCurrent ? Color.FromArgb(0, 193, 255) : Color.Gainsboro;
                    customLableBracket.GridTicks = GridTickTypes.Gridline;
                }

                string priceTitle = isDiff ? "Возможное изменение цены" : "Минимальная цена";
                string bracketDensityTitle = isDiff ? "Возможное изменение плотности кронштейнов" : "Минимальная плотность кронштейнов";

                for (int i = 0; i < results.Count; i++)
                {
                    // In All mode the point tooltip uses the variant's ToolTip text; otherwise it
                    // uses its Name.
                    string str = rebuildOption == OptimizerOptions.All ? results[i].ToolTip : results[i].Name;
                    var pricePoint = priceNormSeries.Points.Add(values[i]);
                    // A negative raw value marks a variant with no result in that zone, and the
                    // point is drawn empty. The test uses the raw value, not the shifted one, so
                    // negative differences still show.
                    pricePoint.IsEmpty = results[i].PriceNorm < 0;
                    pricePoint.ToolTip = $"{axisTitle}: {str}\n{priceTitle}{NormText}: {values[i]}{optimizer.PriceSuffix}";


                    var priceAnglePoint = priceAngleSeries.Points.Add(valuesAngle[i]);
                    priceAnglePoint.IsEmpty = results[i].PriceAngle < 0;
                    priceAnglePoint.ToolTip = $"{axisTitle}: {str}\n{priceTitle} в угловой зоне: {valuesAngle[i]}{optimizer.PriceSuffix}";


                    var bracketPoint = bracketNormSeries.Points.Add(valuesBracket[i]);
                    bracketPoint.IsEmpty = results[i].BracketDensityNorm < 0;
                    bracketPoint.ToolTip = $"{axisTitle}: {str}\n{bracketDensityTitle}{NormText}: {valuesBracket[i]}шт/м2";

                    var bracketAnglePoint = bracketAngleSeries.Points.Add(valuesBracketAngle[i]);
                    bracketAnglePoint.IsEmpty = results[i].BracketDensityAngle < 0;
                    bracketAnglePoint.ToolTip = $"{axisTitle}: {str}\n{bracketDensityTitle}  в угловой зоне: {valuesBracketAngle[i]}шт/м2";

                    // The current variant is highlighted only for a single parameter in absolute
                    // mode.
                    if (rebuildOption != OptimizerOptions.All && !isDiff)
                    {
                        bool isCurrent = results[i].IsCurrent;
                        // In column mode, non-current variants are greyed and the current one
                        // keeps the series colour. In line mode, only the current variant's marker
                        // is recoloured.
                        if (isBars[rebuildOption])
                        {
                            pricePoint.Color = !isCurrent ? Color.FromArgb(240, 240, 240) : priceNormSeries.Color;
                            priceAnglePoint.Color = !isCurrent ? Color.FromArgb(100, 100, 100) : priceAngleSeries.Color;
                            bracketPoint.Color = !isCurrent ? Color.FromArgb(240, 240, 240) : bracketNormSeries.Color;
                            bracketAnglePoint.Color = !isCurrent ? Color.FromArgb(100, 100, 100) : bracketAngleSeries.Color;
                        }
                        else
                        {
                            pricePoint.MarkerColor = isCurrent ? Color.FromArgb(0, 193, 255) : priceNormSeries.Color;
                            priceAnglePoint.MarkerColor = isCurrent ? Color.FromArgb(0, 193, 255) : priceAngleSeries.Color;
                            bracketPoint.MarkerColor = isCurrent ? Color.FromArgb(255, 255, 255) : bracketNormSeries.Color;
                            bracketAnglePoint.MarkerColor = isCurrent ? Color.FromArgb(255, 255, 255) : bracketAngleSeries.Color;
                        }
                    }
                }

                // RebuildStripLines must run before RebuildMinMax, which reads the horizontal
                // strip lines it creates.
                RebuildNormAndAngle();
                RebuildStripLines();
                RebuildCurrents();
                RebuildButtons();
                RebuildMinMax();
                lbAllShemaCount.Text = $"Обработано схем: {optimizer.ProgressValue:N0}";
            }
            catch (Exception ex)
            {
                // Errors that occur after the control is disposed are not reported.
                if (!IsDisposed)
                {
                    MessageService.Error(ex, true);
                }
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Получение типа графика (что изменяем и какие данные отображаем)
        /// </summary>
        private void PrebuildOption()
        {
            // Chooses the X-axis title, the chart-title fragment, the variant list from the
            // optimizer and the callback that runs when a point is clicked.
            switch (rebuildOption)
            {
                case OptimizerOptions.All:
                    axisTitle = "Изменяемый параметр";
                    title = "всех параметров";
                    results = optimizer.All;
                    doOnClickPoint = AllChange;
                    break;

                case OptimizerOptions.VProfiles:
                    axisTitle = "Марка вертикального профиля";
                    title = "марки вертикального профиля";
                    results = optimizer.VProfiles;
                    doOnClickPoint = VProfileChange;
                    break;

                case OptimizerOptions.StepsVProfile:
                    axisTitle = "Шаг вертикального профиля, м";
                    title = "шага вертикального профиля";
                    results = optimizer.StepsVProfile;
                    doOnClickPoint = StepVProfileChange;
                    break;

                case OptimizerOptions.HProfiles1:
                    axisTitle = HProfiles1AxisTitle;
                    title = HProfiles1Title;
                    results = optimizer.HProfiles1;
                    doOnClickPoint = HProfile1Change;
                    break;

                case OptimizerOptions.HProfiles2:
                    axisTitle = HProfiles2AxisTitle;
                    title = HProfiles2Title;
                    results = optimizer.HProfiles2;
                    doOnClickPoint = HProfile2Change;
                    break;

                case OptimizerOptions.Heights:
                    axisTitle = "Высота применения, м";
                    title = "высоты применения";
                    results = optimizer.Heights;
                    doOnClickPoint = HeightsChange;
                    break;

                case OptimizerOptions.LengthsVProfiles:
                    axisTitle = "Длина вертикального профиля, м";
                    title = "длины вертикального профиля";
                    results = optimizer.LengthsVProfiles;
                    doOnClickPoint = LengthsVProfilesChange;
                    break;

                case OptimizerOptions.Brackets1:
                    axisTitle = Brackets1AxisTitle;
                    title = Brackets1Title;
                    results = optimizer.Brackets1;
                    doOnClickPoint = Brackets1Change;
                    break;

                case OptimizerOptions.StepsHBrackets1:
                    axisTitle = StepHBrackets1AxisTitle;
                    title = StepHBrackets1Title;
                    results = optimizer.StepsHBrackets1;
                    doOnClickPoint = StepsHBrackets1Change;
                    break;

                case OptimizerOptions.Brackets2:
                    axisTitle = Brackets2AxisTitle;
                    title = Brackets2Title;
                    results = optimizer.Brackets2;
                    doOnClickPoint = Brackets2Change;
                    break;

                case OptimizerOptions.StepsHBrackets2:
                    axisTitle = StepHBrackets2AxisTitle;
                    title = StepHBrackets2Title;
                    results = optimizer.StepsHBrackets2;
                    doOnClickPoint = StepsHBrackets2Change;
                    break;

                // Any other value, including a combination of flags, throws here, and Rebuild
                // reports it through MessageService.
                default:
                    throw new ArgumentException(nameof(rebuildOption));
            }
        }

        /// <summary>
        /// Callbacks set by the owner. Chart_Click calls the one chosen by PrebuildOption with the
        /// clicked variant's Id, then recalculates through ReloadAsync.
        /// </summary>
        public Action<string> VProfileChange;
        public Action<string> StepVProfileChange;
        public Action<string> HProfile1Change;
        public Action<string> HProfile2Change;
        public Action<string> HeightsChange;
        public Action<string> LengthsVProfilesChange;
        public Action<string> Brackets1Change;
        public Action<string> StepsHBrackets1Change;
        public Action<string> Brackets2Change;
        public Action<string> StepsHBrackets2Change;

        /// <summary>
        /// Подготовка графиков
        /// </summary>
        private void PrebuildSeries()
        {
            // Removes the previous points, including the designer's sample points on the first
            // call.
            priceNormSeries.Points.Clear();
            priceAngleSeries.Points.Clear();
            bracketNormSeries.Points.Clear();
            bracketAngleSeries.Points.Clear();

            // The style is decided per rebuildOption: column charts without markers in bar mode,
            // line charts with square markers otherwise.
            priceNormSeries.ChartType = priceAngleSeries.ChartType = bracketNormSeries.ChartType = bracketAngleSeries.ChartType = isBars[rebuildOption] ? SeriesChartType.Column : SeriesChartType.Line;
            priceNormSeries.MarkerStyle = priceAngleSeries.MarkerStyle = bracketNormSeries.MarkerStyle = bracketAngleSeries.MarkerStyle = isBars[rebuildOption] ? MarkerStyle.None : MarkerStyle.Square;

            // isZero makes both value axes include zero, and RebuildMinMax also uses it to set an
            // explicit lower bound of 0.
            grPrice.ChartAreas[0].AxisY.IsStartedFromZero = grBrackets.ChartAreas[0].AxisY.IsStartedFromZero = isZero;
            priceNormSeries.Name = $"Цена{NormText}";
            bracketNormSeries.Name = $"Плотность кронштейнов{NormText}";
        }

        /// <summary>
        /// Обновление заголовка
        /// </summary>
        private void RebuildTitles()
        {
            string priceLabel = isDiff ? "Изменение цены системы" : "Цена системы";
            // The axis title always carries the price suffix; only the chart title switches
            // between absolute and difference wording.
            grPrice.ChartAreas[0].AxisY.Title = $"Цена системы, {optimizer.PriceSuffix}";
            grPrice.Titles[0].Text = $"{priceLabel} в зависимости от {title}";

            string bracketDensityLabel = isDiff ? "Изменение плотности кронштейнов" : "Плотность кронштейнов";
            grBrackets.ChartAreas[0].AxisY.Title = "Плотность кронштейнов, шт/м2";
            grBrackets.Titles[0].Text = $"{bracketDensityLabel} в зависимости от {title}";

            grPrice.ChartAreas[0].AxisX.Title = grBrackets.ChartAreas[0].AxisX.Title = axisTitle;
            // Clears the previous labels; Rebuild then adds one label per current result.
            grPrice.ChartAreas[0].AxisX.CustomLabels.Clear();
            grBrackets.ChartAreas[0].AxisX.CustomLabels.Clear();
        }

        /// <summary>
        /// Обновление горизонтальных линий (текущие параметры в рядовой и угловой зоне)
        /// </summary>
        private void RebuildStripLines()
        {
            // Horizontal reference lines are rebuilt from scratch on each redraw, which also
            // replaces the ones created by the designer.
            grPrice.ChartAreas[0].AxisY.StripLines.Clear();
            grBrackets.ChartAreas[0].AxisY.StripLines.Clear();
            // Lines are solid in bar mode and dotted in line mode.
            var dashStyle = (isBars[rebuildOption] ? ChartDashStyle.Solid : ChartDashStyle.Dot);
            // In difference mode the current variant sits at 0, so a single baseline at 0 replaces
            // the per-zone lines.
            if (isDiff)
            {
                StripLine blackPriceLine = new StripLine
                {
                    BorderWidth = 1,
                    BorderColor = Color.FromArgb(200, 255, 255, 255),
                    BorderDashStyle = dashStyle,
                    IntervalOffset = 0
                };
                grPrice.ChartAreas[0].AxisY.StripLines.Add(blackPriceLine);

                StripLine blackBracketLine = new StripLine
                {
                    BorderWidth = 1,
                    BorderColor = Color.FromArgb(200, 255, 255, 255),
                    BorderDashStyle = dashStyle,
                    IntervalOffset = 0
                };
                grBrackets.ChartAreas[0].AxisY.StripLines.Add(blackBracketLine);
            }
            else
            {
                // In absolute mode, one line per visible zone is drawn at the current variant's
                // value, with a tooltip giving that value.
                OptimizeResult current = optimizer.Current;
                if (IsNorm)
                {
                    StripLine orangePriceLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = Color.FromArgb(200, 255, 165, 0),
                        BorderDashStyle = dashStyle,
                        IntervalOffset = current.PriceNorm,
                        ToolTip = $"Текущая цена{NormText} {current.PriceNorm}{optimizer.PriceSuffix}"
                    };
                    grPrice.ChartAreas[0].AxisY.StripLines.Add(orangePriceLine);

                    StripLine orangeBracketLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = Color.FromArgb(200, 0, 153, 255),
                        BorderDashStyle = dashStyle,
                        IntervalOffset = current.BracketDensityNorm,
                        ToolTip = $"Текущая плотность кронштейнов{NormText} {current.BracketDensityNorm} шт/м2"
                    };
                    grBrackets.ChartAreas[0].AxisY.StripLines.Add(orangeBracketLine);
                }
                if (IsAngle)
                {
                    StripLine purplePriceLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = Color.FromArgb(200, 214, 0, 123),
                        BorderDashStyle = dashStyle,
                        IntervalOffset = current.PriceAngle,
                        ToolTip = $"Текущая цена в угловой зоне {current.PriceAngle}{optimizer.PriceSuffix}"
                    };
                    grPrice.ChartAreas[0].AxisY.StripLines.Add(purplePriceLine);

                    StripLine purpleBracketLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = Color.FromArgb(200, 114, 188, 121),
                        BorderDashStyle = dashStyle,
                        IntervalOffset = current.BracketDensityAngle,
                        ToolTip = $"Текущая плотность кронштейнов в угловой зоне {current.BracketDensityAngle} шт/м2"
                    };
                    grBrackets.ChartAreas[0].AxisY.StripLines.Add(purpleBracketLine);
                }
            }

        }

        /// <summary>
        /// Задание минимальных и максимальных значений графиков
        /// </summary>
        private void RebuildMinMax()
        {
            // In difference mode both axes scale automatically, which NaN bounds request.
            if (isDiff)
            {
                grPrice.ChartAreas[0].AxisY.Minimum = double.NaN;
                grPrice.ChartAreas[0].AxisY.Maximum = double.NaN;
                grBrackets.ChartAreas[0].AxisY.Minimum = double.NaN;
                grBrackets.ChartAreas[0].AxisY.Maximum = double.NaN;
                return;
            }

            // A value of 0 means "not found yet". Only positive values take part, so missing
            // (negative) or zero results do not pull the range down.
            double priceMin = 0;
            double priceMax = 0;
            double bracketMin = 0;
            double bracketMax = 0;
            // Поиск минимума и максимума значений
            if (IsNorm)
            {
                foreach (var result in results)
                {
                    if(result.PriceNorm > 0)
                    {
                        // The first positive value becomes the minimum directly; otherwise the
                        // starting 0 would always stay the minimum.
                        if (priceMin <= 0)
                            priceMin = result.PriceNorm;
                        else
                            priceMin = Math.Min(priceMin, result.PriceNorm);
                        priceMax = Math.Max(priceMax, result.PriceNorm);
                    }
                    if (result.BracketDensityNorm > 0)
                    {
                        if (bracketMin <= 0)
                            bracketMin = result.BracketDensityNorm;
                        else
                            bracketMin = Math.Min(bracketMin, result.BracketDensityNorm);
                        bracketMax = Math.Max(bracketMax, result.BracketDensityNorm);
                    }
                }
            }
            // The angle zone widens the same range, so with both zones shown a single range covers
            // both series.
            if (IsAngle)
            {
                foreach (var result in results)
                {
                    if(result.PriceAngle > 0)
                    {
                        if (priceMin <= 0)
                            priceMin = result.PriceAngle;
                        else
                            priceMin = Math.Min(priceMin, result.PriceAngle);
                        priceMax = Math.Max(priceMax, result.PriceAngle);
                    }
                    if (result.BracketDensityAngle > 0)
                    {

                        if (bracketMin <= 0)
                            bracketMin = result.BracketDensityAngle;
                        else
                            bracketMin = Math.Min(bracketMin, result.BracketDensityAngle);
                        bracketMax = Math.Max(bracketMax, result.BracketDensityAngle);
                    }
                }
            }

            // With isZero the lower bound is 0. If no positive value was found, both bounds stay
            // 0, and the maximum is raised to at least the minimum.
            priceMin = isZero ? 0 : priceMin;
            bracketMin = isZero ? 0 : bracketMin;

            if (priceMax < priceMin)
                priceMax = priceMin;
            if (bracketMax < bracketMin)
                bracketMax = bracketMin;



            // Проверка, выходят ли текущие значения за границы значений вариантов
            var isPriceValid = false;
            var isBracketValid = false;
            // Explicit bounds are used only if some current-value line lies outside the range or
            // within 5% of its edges; otherwise the chart chooses its own. For the range 450 to
            // 500, a line at 474 falls between 472.5 and 476.19 and does not count.
            double offset = 1.05; //запас

            //проверка текущих цен
            foreach (StripLine stripLine in grPrice.ChartAreas[0].AxisY.StripLines)
            {
                // Lines at 0 or below, such as a missing current value, are skipped.
                if (stripLine.IntervalOffset <= 0) continue;
                if (stripLine.IntervalOffset < priceMin * offset)
                {
                    isPriceValid = true;
                    continue;
                }

                if (stripLine.IntervalOffset > priceMax / offset)
                {
                    isPriceValid = true;
                    continue;
                }
            }
            //проверка текущих количеств
            foreach (StripLine stripLine in grBrackets.ChartAreas[0].AxisY.StripLines)
            {
                if (stripLine.IntervalOffset <= 0) continue;
                if (stripLine.IntervalOffset < bracketMin * offset)
                {
                    isBracketValid = true;
                    continue;
                }

                if (stripLine.IntervalOffset > bracketMax / offset)
                {
                    isBracketValid = true;
                    continue;
                }
            }

            // These are the lowest and highest current values among the shown zones; with one
            // zone, both are that zone's value. They widen the range so the current lines stay on
            // screen.
            var pricNormBuff = IsNorm && IsAngle ? Math.Min(optimizer.Current.PriceNorm, optimizer.Current.PriceAngle) : IsNorm ? optimizer.Current.PriceNorm : optimizer.Current.PriceAngle;
            var priceAngleBuff = IsNorm && IsAngle ? Math.Max(optimizer.Current.PriceNorm, optimizer.Current.PriceAngle) : IsNorm ? optimizer.Current.PriceNorm : optimizer.Current.PriceAngle;
            var bracNormBuff = IsNorm && IsAngle ? Math.Min(optimizer.Current.BracketDensityNorm, optimizer.Current.BracketDensityAngle) : IsNorm ? optimizer.Current.BracketDensityNorm : optimizer.Current.BracketDensityAngle;
            var bracAngleBuff = IsNorm && IsAngle ? Math.Max(optimizer.Current.BracketDensityNorm, optimizer.Current.BracketDensityAngle) : IsNorm ? optimizer.Current.BracketDensityNorm : optimizer.Current.BracketDensityAngle;

            // Non-positive current values leave the range unchanged.
            if (pricNormBuff > 0)
            {
                priceMin = Math.Min(pricNormBuff, priceMin);
            }
            if(priceAngleBuff > 0)
            {
                priceMax = Math.Max(priceAngleBuff, priceMax);
            }
            if(bracNormBuff > 0)
            {
                bracketMin = Math.Min(bracketMin, bracNormBuff);
            }
            
            if(bracAngleBuff > 0)
            {
                bracketMax = Math.Max(bracketMax, bracAngleBuff);
            }

            //Добавление разумного запаса границ (просто для красоты)
            var priceDif = priceMax - priceMin;
            // The price margin is 10 on each side when the spread is under 10, otherwise 10% of
            // the spread. Bounds are rounded to whole units and the minimum never goes below 0;
            // for example, 450 to 500 becomes 445 to 505.
            if (priceDif < 10)
            {
                priceMin = isZero ? 0 : Math.Max(Math.Round(priceMin - 10, 0), 0);
                priceMax = Math.Round(priceMax + 10, 0);
            }
            else
            {
                priceMin = isZero ? 0 : Math.Max(Math.Round(priceMin - priceDif * 0.1, 0), 0);
                priceMax = Math.Round(priceMax + priceDif * 0.1, 0);
            }

            // The density margin is 0.5 when the spread is under 1, otherwise 10% of the spread,
            // rounded to one decimal and not below 0. For example, 2.0 to 2.4 becomes 1.5 to 2.9.
            var bracketDif = Math.Max(bracketMax - bracketMin, 0);
            if (bracketDif < 1)
            {
                bracketMin = isZero ? 0 : Math.Max(Math.Round(bracketMin - 0.5, 1), 0);
                bracketMax = Math.Round(bracketMax + 0.5, 1);
            }
            else
            {
                bracketMin = isZero ? 0 : Math.Max(Math.Round(bracketMin - bracketDif * 0.1, 1), 0);
                bracketMax = Math.Round(bracketMax + bracketDif * 0.1, 1);
            }

            // NaN leaves the axis on automatic scaling.
            grPrice.ChartAreas[0].AxisY.Minimum = isPriceValid ? priceMin : double.NaN;
            grPrice.ChartAreas[0].AxisY.Maximum = isPriceValid ? priceMax : double.NaN;
            grBrackets.ChartAreas[0].AxisY.Minimum = isBracketValid ? bracketMin : double.NaN;
            grBrackets.ChartAreas[0].AxisY.Maximum = isBracketValid ? bracketMax : double.NaN;
        }

        /// <summary>
        /// Обновление вертикальных линий (текущий вариант)
        /// </summary>
        private void RebuildCurrents()
        {
            grPrice.ChartAreas[0].AxisX.StripLines.Clear();
            grBrackets.ChartAreas[0].AxisX.StripLines.Clear();

            // A vertical line at X = i+1, the same position as point i and its custom label, marks
            // every variant flagged IsCurrent.
            for (int i = 0; i < results.Count; i++)
            {
                if (results[i].IsCurrent)
                {
                    StripLine purpleLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = selectedColor,
                        IntervalOffset = i + 1,
                    };
                    grPrice.ChartAreas[0].AxisX.StripLines.Add(purpleLine);

                    
                    StripLine voletLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = selectedColor,
                        IntervalOffset = i + 1,
                    };
                    grBrackets.ChartAreas[0].AxisX.StripLines.Add(voletLine);
                }
            }
        }

        /// <summary>
        /// Заполнение графиков рядовой/угловой зоной
        /// </summary>
        private void RebuildNormAndAngle()
        {
            // Series are removed and re-added rather than hidden; the cached fields keep them
            // between redraws. The add order puts the norm series before the angle series.
            grPrice.Series.Clear();
            grBrackets.Series.Clear();

            if (IsNorm)
            {
                grPrice.Series.Add(priceNormSeries);
                grBrackets.Series.Add(bracketNormSeries);
            }
            if (IsAngle)
            {
                grPrice.Series.Add(priceAngleSeries);
                grBrackets.Series.Add(bracketAngleSeries);
            }
        }
       

        /// <summary>
        /// Обновление состояния кнопок (в зависимости от заполнения внешней среды, состояния отблогированных кнопок и т.п.)
        /// </summary>
        private void RebuildButtons()
        {
            // Only these five buttons depend on WorkOptions; the other parameter buttons stay
            // visible.
            btHProfiles1.Visible = WorkOptions.HasFlag(OptimizerOptions.HProfiles1);
            btHProfiles2.Visible = WorkOptions.HasFlag(OptimizerOptions.HProfiles2);
            
            btStepsHBrackets1.Visible = WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets1);
            btBrackets2.Visible = WorkOptions.HasFlag(OptimizerOptions.Brackets2);
            btStepsHBrackets2.Visible = WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets2);

            ttip.SetToolTip(btHProfiles1, HProfiles1AxisTitle);
            ttip.SetToolTip(btHProfiles2, HProfiles2AxisTitle);
            ttip.SetToolTip(btBrackets1, Brackets1AxisTitle);
            ttip.SetToolTip(btStepsHBrackets1, StepHBrackets1AxisTitle);
            ttip.SetToolTip(btBrackets2, Brackets2AxisTitle);
            ttip.SetToolTip(btStepsHBrackets2, StepHBrackets2AxisTitle);

            // The image depends on whether the caller's title contains "заполнени".
            btHProfiles2.Image = !string.IsNullOrEmpty(HProfiles2Title) && HProfiles2Title.Contains("заполнени") ? Resources.HProfile2Wall : Resources.HProfile2;
            if (IsAllWeight)
            {
                btBrackets2.Image = Resources.WeightBracketWall;
                btStepsHBrackets2.Image = Resources.StepHBracketsWeightWall;
            }
            else
            {
                bool isWall = !string.IsNullOrEmpty(Brackets2Title) && Brackets2Title.Contains("заполнени");
                btBrackets2.Image = isWall ? Resources.WindBracketWall : Resources.WindBracket;
                btStepsHBrackets2.Image = isWall ? Resources.StepHBracketsWindWall : Resources.StepHBracketsWind;
            }

            // Sets each parameter button's Checked from FrozenOptions and highlights the one
            // matching rebuildOption.
            SetColor(btAll, OptimizerOptions.All);
            SetColor(btVProfiles, OptimizerOptions.VProfiles);
            SetColor(btStepsVProfile, OptimizerOptions.StepsVProfile);
            SetColor(btHProfiles1, OptimizerOptions.HProfiles1);
            SetColor(btHProfiles2, OptimizerOptions.HProfiles2);
            SetColor(btHeights, OptimizerOptions.Heights);
            SetColor(btLengthsVProfiles, OptimizerOptions.LengthsVProfiles);
            SetColor(btBrackets1, OptimizerOptions.Brackets1);
            SetColor(btStepsHBrackets1, OptimizerOptions.StepsHBrackets1);
            SetColor(btBrackets2, OptimizerOptions.Brackets2);
            SetColor(btStepsHBrackets2, OptimizerOptions.StepsHBrackets2);

            // Toggle buttons show their state through the selection colour.
            btNorm.BackColor = IsNorm ? selectedColor : BackColor;
            btAngle.BackColor = IsAngle ? selectedColor : BackColor;

            btIsBar.BackColor = isBars[rebuildOption] ? selectedColor : BackColor;
            btIsLine.BackColor = !isBars[rebuildOption] ? selectedColor : BackColor;

            btIsDiff.BackColor = isDiff ? selectedColor : BackColor;
            btZero.BackColor = isZero ? selectedColor : BackColor;
            // The zero toggle is hidden in difference mode, where the axes scale automatically.
            btZero.Visible = !isDiff;

            btIsBrecketDensity.BackColor = isBracketDensity ? selectedColor : BackColor;

            // The zone toggles appear only when the model has an angle zone.
            btNorm.Visible = btAngle.Visible = CanAngle;
        }

        /// <summary>
        /// Установка цвета кнопки
        /// </summary>
        /// <param name="button">Кнопка</param>
        /// <param name="option">Связанный с ней вариант</param>
        private void SetColor(Controls.FButton.FButton button, OptimizerOptions option)
        {
            // Setting Checked raises CheckedChanged when the value changes, which reaches
            // RebuildFrozen; it returns early because updating is true.
            button.Checked = !FrozenOptions.HasFlag(option);
            button.BackColor = rebuildOption == option ? selectedColor : BackColor;
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Показывать ли на графиках рядовую зону
        /// </summary>
        private void btNorm_Click(object sender, EventArgs e)
        {
            // Toggles the norm zone. If that leaves no zone shown, the angle zone is turned back
            // on. For example, with isNorm true and isAngle false, a click clears isNorm, both
            // zones would be hidden, so isAngle becomes true.
            isNorm = !isNorm;
            
            if (!IsAngle && !IsNorm)
            {
                isAngle = true;
            }
            Rebuild();
        }

        /// <summary>
        /// Показывать ли на графиках угловую зону
        /// </summary>
        private void btAngle_Click(object sender, EventArgs e)
        {
            isAngle = !isAngle;
            // Mirror of btNorm_Click: hiding the last visible zone turns the norm zone back on.
            // Without an angle zone, IsNorm is already true, so IsAngle stays false.
            if (!IsAngle && !IsNorm)
            {
                isNorm = true;
            }
            Rebuild();
        }

        /// <summary>
        /// Показывать ли на графиках абсолютные/относительные значения
        /// </summary>
        private void btIsDiff_Click(object sender, EventArgs e)
        {
            isDiff = !isDiff;
            Rebuild();
        }

        /// <summary>
        /// The bar or line choice is stored per rebuildOption, so each parameter keeps its own
        /// style. All starts as bars and the others as lines.
        /// </summary>
        private void btIsBar_Click(object sender, EventArgs e)
        {
            isBars[rebuildOption] = true;
            Rebuild();
        }

        private void btIsLine_Click(object sender, EventArgs e)
        {
            isBars[rebuildOption] = false;
            Rebuild();
        }

        private void btZero_Click(object sender, EventArgs e)
        {
            isZero = !isZero;
            Rebuild();
        }
        #endregion

        #region Chart events
        /// <summary>
        /// Обработка наведений мышью на графики
        /// </summary>
        private void Chart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Hit-testing on every mouse move sets a hand cursor over data points and records
                // which variant is under the pointer for Chart_Click.
                HitTestResult hit = (((Chart)sender).HitTest(e.X, e.Y));
                Cursor = hit.ChartElementType == ChartElementType.DataPoint ? Cursors.Hand : Cursors.Default;
                if (hit.ChartElementType == ChartElementType.DataPoint)
                {
                    // In All mode the stored value is the variant's Option name, which AllChange
                    // later parses. Otherwise it is the variant's Id, which is passed to the
                    // owner's callback.
                    if (rebuildOption == OptimizerOptions.All)
                    {
                        pointValue = results[hit.PointIndex].Option.ToString();
                    }
                    else
                    {
                        pointValue = results[hit.PointIndex].Id;
                    }
                }
                else
                {
                    // Moving off a point clears the value, so a click on empty chart space does
                    // nothing.
                    pointValue = null;
                }
            }
            catch (Exception ex)
            {
                MessageService.Error(ex, true);
            }
        }

        /// <summary>
        /// Обработка кликов по графикам
        /// </summary>
        private void Chart_Click(object sender, EventArgs e)
        {
            // Acts only when the last mouse move hit a data point and a callback is set.
            if (doOnClickPoint != null && !string.IsNullOrEmpty(pointValue))
            {
                var isAll = rebuildOption == OptimizerOptions.All;

                doOnClickPoint.Invoke(pointValue);

                // Applying a parameter variant goes through the owner's callback and then
                // recalculates. In All mode the click only switches the displayed parameter, so a
                // redraw is enough.
                if (!isAll)
                {
                    ReloadAsync(_model, WorkOptions); //если меняем изменяемый параметр, то пересчитываем результаты
                }
                else
                {
                    Rebuild();
                }
            }
        }
        #endregion

        #region Set curent event
        private void AllChange(string str)
        {
            // Turns the clicked point's Option name back into an enum value and makes it the
            // displayed parameter; Chart_Click then redraws.
            rebuildOption = (OptimizerOptions)Enum.Parse(typeof(OptimizerOptions), str);
        }
        #endregion

        /// <summary>
        /// Toggles the density chart; Rebuild then collapses or restores its row.
        /// </summary>
        private void BtIsBracketDensity_Click(object sender, EventArgs e)
        {
            isBracketDensity = !isBracketDensity;
            Rebuild();
        }
    }
}
