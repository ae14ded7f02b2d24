/*
 * Shows the results of an optimisation run as two charts, one for system price and one for bracket
 * density, each with a norm-zone series and an angle-zone series. Each point comes from one
 * OptimizeResult. ReloadAsync creates an OptimizerBL and shows the progress page. The optimizer
 * reports back through its Progress and ProgressCompleted events, and on completion Rebuild draws
 * whichever result list rebuildOption selects. The toolbar buttons change shared view state
 * (rebuildOption, isDiff, isZero, isNorm, isAngle, isBars, isBracketDensity) and then call
 * Rebuild, while the parameter checkboxes change FrozenOptions and make the optimizer recompute.
 * Clicking a point either switches the view or passes the point to an external callback and
 * reloads.
 */
using MelteRio.BL.Model;
using MelteRio.Controls.FButton;
using MelteRio.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MelteRio
{
    public partial class OptimizerUI : UserControl, IOptimizerUI
    {
        #region Переменные

        /// <summary>
        /// Source of all chart data: the current result, the per-parameter result lists, the price
        /// suffix and the processed-scheme count. Each ReloadAsync disposes the old instance and
        /// creates a new one.
        /// </summary>
        private OptimizerBL optimizer;

        /// <summary>
        /// Set after the first ReloadAsync has run Init, so series caching and CheckedChanged
        /// wiring happen only once.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// True while Rebuild runs. RebuildFrozen returns early then, because SetColor assigns
        /// Checked on the parameter buttons and would otherwise start a recomputation in the middle
        /// of drawing.
        /// </summary>
        private bool updating = false;

        /// <summary>
        /// Model handed to the optimizer and reused when a point click reloads; CanAngle reads its
        /// wind data.
        /// </summary>
        private Model _model;

        /// <summary>
        /// When true, every plotted value is the result's value minus the current result's value,
        /// so the current scheme sits at zero.
        /// </summary>
        private bool isDiff = false;
        /// <summary>
        /// Forces the lower bound of both value axes to zero, through IsStartedFromZero in
        /// PrebuildSeries and again in RebuildMinMax.
        /// </summary>
        private bool isZero = false;

        /// <summary>
        /// Decides whether the bracket-density chart row gets half the height or is collapsed to
        /// zero.
        /// </summary>
        private bool isBracketDensity = true;

        private bool isNorm = true;
        /// <summary>
        /// IsNorm is always true when the model has no angle zone, so the norm series can never be
        /// hidden in that case.
        /// </summary>
        private bool IsNorm { get => isNorm || !CanAngle; }

        /// <summary>
        /// The norm-zone suffix is added only when an angle zone exists to tell it apart from;
        /// otherwise the text is empty.
        /// </summary>
        private string NormText => CanAngle ? " в рядовой зоне" : "";
        private bool isAngle = true;
        /// <summary>
        /// The angle series counts as shown only when the model actually has an angle zone.
        /// </summary>
        private bool IsAngle { get => isAngle && CanAngle; }

        /// <summary>
        /// False while no model has been loaded yet.
        /// </summary>
        private bool CanAngle => _model?.CommonData.WindData.HasAngleZone ?? false;

        /// <summary>
        /// Background of active toggle buttons and colour of the vertical marker lines for the
        /// current result.
        /// </summary>
        private Color selectedColor = Color.FromArgb(0, 153, 255);

        /// <summary>
        /// Selects which result list is charted and is also the key into isBars. PrebuildOption
        /// throws for any value its cases do not cover.
        /// </summary>
        private OptimizerOptions rebuildOption = OptimizerOptions.All;

        /// <summary>
        /// Both set by PrebuildOption: axisTitle labels the X axis and starts each point tooltip,
        /// title ends both chart titles.
        /// </summary>
        private string axisTitle;
        private string title;

        /// <summary>
        /// Result list for the active view. Index i maps to point i in every series and to axis
        /// position i+1.
        /// </summary>
        private List<OptimizeResult> results;

        /// <summary>
        /// Callback for a clicked point, chosen in PrebuildOption. In single-parameter views it is
        /// one of the public Action fields, so it may be null, and clicks then do nothing.
        /// </summary>
        Action<string> doOnClickPoint;
        /// <summary>
        /// Value under the mouse at the last move over a chart: the result's Option name in the All
        /// view, its Id in other views, null when not over a point.
        /// </summary>
        private string pointValue;

        /// <summary>
        /// Series taken from the designer charts in Init and kept, so RebuildNormAndAngle can take
        /// them out of the charts and add them back.
        /// </summary>
        private Series priceNormSeries;
        private Series priceAngleSeries;
        private Series bracketNormSeries;
        private Series bracketAngleSeries;

        /// <summary>
        /// Bar or line choice, remembered per view. All starts as columns and every other view as
        /// lines. Every value rebuildOption can take must have a key here, because
        /// isBars[rebuildOption] is read without a check.
        /// </summary>
        private Dictionary<OptimizerOptions, bool> isBars = new Dictionary<OptimizerOptions, bool>
        {
            { OptimizerOptions.All,              true },
            { OptimizerOptions.VProfiles,         false },
            { OptimizerOptions.StepsVProfile,    false },
            { OptimizerOptions.HProfiles1,        false },
            { OptimizerOptions.HProfiles2,        false },
            { OptimizerOptions.Heights,           false },
            { OptimizerOptions.LengthsVProfiles, false },
            { OptimizerOptions.Brackets1,          false },
            { OptimizerOptions.StepsHBrackets1,    false },
            { OptimizerOptions.Brackets2,          false },
            { OptimizerOptions.StepsHBrackets2,    false }
        };
        #endregion

        #region Конструкторы

        /// <summary>
        /// Failures in designer initialisation are shown through MessageService instead of
        /// propagating, which can leave the control only partly built.
        /// </summary>
        public OptimizerUI()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        /// <summary>
        /// Runs once, from the first ReloadAsync. The series must be cached before PrebuildSeries
        /// uses them. The progress animation is started on a task-pool thread.
        /// </summary>
        private void Init()
        {
            priceNormSeries = grPrice.Series[0];
            priceAngleSeries = grPrice.Series[1];
            bracketNormSeries = grBrackets.Series[0];
            bracketAngleSeries = grBrackets.Series[1];
            PrebuildSeries();
            Task.Factory.StartNew(progressBar.Activate);

            // Each parameter checkbox toggles that option's frozen flag through RebuildFrozen.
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
        }

        #endregion

        #region Публичные Свойства

        /// <summary>
        /// Flags of the parameters the optimizer varies. RebuildButtons hides the HProfiles1,
        /// HProfiles2, StepsHBrackets1, Brackets2 and StepsHBrackets2 buttons when their flag is
        /// absent.
        /// </summary>
        public OptimizerOptions WorkOptions { get; set; }

        /// <summary>
        /// Parameters held fixed. SetColor shows a parameter button checked exactly when its flag
        /// is absent here.
        /// </summary>
        public OptimizerOptions FrozenOptions { get; set; }

        /// <summary>
        /// When true, the Brackets2 buttons get the weight images; otherwise they get wind images
        /// chosen from Brackets2Title.
        /// </summary>
        public bool IsAllWeight { get; set; }

        /// <summary>
        /// Externally supplied wording. The Title texts end the chart titles, and the AxisTitle
        /// texts label the X axis, start the point tooltips and become the button tooltips.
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

        #endregion

        /// <summary>
        /// Starts a fresh optimisation: it shows the progress page, replaces the optimizer and
        /// starts its Rebuild. Charts are drawn later, by ProgressCompleted, not after the await.
        /// Chart_Click also calls this after a parameter value has been applied.
        /// </summary>
        public async void ReloadAsync(Model model, OptimizerOptions workOptions)
        {
            if (!isLoaded)
            {
                Init();
                isLoaded = true;
            }

            this._model = model;
            this.WorkOptions = workOptions;

            ppcMain.SelectedPanel = pnProgress;

            // Any previous optimizer is disposed before a new one is created for this control and
            // the given model.
            optimizer?.Dispose();
            optimizer = new OptimizerBL(this, _model);

            // The handlers are attached before Rebuild starts, so no progress or completion event
            // can be missed.
            optimizer.Progress += Progress;
            optimizer.ProgressCompleted += ProgressCompleted;
            var task = optimizer.Rebuild();
            // The task is awaited only if it is not already cancelled when Rebuild returns it.
            if (!task.IsCanceled)
                await task;
        }

        /// <summary>
        /// Raised by the optimizer and marshalled to the UI thread with Invoke. Any exception, such
        /// as one raised when the control is already gone, is ignored.
        /// </summary>
        private void Progress(object sender, EventArgs e)
        {
            try
            {
                Invoke((Action)delegate
                {
                    // N0 adds thousands grouping with no decimals; for example 12345 is shown as
                    // 12,345 or 12 345, depending on the culture.
                    progressBar.Text = string.Format("Обработано схем: {0:N0}", optimizer.ProgressValue);
                });
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Switches to the results page, then draws the active view, all on the UI thread.
        /// </summary>
        private void ProgressCompleted(object sender, EventArgs e)
        {
            try
            {
                Invoke((Action)delegate
                {
                    // The page switch comes before drawing, so the charts are built while already
                    // visible.
                    ppcMain.SelectedPanel = pnResult;
                    Rebuild();
                });
            }
            catch (Exception) { }
        }

        #region Нажатия

        /// <summary>
        /// Parameter-button click handlers. Each one only sets the view and redraws from lists the
        /// optimizer has already computed; nothing is recomputed.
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

        /// <summary>
        /// Checked means the parameter may vary, so its flag is cleared from FrozenOptions;
        /// unchecked adds the flag. The optimizer then recomputes through RebuildAll before the
        /// charts are redrawn.
        /// </summary>
        private void RebuildFrozen(object sender, OptimizerOptions option)
        {
            // Skips the Checked changes that Rebuild makes itself through SetColor.
            if (updating)
                return;

            if (((CheckBox)sender).Checked)
                FrozenOptions &= ~option;
            else
                FrozenOptions |= option;

            optimizer.RebuildAll();
            Rebuild();
        }

        #endregion

        /// <summary>
        /// Redraws both charts for rebuildOption. The order matters: PrebuildOption fills results
        /// and texts, PrebuildSeries and RebuildTitles clear old points and labels, points are
        /// added, and then come series visibility, strip lines and axis bounds.
        /// </summary>
        private void Rebuild()
        {
            updating = true;
            try
            {
                // Row 1 of pnGraphs holds grBrackets. An absolute height of 0 hides the chart
                // while leaving it in the layout.
                if (isBracketDensity)
                {
                    pnGraphs.RowStyles[1].SizeType = SizeType.Percent;
                    pnGraphs.RowStyles[1].Height = 50f;
                }
                else
                {
                    pnGraphs.RowStyles[1].SizeType = SizeType.Absolute;
                    pnGraphs.RowStyles[1].Height = 0f;
                }

                PrebuildOption();
                PrebuildSeries();
                RebuildTitles();

                var current = optimizer.Current;

                // In diff mode each value is relative to the current result; for example a
                // PriceNorm of 1200 against a current 1000 is plotted as 200.
                var pricesNorm = results.Select(o => o.PriceNorm - (isDiff ? current.PriceNorm : 0)).ToArray();
                var pricesAngle = results.Select(o => o.PriceAngle - (isDiff ? current.PriceAngle : 0)).ToArray();

                var bracketDensitiesNorm = results.Select(o => o.BracketDensityNorm - (isDiff ? current.BracketDensityNorm : 0)).ToArray();
                var bracketDensityAngle = results.Select(o => o.BracketDensityAngle - (isDiff ? current.BracketDensityAngle : 0)).ToArray();

                for (int i = 0; i < results.Count; i++)
                {
                    // The label spans 0 to 2(i+1), so its centre is i+1, the axis position of the
                    // i-th point; for example i=2 spans 0..6 with centre 3. Labels of current
                    // results are drawn in the highlight colour.
                    var label = grPrice.ChartAreas[0].AxisX.CustomLabels.Add((i + 1) * 2, 0, results[i].Name);
                    var bracketLabel = grBrackets.ChartAreas[0].AxisX.CustomLabels.Add((i + 1) * 2, 0, results[i].Name);

                    label.ForeColor = results[i].IsCurrent ? Color.FromArgb(0, 193, 255) : Color.Gainsboro;
                    label.GridTicks = GridTickTypes.Gridline;

                    bracketLabel.ForeColor = results[i].IsCurrent ? Color.FromArgb(0, 193, 255) : Color.Gainsboro;
                    bracketLabel.GridTicks = GridTickTypes.Gridline;
                }

                // Tooltip wording follows the mode: possible change in diff mode, minimum value
                // otherwise.
                string calcText = isDiff ? "Возможное изменение цены" : "Минимальная цена";
                string bracketText = isDiff ? "Возможное изменение плотности кронштейнов" : "Минимальная плотность кронштейнов";

                for (int i = 0; i < results.Count; i++)
                {
                    // The All view shows each result's ToolTip text as its name; the other views
                    // show Name.
                    var visibleName = rebuildOption == OptimizerOptions.All ? results[i].ToolTip : results[i].Name;

                    var pricePointNorm = priceNormSeries.Points.Add(pricesNorm[i]);
                    // The raw negative value, not the diff-adjusted one, marks a point as empty so
                    // it is not drawn.
                    pricePointNorm.IsEmpty = results[i].PriceNorm < 0;
                    pricePointNorm.ToolTip = $"{axisTitle}: {visibleName}\n{calcText}{NormText}: {pricesNorm[i]}{optimizer.PriceSuffix}";

                    var pricePointAngle = priceAngleSeries.Points.Add(pricesAngle[i]);
                    pricePointAngle.IsEmpty = results[i].PriceAngle < 0;
                    pricePointAngle.ToolTip = $"{axisTitle}: {visibleName}\n{calcText} в угловой зоне: {pricesAngle[i]}{optimizer.PriceSuffix}";

                    var bracketDensityPointNorm = bracketNormSeries.Points.Add(bracketDensitiesNorm[i]);
                    bracketDensityPointNorm.IsEmpty = results[i].BracketDensityNorm < 0;
                    bracketDensityPointNorm.ToolTip = $"{axisTitle}: {visibleName}\n{bracketText}{NormText}: {bracketDensitiesNorm[i]}шт/м2";

                    var bracketDensityPointAngle = bracketAngleSeries.Points.Add(bracketDensityAngle[i]);
                    bracketDensityPointAngle.IsEmpty = results[i].BracketDensityAngle < 0;
                    bracketDensityPointAngle.ToolTip = $"{axisTitle}: {visibleName}\n{bracketText}  в угловой зоне: {bracketDensityAngle[i]}шт/м2";

                    // Per-point highlighting happens only in a single-parameter view with absolute
                    // values. In bar mode the current result keeps the series colour and the rest
                    // are greyed; in line mode only the current result's marker is recoloured.
                    if (rebuildOption != OptimizerOptions.All && !isDiff)
                    {
                        var isCurrent = results[i].IsCurrent;

                        if (isBars[rebuildOption])
                        {
                            pricePointNorm.Color = isCurrent ? priceNormSeries.Color : Color.FromArgb(240, 240, 240);
                            pricePointAngle.Color = isCurrent ? priceAngleSeries.Color : Color.FromArgb(100, 100, 100);
                            bracketDensityPointNorm.Color = isCurrent ? bracketNormSeries.Color : Color.FromArgb(240, 240, 240);
                            bracketDensityPointAngle.Color = isCurrent ? bracketAngleSeries.Color : Color.FromArgb(100, 100, 100);
                        }
                        else
                        {
                            pricePointNorm.MarkerColor = isCurrent ? Color.FromArgb(0, 193, 255) : priceNormSeries.Color;
                            pricePointAngle.MarkerColor = isCurrent ? Color.FromArgb(0, 193, 255) : priceAngleSeries.Color;
                            bracketDensityPointNorm.MarkerColor = isCurrent ? Color.FromArgb(255, 255, 255) : bracketNormSeries.Color;
                            bracketDensityPointAngle.MarkerColor = isCurrent ? Color.FromArgb(255, 255, 255) : bracketAngleSeries.Color;
                        }
                    }
                }

                RebuildNormAndAngle();
                RebuildStripLines();
                RebuildCurrents();
                RebuildButtons();
                // Must run after RebuildStripLines, because the axis bounds depend on the
                // horizontal lines that method just added.
                RebuildMinMax();
                lbAllShemaCount.Text = string.Format("Обработано схем: {0:N0}", optimizer.ProgressValue);
            }
            catch (Exception ex)
            {
                // Errors are reported only while the control is still alive; updating is reset in
                // every case.
                if (!IsDisposed)
                    MessageService.Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        #region Перестроить

        /// <summary>
        /// Maps rebuildOption to texts, a result list and a click action. Fixed parameters use
        /// built-in texts; the others use the public title properties.
        /// </summary>
        private void PrebuildOption()
        {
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

                default:
                    // Reached for any value without a case, such as a combined flag value or a
                    // name parsed by AllChange that matches no case.
                    throw new ArgumentException("rebuildOption");
            }
        }

        /// <summary>
        /// Empties all four series and sets their style from isBars: columns without markers, or
        /// lines with square markers. Init also calls it before any data exists, while
        /// rebuildOption is still All.
        /// </summary>
        private void PrebuildSeries()
        {
            priceNormSeries.Points.Clear();
            priceAngleSeries.Points.Clear();
            bracketNormSeries.Points.Clear();
            bracketAngleSeries.Points.Clear();

            priceNormSeries.ChartType = priceAngleSeries.ChartType = bracketNormSeries.ChartType = bracketAngleSeries.ChartType = isBars[rebuildOption] ? SeriesChartType.Column : SeriesChartType.Line;
            priceNormSeries.MarkerStyle = priceAngleSeries.MarkerStyle = bracketNormSeries.MarkerStyle = bracketAngleSeries.MarkerStyle = isBars[rebuildOption] ? MarkerStyle.None : MarkerStyle.Square;

            // Setting IsStartedFromZero alone does not fix the range, because RebuildMinMax may
            // still set explicit bounds afterwards.
            grPrice.ChartAreas[0].AxisY.IsStartedFromZero = grBrackets.ChartAreas[0].AxisY.IsStartedFromZero = isZero;

            // The series names carry the norm suffix only when an angle zone exists.
            priceNormSeries.Name = "Цена" + NormText;
            bracketNormSeries.Name = "Плотность кронштейнов" + NormText;
        }

        /// <summary>
        /// Y-axis titles stay in absolute units in diff mode; only the chart titles change wording.
        /// The custom X labels are cleared here so Rebuild can add fresh ones.
        /// </summary>
        private void RebuildTitles()
        {
            string priceTitle = isDiff ? "Изменение цены системы" : "Цена системы";
            grPrice.ChartAreas[0].AxisY.Title = "Цена системы, " + optimizer.PriceSuffix;
            grPrice.Titles[0].Text = $"{priceTitle} в зависимости от {title}";

            string bracketTitle = isDiff ? "Изменение плотности кронштейнов" : "Плотность кронштейнов";
            grBrackets.ChartAreas[0].AxisY.Title = $"Плотность кронштейнов, шт/м2";
            grBrackets.Titles[0].Text = $"{bracketTitle} в зависимости от {title}";

            grPrice.ChartAreas[0].AxisX.Title = grBrackets.ChartAreas[0].AxisX.Title = axisTitle;
            grPrice.ChartAreas[0].AxisX.CustomLabels.Clear();
            grBrackets.ChartAreas[0].AxisX.CustomLabels.Clear();
        }

        /// <summary>
        /// Draws horizontal reference lines. In absolute mode they sit at the current result's
        /// values for each visible zone. In diff mode there is one white line at zero per chart,
        /// since the current result maps to zero there. Lines are solid for bars and dotted for
        /// lines, in the series colours at alpha 200.
        /// </summary>
        private void RebuildStripLines()
        {
            grPrice.ChartAreas[0].AxisY.StripLines.Clear();
            grBrackets.ChartAreas[0].AxisY.StripLines.Clear();

            var dashStyle = isBars[rebuildOption] ? ChartDashStyle.Solid : ChartDashStyle.Dot;
            if (!isDiff)
            {
                var current = optimizer.Current;
                if (IsNorm)
                {
                    StripLine priceStripLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = Color.FromArgb(200, 255, 165, 0),
                        BorderDashStyle = dashStyle,
                        IntervalOffset = current.PriceNorm,
                        ToolTip = $"Текущая цена{NormText} {current.PriceNorm}{optimizer.PriceSuffix}"
                    };
                    grPrice.ChartAreas[0].AxisY.StripLines.Add(priceStripLine);

                    StripLine bracketCountStripLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = Color.FromArgb(200, 0, 153, 255),
                        BorderDashStyle = dashStyle,
                        IntervalOffset = current.BracketDensityNorm,
                        ToolTip = $"Текущая плотность кронштейнов{NormText} {current.BracketDensityNorm} шт/м2"
                    };
                    grBrackets.ChartAreas[0].AxisY.StripLines.Add(bracketCountStripLine);
                }
                if (IsAngle)
                {
                    StripLine priceStripLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = Color.FromArgb(200, 214, 0, 123),
                        BorderDashStyle = dashStyle,
                        IntervalOffset = current.PriceAngle,
                        ToolTip = $"Текущая цена в угловой зоне {current.PriceAngle}{optimizer.PriceSuffix}"
                    };
                    grPrice.ChartAreas[0].AxisY.StripLines.Add(priceStripLine);

                    StripLine bracketCountStripLine = new StripLine
                    {
                        BorderWidth = 1,
                        BorderColor = Color.FromArgb(200, 114, 188, 121),
                        BorderDashStyle = dashStyle,
                        IntervalOffset = current.BracketDensityAngle,
                        ToolTip = $"Текущая плотность кронштейнов в угловой зоне {current.BracketDensityAngle} шт/м2"
                    };
                    grBrackets.ChartAreas[0].AxisY.StripLines.Add(bracketCountStripLine);
                }
            }
            else
            {
                StripLine priceStripLine = new StripLine
                {
                    BorderWidth = 1,
                    BorderColor = Color.FromArgb(200, 255, 255, 255),
                    BorderDashStyle = dashStyle,
                    IntervalOffset = 0
                };
                grPrice.ChartAreas[0].AxisY.StripLines.Add(priceStripLine);

                StripLine bracketCountStripLine = new StripLine
                {
                    BorderWidth = 1,
                    BorderColor = Color.FromArgb(200, 255, 255, 255),
                    BorderDashStyle = dashStyle,
                    IntervalOffset = 0
                };
                grBrackets.ChartAreas[0].AxisY.StripLines.Add(bracketCountStripLine);
            }
        }

        /// <summary>
        /// Chooses Y-axis bounds. Explicit bounds are set only when a reference line would sit at
        /// or beyond the edge of the data range; otherwise both axes autoscale.
        /// </summary>
        private void RebuildMinMax()
        {
            if (isDiff)
            {
                // NaN returns the axis to automatic minimum and maximum.
                grPrice.ChartAreas[0].AxisY.Minimum = double.NaN;
                grPrice.ChartAreas[0].AxisY.Maximum = double.NaN;

                grBrackets.ChartAreas[0].AxisY.Minimum = double.NaN;
                grBrackets.ChartAreas[0].AxisY.Maximum = double.NaN;
            }
            else
            {
                // Zero means no value yet: the first positive value sets the minimum and later
                // ones can only lower it. Non-positive values, including empty points, are
                // skipped; for example norm prices 1000, -1 and 1200 give a minimum of 1000 and a
                // maximum of 1200.
                double minPrice = 0;
                double maxPrice = 0;

                if (IsNorm)
                {
                    foreach (var result in results)
                    {
                        if (result.PriceNorm > 0)
                        {
                            if (minPrice <= 0)
                                minPrice = result.PriceNorm;
                            else
                                minPrice = Math.Min(minPrice, result.PriceNorm);

                            maxPrice = Math.Max(maxPrice, result.PriceNorm);
                        }
                    }
                }
                if (IsAngle)
                {
                    foreach (var result in results)
                    {
                        if (result.PriceAngle > 0)
                        {
                            if (minPrice <= 0)
                                minPrice = result.PriceAngle;
                            else
                                minPrice = Math.Min(minPrice, result.PriceAngle);

                            maxPrice = Math.Max(maxPrice, result.PriceAngle);
                        }
                    }
                }

                // Bracket density is gathered the same way as price, over the same visible zones.
                double minBrackets = 0;
                double maxBrackets = 0;
                if (IsNorm)
                {
                    foreach (var result in results)
                    {
                        if (result.BracketDensityNorm > 0)
                        {
                            if (minBrackets <= 0)
                                minBrackets = result.BracketDensityNorm;
                            else
                                minBrackets = Math.Min(minBrackets, result.BracketDensityNorm);

                            maxBrackets = Math.Max(maxBrackets, result.BracketDensityNorm);
                        }
                    }
                }
                if (IsAngle)
                {
                    foreach (var result in results)
                    {
                        if (result.BracketDensityAngle > 0)
                        {
                            if (minBrackets <= 0)
                                minBrackets = result.BracketDensityAngle;
                            else
                                minBrackets = Math.Min(minBrackets, result.BracketDensityAngle);

                            maxBrackets = Math.Max(maxBrackets, result.BracketDensityAngle);
                        }
                    }
                }
                // With isZero on, the minimum becomes 0 whatever the data.
                minPrice = isZero ? 0 : minPrice;
                minBrackets = isZero ? 0 : minBrackets;

                // If no positive value was found, both bounds stay 0; this check also keeps the
                // maximum from falling below the minimum.
                if (maxPrice < minPrice)
                    maxPrice = minPrice;

                if (maxBrackets < minBrackets)
                    maxBrackets = minBrackets;

                bool priceChanged = false;
                bool bracketsChanged = false;
                // A positive line counts as near an edge if it is below 1.05 times the minimum or
                // above the maximum divided by 1.05. For example, with a minimum of 1000, a line
                // at 1040 (below 1050) sets priceChanged.
                double ratio = 1.05;

                foreach (var stripLine in grPrice.ChartAreas[0].AxisY.StripLines)
                {
                    if (stripLine.IntervalOffset <= 0)
                        continue;

                    if (stripLine.IntervalOffset < (minPrice * ratio))
                        priceChanged = true;
                    if (stripLine.IntervalOffset > (maxPrice / ratio))
                        priceChanged = true;
                }

                foreach (var stripLine in grBrackets.ChartAreas[0].AxisY.StripLines)
                {
                    if (stripLine.IntervalOffset <= 0)
                        continue;

                    if (stripLine.IntervalOffset < (minBrackets * ratio))
                        bracketsChanged = true;
                    if (stripLine.IntervalOffset > (maxBrackets / ratio))
                        bracketsChanged = true;
                }

                // The current values are added to the range so their lines fit inside it. With
                // both zones shown both values are used; otherwise the isNorm field picks the norm
                // or the angle value.
                var currentPriceMin = IsNorm && IsAngle ? Math.Min(optimizer.Current.PriceNorm, optimizer.Current.PriceAngle) : (isNorm ? optimizer.Current.PriceNorm : optimizer.Current.PriceAngle);
                var currentPriceMax = IsNorm && IsAngle ? Math.Max(optimizer.Current.PriceNorm, optimizer.Current.PriceAngle) : (isNorm ? optimizer.Current.PriceNorm : optimizer.Current.PriceAngle);
                var currentBracketsMin = IsNorm && IsAngle ? Math.Min(optimizer.Current.BracketDensityNorm, optimizer.Current.BracketDensityAngle) : (isNorm ? optimizer.Current.BracketDensityNorm : optimizer.Current.BracketDensityAngle);
                var currentBracketsMax = IsNorm && IsAngle ? Math.Max(optimizer.Current.BracketDensityNorm, optimizer.Current.BracketDensityAngle) : (isNorm ? optimizer.Current.BracketDensityNorm : optimizer.Current.BracketDensityAngle);

                // Only positive current values widen the range.
                if (currentPriceMin > 0)
                    minPrice = Math.Min(currentPriceMin, minPrice);
                if (currentPriceMax > 0)
                    maxPrice = Math.Max(currentPriceMax, maxPrice);
                if (currentBracketsMin > 0)
                    minBrackets = Math.Min(minBrackets, currentBracketsMin);
                if (currentBracketsMax > 0)
                    maxBrackets = Math.Max(maxBrackets, currentBracketsMax);

                // Padding for price: a range under 10 gets 10 on each side, a larger range gets
                // 10% of itself, rounded to whole numbers with the minimum kept at 0 or above. For
                // example 1000..1200 becomes 980..1220, and 500..505 becomes 490..515.
                var priceDiapason = maxPrice - minPrice;
                if (priceDiapason < 10)
                {
                    minPrice = isZero ? 0 : Math.Max(Math.Round((minPrice - 10), 0), 0);
                    maxPrice = Math.Round(maxPrice + 10, 0);
                }
                else
                {
                    minPrice = isZero ? 0 : Math.Max(Math.Round((minPrice - (priceDiapason * 0.1)), 0), 0);
                    maxPrice = Math.Round(maxPrice + (priceDiapason * 0.1), 0);
                }

                // Padding for density: a range under 1 gets 0.5 on each side, a larger range gets
                // 10% of itself, rounded to one decimal. For example 2.3..2.6 becomes 1.8..3.1.
                var bracketsDiapason = Math.Max(maxBrackets - minBrackets, 0);
                if (bracketsDiapason < 1)
                {
                    minBrackets = isZero ? 0 : Math.Max(Math.Round(minBrackets - 0.5, 1), 0);
                    maxBrackets = Math.Round(maxBrackets + 0.5, 1);
                }
                else
                {
                    minBrackets = isZero ? 0 : Math.Max(Math.Round((minBrackets - (bracketsDiapason * 0.1)), 1), 0);
                    maxBrackets = Math.Round(maxBrackets + (bracketsDiapason * 0.1), 1);
                }

                // The computed bounds apply only when a reference line is near an edge; otherwise
                // NaN keeps autoscaling.
                grPrice.ChartAreas[0].AxisY.Minimum = priceChanged ? minPrice : double.NaN;
                grPrice.ChartAreas[0].AxisY.Maximum = priceChanged ? maxPrice : double.NaN;

                grBrackets.ChartAreas[0].AxisY.Minimum = bracketsChanged ? minBrackets : double.NaN;
                grBrackets.ChartAreas[0].AxisY.Maximum = bracketsChanged ? maxBrackets : double.NaN;
            }
        }

        //эталоны
        private void RebuildCurrents()
        {
            // Vertical lines at x = i+1 mark every result flagged IsCurrent, the same positions
            // the custom labels are centred on; there may be several such lines or none.
            grPrice.ChartAreas[0].AxisX.StripLines.Clear();
            grBrackets.ChartAreas[0].AxisX.StripLines.Clear();

            for (int i = 0; i < results.Count; i++)
            {
                if (!results[i].IsCurrent)
                    continue;

                StripLine priceStripLine = new StripLine
                {
                    BorderWidth = 1,
                    BorderColor = selectedColor,
                    IntervalOffset = i + 1
                };

                StripLine bracketStripLine = new StripLine
                {
                    BorderWidth = 1,
                    BorderColor = selectedColor,
                    IntervalOffset = i + 1
                };

                grPrice.ChartAreas[0].AxisX.StripLines.Add(priceStripLine);
                grBrackets.ChartAreas[0].AxisX.StripLines.Add(bracketStripLine);
            }
        }

        private void RebuildNormAndAngle()
        {
            // Zone visibility works by removing all series and adding back the cached ones for the
            // visible zones, norm first, then angle.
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
        /// Brings the toolbar in line with the current state: which buttons are visible, their
        /// tooltips and images, checked states and highlight colours.
        /// </summary>
        private void RebuildButtons()
        {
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

            // The wall image is used only when HProfiles2Title contains the substring заполнени; a
            // null or empty title gets the plain image.
            btHProfiles2.Image = string.IsNullOrEmpty(HProfiles2Title) || !HProfiles2Title.Contains("заполнени") ? Properties.Resources.HProfile2 : Properties.Resources.HProfile2Wall;

            if (IsAllWeight)
            {
                btBrackets2.Image = Properties.Resources.WeightBracketWall;
                btStepsHBrackets2.Image = Properties.Resources.StepHBracketsWeightWall;
            }
            else
            {
                // Without IsAllWeight, the images depend on the same substring test applied to
                // Brackets2Title.
                var wall = !string.IsNullOrEmpty(Brackets2Title) && Brackets2Title.Contains("заполнени");
                btBrackets2.Image = wall ? Properties.Resources.WindBracketWall : Properties.Resources.WindBracket;
                btStepsHBrackets2.Image = wall ? Properties.Resources.StepHBracketsWindWall : Properties.Resources.StepHBracketsWind;
            }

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

            // Toggle buttons show selectedColor when on and the control's own background when off.
            btNorm.BackColor = IsNorm ? selectedColor : BackColor;
            btAngle.BackColor = IsAngle ? selectedColor : BackColor;
            btIsBar.BackColor = isBars[rebuildOption] ? selectedColor : BackColor;
            btIsLine.BackColor = !isBars[rebuildOption] ? selectedColor : BackColor;
            btIsDiff.BackColor = isDiff ? selectedColor : BackColor;
            btZero.BackColor = isZero ? selectedColor : BackColor;
            // The zero button is hidden in diff mode, where RebuildMinMax leaves the axes
            // automatic.
            btZero.Visible = !isDiff;

            btIsBrecketDensity.BackColor = isBracketDensity ? selectedColor : BackColor;

            // The zone toggles are shown only when the model has an angle zone.
            btNorm.Visible = btAngle.Visible = CanAngle;
        }

        /// <summary>
        /// Assigning Checked can raise CheckedChanged, which is why Rebuild sets updating before
        /// this runs. The active view's button is highlighted.
        /// </summary>
        private void SetColor(FButton button, OptimizerOptions option)
        {
            button.Checked = !FrozenOptions.HasFlag(option);
            button.BackColor = rebuildOption == option ? selectedColor : BackColor;
        }

        #endregion

        #region Нажатия на кнопки

        private void btNorm_Click(object sender, EventArgs e)
        {
            // When a toggle would hide both zones, the other zone is turned back on. For example,
            // with an angle zone, isNorm true and isAngle false: clicking turns norm off, both
            // would be hidden, so isAngle becomes true.
            isNorm = !isNorm;
            if (!IsAngle && !IsNorm) isAngle = true;
            Rebuild();
        }

        private void btAngle_Click(object sender, EventArgs e)
        {
            // Mirror of btNorm_Click: if turning angle off would hide both zones, norm is turned
            // back on.
            isAngle = !isAngle;
            if (!IsAngle && !IsNorm) isNorm = true;
            Rebuild();
        }

        //абсолютные / относительные
        private void btIsDiff_Click(object sender, EventArgs e)
        {
            // Switches between absolute and current-relative values, which also changes the
            // titles, strip lines and axis bounds.
            isDiff = !isDiff;
            Rebuild();
        }

        //столбцы
        private void btIsBar_Click(object sender, EventArgs e)
        {
            // The choice is stored for the active view only; every other view keeps its own
            // setting.
            isBars[rebuildOption] = true;
            Rebuild();
        }

        //линия
        private void btIsLine_Click(object sender, EventArgs e)
        {
            isBars[rebuildOption] = false;
            Rebuild();
        }

        private void btZero_Click(object sender, EventArgs e)
        {
            // Takes effect in absolute mode only, since diff mode autoscales.
            isZero = !isZero;
            Rebuild();
        }

        #endregion

        #region Клик по графику

        /// <summary>
        /// HitTest finds the element under the cursor. PointIndex indexes results directly, because
        /// points are added in the same order as the list. The cursor becomes a hand over points.
        /// </summary>
        private void Chart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var result = ((Chart)sender).HitTest(e.X, e.Y);
                Cursor = result.ChartElementType == ChartElementType.DataPoint ? Cursors.Hand : Cursors.Default;

                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    if (rebuildOption == OptimizerOptions.All)
                        pointValue = results[result.PointIndex].Option.ToString();
                    else
                        pointValue = results[result.PointIndex].Id;
                }
                else
                    pointValue = null;
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void Chart_Click(object sender, EventArgs e)
        {
            // Acts on the value recorded by the last mouse move and needs both a callback and a
            // value.
            if (doOnClickPoint != null && !string.IsNullOrEmpty(pointValue))
            {
                // Captured before the callback runs, because AllChange changes rebuildOption.
                var multyRebuild = rebuildOption == OptimizerOptions.All;

                // In the All view the callback is AllChange, which only switches the view, so a
                // redraw is enough. Otherwise the external callback receives the result Id and
                // ReloadAsync reruns the optimizer on the same model.
                doOnClickPoint(pointValue);
                if (!multyRebuild)
                    ReloadAsync(_model, WorkOptions);
                else
                    Rebuild();
            }
        }

        private void AllChange(string str)
        {
            // Parses the clicked result's Option name back to an enum value and makes it the
            // active view. Enum.Parse throws ArgumentException for a name that is not defined.
            rebuildOption = (OptimizerOptions)Enum.Parse(typeof(OptimizerOptions), str);
        }

        #endregion

        /// <summary>
        /// Set from outside. Each receives the Id of the clicked result in its own view; when left
        /// null, clicks in that view do nothing.
        /// </summary>
        public System.Action<string> VProfileChange;
        public System.Action<string> StepVProfileChange;
        public System.Action<string> HProfile1Change;
        public System.Action<string> HProfile2Change;
        public System.Action<string> HeightsChange;
        public System.Action<string> LengthsVProfilesChange;
        public System.Action<string> Brackets1Change;
        public System.Action<string> StepsHBrackets1Change;
        public System.Action<string> Brackets2Change;
        public System.Action<string> StepsHBrackets2Change;

        private void BtIsBracketDensity_Click(object sender, EventArgs e)
        {
            // Rebuild applies the change by resizing the bracket chart's row to half or to zero.
            isBracketDensity = !isBracketDensity;
            Rebuild();
        }
    }
}
