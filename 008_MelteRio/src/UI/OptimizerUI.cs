/*
 * Shows optimizer results as two charts, price and bracket density, each with a regular-zone
 * series and a corner-zone series, one point per result. The toolbar picks which parameter's
 * variants are plotted and toggles view flags. Every path ends in Rebuild, which runs a fixed
 * chain: PrebuildOption picks the results and the click callback, PrebuildSeries resets the
 * series, RebuildTitles clears labels, then points are added, and finally strip lines, current
 * markers, buttons and axis limits are redone. Reload must run before any rebuild, because
 * optimizer stays null until then and Rebuild would fail and only report the exception. Chart
 * clicks pass the hovered point's value to a callback and rebuild afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using StatUs.BL;
using MelteRio;
using MelteRio.BL;
using MelteRio.Data;
using MelteRio.Properties;
using MelteRio.Settings;
using MelteRio.UI;


namespace MelteRio.UI
{
  public partial class OptimizerUI : UserControl, IOptimizerUI
  {
    private readonly IMessageService messageService = new MessageService();
    /// <summary>
    /// True while Rebuild runs. SetColor changes button Checked states during a rebuild, which
    /// raises CheckedChanged, so RebuildFrozen checks this flag to avoid starting a nested rebuild.
    /// </summary>
    private bool updating;
    private readonly bool isDebug;

    private SettingsOptimization settings;
    private bool isBar = true;
    private bool isZero = true;
    private bool isNorm = true;
    private bool isAngle = true;
    /// <summary>
    /// When true, every plotted value is shown as its difference from optimizer.Current instead of
    /// its absolute value.
    /// </summary>
    private bool isDiff;

    /// <summary>
    /// Highlight colour for the active parameter button, the toggled view buttons, and the vertical
    /// marker at the current result.
    /// </summary>
    private Color selectedColor = Color.FromArgb(0, 153, 255);
    private Color selectedLightColor = Color.LightSkyBlue;

    private OptimizerBL optimizer;
    private Model model;
    private string axisTitle;
    private string title;
    private List<OptimizeResult> results;

    /// <summary>
    /// Selects which result list from the optimizer is plotted. OptimizerOptions.All also changes
    /// tooltips, click values and point colouring.
    /// </summary>
    private OptimizerOptions rebuildOption = OptimizerOptions.All;
    /// <summary>
    /// Callback run with pointValue when a point is clicked. It is chosen per mode in
    /// PrebuildOption and may be null if the matching public action was never assigned.
    /// </summary>
    private Action<string> DoOnClickPoint;
    /// <summary>
    /// Value of the point under the mouse, set by Chart_MouseMove. It is null when the cursor is
    /// not over a data point, which makes Chart_Click do nothing.
    /// </summary>
    private string pointValue;

    /// <summary>
    /// Series are kept in fields because RebuildNormAndAngle removes them from and re-adds them to
    /// the charts. Points can therefore be cleared and filled even while a series is detached.
    /// </summary>
    private Series priceNormSeries;
    private Series priceAngleSeries;
    private Series bracketNormSeries;
    private Series bracketAngleSeries;

    /// <summary>
    /// The regular zone is forced on when corner data is unavailable, so at least one zone is
    /// always plotted.
    /// </summary>
    private bool IsNorm { get { return isNorm || !CanAngle; } }
    private string NormText { get { return (CanAngle ? " в рядовой зоне" : ""); } }
    private bool IsAngle { get { return isAngle && CanAngle; } }
    /// <summary>
    /// Corner-zone data is offered only when a model is loaded and its CommonData.IsWindBySNIP flag
    /// is set. Before Reload this is false.
    /// </summary>
    private bool CanAngle { get { return model != null && model.CommonData.IsWindBySNIP; } }

    public OptimizerUI()
    {
      isDebug = false;
      try
      {
        // Series are taken by index from the designer setup, which adds the regular-zone series
        // first and the corner-zone series second in each chart.
        InitializeComponent();
        settings = Settings<SettingsOptimization>.Instance;
        priceNormSeries = grPrice.Series[0];
        priceAngleSeries = grPrice.Series[1];
        bracketNormSeries = grBrackets.Series[0];
        bracketAngleSeries = grBrackets.Series[1];
        // Each parameter button's check state freezes or unfreezes that parameter for the
        // optimizer. The option is bound in the lambda so one handler serves all ten buttons.
        btVProfiles.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.VProfiles);
        btStepsVProfile.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.StepsVProfile);
        btHProfiles1.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.HProfiles1);
        btHProfiles2.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.HProfiles2);
        btHeights.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.Heights);
        btLenghtsVProfiles.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.LenghtsVProfiles);
        btBrackets1.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.Brackets1);
        btStepsHBrackets1.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.StepsHBrackets1);
        btBrackets2.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.Brackets2);
        btStepsHBrackets2.CheckedChanged += (s, e) => RebuildFrozen(s, OptimizerOptions.StepsHBrackets2);
      }
      catch (Exception exc)
      {
        // Constructor failures are reported rather than thrown, so a broken control does not stop
        // the host form from opening.
        messageService.ReportException(exc, isDebug, true);
      }
    }

    public void Reload(Model model, OptimizerOptions workOptions)
    {
      this.model = model;
      WorkOptions = workOptions;
      // A fresh optimizer is built for each new model, with this control passed in. After that,
      // Rebuild plots whatever rebuildOption currently selects.
      optimizer = new OptimizerBL(this, model, settings);
      Rebuild();
    }

    public OptimizerOptions WorkOptions { get; set; }
    public OptimizerOptions FrozenOptions { get; set; }
    /// <summary>
    /// When set, RebuildButtons shows weight-bracket images for the second bracket buttons;
    /// otherwise the wind variants are chosen by title text.
    /// </summary>
    public bool IsAllWeight { get; set; }
    /// <summary>
    /// These title strings are used as axis titles, chart title fragments and button tooltips for
    /// the parameters whose captions depend on the model.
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
    /// Per-parameter callbacks run with the clicked point's Id. Once one returns, Chart_Click
    /// rebuilds the optimizer, so the callback is expected to apply the choice to the model.
    /// </summary>
    public Action<string> VProfileChange;
    public Action<string> StepVProfileChange;
    public Action<string> HProfile1Change;
    public Action<string> HProfile2Change;
    public Action<string> HeightsChange;
    public Action<string> LenghtsVProfilesChange;
    public Action<string> Brackets1Change;
    public Action<string> StepsHBrackets1Change;
    public Action<string> Brackets2Change;
    public Action<string> StepsHBrackets2Change;

    /// <summary>
    /// Each handler only switches the plotted parameter and redraws; the optimizer's results are
    /// not recomputed here.
    /// </summary>
    private void RebuildAll(object sender, EventArgs e) { rebuildOption = OptimizerOptions.All; Rebuild(); }
    private void RebuildVProfile(object sender, EventArgs e) { rebuildOption = OptimizerOptions.VProfiles; Rebuild(); }
    private void RebuildStepsVProfile(object sender, EventArgs e) { rebuildOption = OptimizerOptions.StepsVProfile; Rebuild(); }
    private void RebuildHProfiles1(object sender, EventArgs e) { rebuildOption = OptimizerOptions.HProfiles1; Rebuild(); }
    private void RebuildHProfiles2(object sender, EventArgs e) { rebuildOption = OptimizerOptions.HProfiles2; Rebuild(); }
    private void RebuildHeights(object sender, EventArgs e) { rebuildOption = OptimizerOptions.Heights; Rebuild(); }
    private void RebuildLenghtsVProfiles(object sender, EventArgs e) { rebuildOption = OptimizerOptions.LenghtsVProfiles; Rebuild(); }
    private void RebuildBrackets1(object sender, EventArgs e) { rebuildOption = OptimizerOptions.Brackets1; Rebuild(); }
    private void RebuildStepsHBrackets1(object sender, EventArgs e) { rebuildOption = OptimizerOptions.StepsHBrackets1; Rebuild(); }
    private void RebuildBrackets2(object sender, EventArgs e) { rebuildOption = OptimizerOptions.Brackets2; Rebuild(); }
    private void RebuildStepsHBrackets2(object sender, EventArgs e) { rebuildOption = OptimizerOptions.StepsHBrackets2; Rebuild(); }
    /// <summary>
    /// A checked button means the parameter may vary, so its flag is cleared from FrozenOptions.
    /// Unchecking sets the flag. The optimizer then recomputes all results before the charts are
    /// redrawn.
    /// </summary>
    private void RebuildFrozen(object sender, OptimizerOptions option)
    {
      // Skipped during Rebuild, because SetColor assigns Checked there and would otherwise trigger
      // recursion.
      if (updating) return;
      if (((CheckBox)sender).Checked)
        FrozenOptions &= ~option;
      else
        FrozenOptions |= option;
      optimizer.RebuildAll();

      Rebuild();
    }


    /// <summary>
    /// All chart state is derived from the fields on each call; nothing carries over from earlier
    /// calls except the series objects themselves.
    /// </summary>
    private void Rebuild()
    {
      // Set first, so CheckedChanged events raised by RebuildButtons are ignored. It is cleared in
      // finally even when a step throws.
      updating = true;

      try
      {
        //results - все значения, которые передаются на грфик
        PrebuildOption();

        //все о Series
        PrebuildSeries();

        RebuildTitles();

        var current = optimizer.Current;
        // In diff mode the current configuration's value is subtracted. For example, PriceNorm 500
        // with current PriceNorm 450 plots as 50, and the current result itself plots as 0.
        var pns = results.Select(o => o.PriceNorm - (isDiff ? current.PriceNorm : 0)).ToArray();
        var pas = results.Select(o => o.PriceAngle - (isDiff ? current.PriceAngle : 0)).ToArray();
        var bns = results.Select(o => o.BracketDensityNorm - (isDiff ? current.BracketDensityNorm : 0)).ToArray();
        var bas = results.Select(o => o.BracketDensityAngle - (isDiff ? current.BracketDensityAngle : 0)).ToArray();

        for (var i = 0; i < results.Count; i++)
        {
          // The chart centres a custom label between its from and to positions, so range (i+1)*2
          // to 0 centres it at i+1, which is the x index of the i-th added point. For i=0 the
          // range 2..0 puts the label under the first point. Labels were cleared in RebuildTitles,
          // so they do not pile up.
          var pcl = grPrice.ChartAreas[0].AxisX.CustomLabels.Add((i + 1) * 2, 0, results[i].Name);
          var bcl = grBrackets.ChartAreas[0].AxisX.CustomLabels.Add((i + 1) * 2, 0, results[i].Name);
          pcl.ForeColor = results[i].IsCurrent ? Color.FromArgb(0, 193, 255) : Color.Gainsboro;
          pcl.GridTicks = GridTickTypes.Gridline;
          bcl.ForeColor = results[i].IsCurrent ? Color.FromArgb(0, 193, 255) : Color.Gainsboro;
          bcl.GridTicks = GridTickTypes.Gridline;
        }
        var rDiff = (isDiff ? "Возможное изменение цены" : "Минимальная цена");
        var brDiff = (isDiff ? "Возможное изменение плотности кронштейнов" : "Минимальная плотность кронштейнов");
        for (var i = 0; i < results.Count; i++)
        {
          // In All mode each result stands for a different parameter, so its longer ToolTip text
          // is shown instead of its Name.
          var valxstr = (rebuildOption == OptimizerOptions.All ? results[i].ToolTip : results[i].Name);

          var priceNormPoint = priceNormSeries.Points.Add(pns[i]);
          // A negative raw value, checked before any diff subtraction, marks the point empty so
          // the chart does not draw it. The point is still added so indexes stay aligned with
          // results for hit testing.
          priceNormPoint.IsEmpty = results[i].PriceNorm < 0;
          priceNormPoint.ToolTip = $"{axisTitle}: {valxstr}\n" +
              $"{rDiff}{NormText}: {pns[i]}{optimizer.PriceSuffix}";

          var priceAnglePoint = priceAngleSeries.Points.Add(pas[i]);
          priceAnglePoint.IsEmpty = results[i].PriceAngle < 0;
          priceAnglePoint.ToolTip = $"{axisTitle}: {valxstr}\n" +
              $"{rDiff} в угловой зоне: {pas[i]}{optimizer.PriceSuffix}";

          var bracketNormPoint = bracketNormSeries.Points.Add(bns[i]);
          bracketNormPoint.IsEmpty = results[i].BracketDensityNorm < 0;
          bracketNormPoint.ToolTip = $"{axisTitle}: {valxstr}\n" +
              $"{brDiff}{NormText}: {bns[i]}шт/м2";

          var bracketAnglePoint = bracketAngleSeries.Points.Add(bas[i]);
          bracketAnglePoint.IsEmpty = results[i].BracketDensityAngle < 0;
          bracketAnglePoint.ToolTip = $"{axisTitle}: {valxstr}\n" +
              $"{brDiff}  в угловой зоне: {bas[i]}шт/м2";

          // Highlighting of the current variant is done only for a single parameter in absolute
          // mode. In All mode and in diff mode every point keeps the series colours.
          if (rebuildOption != OptimizerOptions.All && !isDiff)
          {
            var isCurrent = results[i].IsCurrent;
            if (isBar)
            {
              // In column view, non-current columns are greyed out and only the current one keeps
              // the series colour.
              priceNormPoint.Color = !isCurrent ? Color.FromArgb(240, 240, 240) : priceNormSeries.Color;
              priceAnglePoint.Color = !isCurrent ? Color.FromArgb(100, 100, 100) : priceAngleSeries.Color;
              bracketNormPoint.Color = !isCurrent ? Color.FromArgb(240, 240, 240) : bracketNormSeries.Color;
              bracketAnglePoint.Color = !isCurrent ? Color.FromArgb(100, 100, 100) : bracketAngleSeries.Color;
            }
            else
            {
              // In line view the lines keep their colour and only the current point's marker is
              // recoloured.
              priceNormPoint.MarkerColor = isCurrent ? Color.FromArgb(0, 193, 255) : priceNormSeries.Color;
              priceAnglePoint.MarkerColor = isCurrent ? Color.FromArgb(0, 193, 255) : priceAngleSeries.Color;
              bracketNormPoint.MarkerColor = isCurrent ? Color.FromArgb(255, 255, 255) : bracketNormSeries.Color;
              bracketAnglePoint.MarkerColor = isCurrent ? Color.FromArgb(255, 255, 255) : bracketAngleSeries.Color;
            }
          }
        }
        RebuildNormAndAngle();
        // Strip lines must exist before RebuildMinMax, which reads them to decide whether to fix
        // the Y range.
        RebuildStripLines();
        RebuildCurrents();
        RebuildButtons();
        RebuildMinMax();

        lbAllShemaCount.Text = "Обработано схем: " + optimizer.AllShemaCount.ToString("N0");
      }
      catch (Exception exc)
      {
        // Errors raised after the control is disposed are not reported.
        if (!IsDisposed)
          messageService.ReportException(exc, isDebug, true);
      }
      finally
      {
        updating = false;
      }
    } //Rebuild

    /// <summary>
    /// фиксируются все локальные переменные
    /// </summary>
    void PrebuildOption()
    {
      // Sets the plotted list, axis title, chart title fragment and click callback together, so
      // later steps read consistent state. A value that is not exactly one listed option, such as
      // combined flags, reaches the default branch and throws.
      switch (rebuildOption)
      {
        case OptimizerOptions.All:
          {
            axisTitle = "Изменяемый параметр";
            title = "всех параметров";
            results = optimizer.All;
            // In All mode a click switches the view to the clicked result's parameter rather than
            // changing the model.
            DoOnClickPoint = AllChange;
            break;
          }
        case OptimizerOptions.VProfiles:
          {
            axisTitle = "Марка вертикального профиля";
            title = "марки вертикального профиля";
            results = optimizer.VProfiles;
            DoOnClickPoint = VProfileChange;
            break;
          }
        case OptimizerOptions.StepsVProfile:
          {
            axisTitle = "Шаг вертикального профиля, м";
            title = "шага вертикального профиля";
            results = optimizer.StepsVProfile;
            DoOnClickPoint = StepVProfileChange;
            break;
          }
        case OptimizerOptions.HProfiles1:
          {
            axisTitle = HProfiles1AxisTitle;
            title = HProfiles1Title;
            results = optimizer.HProfiles1;
            DoOnClickPoint = HProfile1Change;
            break;
          }
        case OptimizerOptions.HProfiles2:
          {
            axisTitle = HProfiles2AxisTitle;
            title = HProfiles2Title;
            results = optimizer.HProfiles2;
            DoOnClickPoint = HProfile2Change;
            break;
          }
        case OptimizerOptions.Heights:
          {
            axisTitle = "Высота применения, м";
            title = "высоты применения";
            results = optimizer.Heights;
            DoOnClickPoint = HeightsChange;
            break;
          }
        case OptimizerOptions.LenghtsVProfiles:
          {
            axisTitle = "Длина вертикального профиля, м";
            title = "длины вертикального профиля";
            results = optimizer.LenghtsVProfiles;
            DoOnClickPoint = LenghtsVProfilesChange;
            break;
          }
        case OptimizerOptions.Brackets1:
          {
            axisTitle = Brackets1AxisTitle;
            title = Brackets1Title;
            results = optimizer.Brackets1;
            DoOnClickPoint = Brackets1Change;
            break;
          }
        case OptimizerOptions.StepsHBrackets1:
          {
            axisTitle = StepHBrackets1AxisTitle;
            title = StepHBrackets1Title;
            results = optimizer.StepsHBrackets1;
            DoOnClickPoint = StepsHBrackets1Change;
            break;
          }
        case OptimizerOptions.Brackets2:
          {
            axisTitle = Brackets2AxisTitle;
            title = Brackets2Title;
            results = optimizer.Brackets2;
            DoOnClickPoint = Brackets2Change;
            break;
          }
        case OptimizerOptions.StepsHBrackets2:
          {
            axisTitle = StepHBrackets2AxisTitle;
            title = StepHBrackets2Title;
            results = optimizer.StepsHBrackets2;
            DoOnClickPoint = StepsHBrackets2Change;
            break;
          }
        default: throw new ArgumentException("rebuildOption");
      }
    }

    /// <summary>
    /// настроим внешний вид Series
    /// </summary>
    void PrebuildSeries()
    {
      // Points are cleared before refilling, and the chart type and markers follow isBar: columns
      // without markers, or lines with square markers.
      priceNormSeries.Points.Clear();
      priceAngleSeries.Points.Clear();
      bracketNormSeries.Points.Clear();
      bracketAngleSeries.Points.Clear();
      priceNormSeries.ChartType = priceAngleSeries.ChartType = bracketNormSeries.ChartType = bracketAngleSeries.ChartType = (isBar
        ? SeriesChartType.Column
        : SeriesChartType.Line);
      priceNormSeries.MarkerStyle = priceAngleSeries.MarkerStyle = bracketNormSeries.MarkerStyle = bracketAngleSeries.MarkerStyle = (isBar
        ? MarkerStyle.None
        : MarkerStyle.Square);
      // isZero decides whether the chart's automatic range must include zero. RebuildMinMax may
      // later override this with explicit limits.
      grPrice.ChartAreas[0].AxisY.IsStartedFromZero = grBrackets.ChartAreas[0].AxisY.IsStartedFromZero = isZero;
      // Series names feed the legend. The zone suffix is dropped when corner data is unavailable,
      // because only one series is then shown.
      priceNormSeries.Name = "Цена" + NormText;
      bracketNormSeries.Name = "Плотность кронштейнов" + NormText;
    }

    void RebuildTitles()
    {
      var gptitle = (isDiff ? "Изменение цены подсистемы" : "Цена подсистемы");
      // The Y axis title stays absolute even in diff mode; only the chart title states that
      // changes are shown.
      grPrice.ChartAreas[0].AxisY.Title = $"Цена подсистемы, {optimizer.PriceSuffix}";
      grPrice.Titles[0].Text = $"{gptitle} в зависимости от {title}";

      var bgptitle = (isDiff ? "Изменение плотности кронштейнов" : "Плотность кронштейнов");
      grBrackets.ChartAreas[0].AxisY.Title = $"Плотность кронштейнов, шт/м2";
      grBrackets.Titles[0].Text = $"{bgptitle} в зависимости от {title}";

      grPrice.ChartAreas[0].AxisX.Title = grBrackets.ChartAreas[0].AxisX.Title = axisTitle;
      // Custom labels are cleared here and re-added point by point in Rebuild.
      grPrice.ChartAreas[0].AxisX.CustomLabels.Clear();
      grBrackets.ChartAreas[0].AxisX.CustomLabels.Clear();
    }

    /// <summary>
    /// Маркеры текущем значения OptimizerOptions
    /// </summary>
    void RebuildStripLines()
    {
      grPrice.ChartAreas[0].AxisY.StripLines.Clear();
      grBrackets.ChartAreas[0].AxisY.StripLines.Clear();
      var stripDashStyle = (isBar ? ChartDashStyle.Solid : ChartDashStyle.Dot);

      // In absolute mode a horizontal line marks the current configuration's value for each
      // visible zone. In diff mode a single zero line plays that role, since the current result
      // plots as 0.
      if (!isDiff)
      {
        var cr = optimizer.Current;
        if (IsNorm)
        {
          // A strip line with only IntervalOffset and a border width draws one horizontal line at
          // that Y value. The colours are translucent versions of the series colours.
          var pnsl = new StripLine() { BorderWidth = 1, BorderColor = Color.FromArgb(200, 255, 165, 0), BorderDashStyle = stripDashStyle, IntervalOffset = cr.PriceNorm, ToolTip = $"Текущая цена{NormText} {cr.PriceNorm}{optimizer.PriceSuffix}" };
          grPrice.ChartAreas[0].AxisY.StripLines.Add(pnsl);
          var bnsl = new StripLine() { BorderWidth = 1, BorderColor = Color.FromArgb(200, 0, 153, 255), BorderDashStyle = stripDashStyle, IntervalOffset = cr.BracketDensityNorm, ToolTip = $"Текущая плотность кронштейнов{NormText} {cr.BracketDensityNorm} шт/м2" };
          grBrackets.ChartAreas[0].AxisY.StripLines.Add(bnsl);
        }
        if (IsAngle)
        {
          var pasl = new StripLine() { BorderWidth = 1, BorderColor = Color.FromArgb(200, 214, 0, 123), BorderDashStyle = stripDashStyle, IntervalOffset = cr.PriceAngle, ToolTip = $"Текущая цена в угловой зоне {cr.PriceAngle}{optimizer.PriceSuffix}" };
          grPrice.ChartAreas[0].AxisY.StripLines.Add(pasl);
          var basl = new StripLine() { BorderWidth = 1, BorderColor = Color.FromArgb(200, 114, 188, 121), BorderDashStyle = stripDashStyle, IntervalOffset = cr.BracketDensityAngle, ToolTip = $"Текущая плотность кронштейнов в угловой зоне {cr.BracketDensityAngle} шт/м2" };
          grBrackets.ChartAreas[0].AxisY.StripLines.Add(basl);
        }
      }
      else
      {
        var zeroLine = new StripLine() { BorderWidth = 1, BorderColor = Color.FromArgb(200, 255, 255, 255), BorderDashStyle = stripDashStyle, IntervalOffset = 0 };
        grPrice.ChartAreas[0].AxisY.StripLines.Add(zeroLine);
        var zeroLine1 = new StripLine() { BorderWidth = 1, BorderColor = Color.FromArgb(200, 255, 255, 255), BorderDashStyle = stripDashStyle, IntervalOffset = 0 };
        grBrackets.ChartAreas[0].AxisY.StripLines.Add(zeroLine1);
      }
    }

    /// <summary>
    /// mm графиков стоимости и шаге кронштейна
    /// </summary>
    void RebuildMinMax()
    {
      // Diff values can be negative, so both limits are set to NaN and the chart picks the range
      // automatically.
      if (isDiff)
      {
        grPrice.ChartAreas[0].AxisY.Minimum = double.NaN;
        grPrice.ChartAreas[0].AxisY.Maximum = double.NaN;
        grBrackets.ChartAreas[0].AxisY.Minimum = double.NaN;
        grBrackets.ChartAreas[0].AxisY.Maximum = double.NaN;
      }
      else
      {
        // Lower bounds start at 0, meaning not yet set. Only strictly positive values take part,
        // so empty or zero results do not pull the range down. The first positive value seeds the
        // minimum.
        var mp = 0d;
        var Mp = 0d;
        var mr = 0d;
        var Mr = 0d;
        if (IsNorm)
        {
          foreach (var result in results)
          {
            if (result.PriceNorm > 0)
            {
              if (mp <= 0)
                mp = result.PriceNorm;
              else
                mp = Math.Min(mp, result.PriceNorm);
              Mp = Math.Max(Mp, result.PriceNorm);
            }
            if (result.BracketDensityNorm > 0)
            {
              if (mr <= 0)
                mr = result.BracketDensityNorm;
              else
                mr = Math.Min(mr, result.BracketDensityNorm);
              Mr = Math.Max(Mr, result.BracketDensityNorm);
            }
          }
        }
        // Corner values share the same bounds as regular ones, so both series fit one axis.
        if (IsAngle)
        {
          foreach (var result in results)
          {
            if (result.PriceAngle > 0)
            {
              if (mp <= 0)
                mp = result.PriceAngle;
              else
                mp = Math.Min(mp, result.PriceAngle);
              Mp = Math.Max(Mp, result.PriceAngle);
            }
            if (result.BracketDensityAngle > 0)
            {
              if (mr <= 0)
                mr = result.BracketDensityAngle;
              else
                mr = Math.Min(mr, result.BracketDensityAngle);
              Mr = Math.Max(Mr, result.BracketDensityAngle);
            }
          }
        }

        // With isZero the lower bound is pinned at 0. The maximum is then raised to at least the
        // minimum, which covers the case where no positive values were found.
        mp = isZero ? 0 : mp;
        mr = isZero ? 0 : mr;

        if (Mp < mp) Mp = mp;
        if (Mr < mr) Mr = mr;

        // если StripLine за пределами обработанных значений, то уберем AutoScaling
        // или будет страшно
        var isDrastically = false;
        var isDrasticallyr = false;
        // A strip line within 5% of either bound, or outside the range, makes the axis use
        // explicit limits instead of auto scaling. For example, with mp=400 and Mp=900, a line at
        // 415 is below 420, so the limits are fixed.
        var koef = 1.05;

        foreach (var gls in grPrice.ChartAreas[0].AxisY.StripLines)
        {
          // The diff-mode zero line and non-positive current values are ignored.
          if (gls.IntervalOffset <= 0) continue;
          if (gls.IntervalOffset < mp * koef)
            isDrastically = true;
          if (gls.IntervalOffset > Mp / koef)
            isDrastically = true;
        }
        foreach (var gls in grBrackets.ChartAreas[0].AxisY.StripLines)
        {
          if (gls.IntervalOffset <= 0) continue;
          if (gls.IntervalOffset < mr * koef)
            isDrasticallyr = true;
          if (gls.IntervalOffset > Mr / koef)
            isDrasticallyr = true;
        }

        // These current values widen the range so the current-value lines stay visible. Only
        // positive values are applied.
        var mi = (isNorm && IsAngle ? Math.Min(optimizer.Current.PriceNorm, optimizer.Current.PriceAngle) : (isNorm ? optimizer.Current.PriceNorm : optimizer.Current.PriceAngle));
        var Mi = (isNorm && IsAngle ? Math.Max(optimizer.Current.PriceNorm, optimizer.Current.PriceAngle) : (isNorm ? optimizer.Current.PriceNorm : optimizer.Current.PriceAngle));

        var mni = (isNorm && IsAngle ? Math.Min(optimizer.Current.BracketDensityNorm, optimizer.Current.BracketDensityAngle) : (isNorm ? optimizer.Current.BracketDensityNorm : optimizer.Current.BracketDensityAngle));
        var Mni = (isNorm && IsAngle ? Math.Max(optimizer.Current.BracketDensityNorm, optimizer.Current.BracketDensityAngle) : (isNorm ? optimizer.Current.BracketDensityNorm : optimizer.Current.BracketDensityAngle));

        if (mi > 0)
          mp = Math.Min(mi, mp);
        if (Mi > 0)
          Mp = Math.Max(Mi, Mp);
        if (mni > 0)
          mr = Math.Min(mr, mni);
        if (Mni > 0)
          Mr = Math.Max(Mr, Mni);

        // Padding is 10% of the range, or a flat 10 when the range is under 10. For example,
        // 400..900 gives wp=500 and becomes 350..950. The minimum never goes below 0 and is 0 when
        // isZero is set.
        var wp = Mp - mp;
        if (wp < 10)
        {
          mp = isZero ? 0 : Math.Max(Math.Round(mp - 10, 0), 0);
          Mp = Math.Round(Mp + 10, 0);
        }
        else
        {
          mp = isZero ? 0 : Math.Max(Math.Round(mp - wp * 0.1, 0), 0);
          Mp = Math.Round(Mp + wp * 0.1, 0);
        }

        // Density uses finer steps: 10% of the range rounded to one decimal, or ±0.5 when the
        // range is under 1. For example, 2..2.4 becomes 1.5..2.9.
        var wr = Math.Max(Mr - mr, 0);
        if (wr < 1)
        {
          mr = isZero ? 0 : Math.Max(Math.Round(mr - 0.5, 1), 0);
          Mr = Math.Round(Mr + 0.5, 1);
        }
        else
        {
          mr = isZero ? 0 : Math.Max(Math.Round(mr - wr * 0.1, 1), 0);
          Mr = Math.Round(Mr + wr * 0.1, 1);
        }

        // Explicit limits are applied only when a strip line would sit at or beyond the edge;
        // otherwise NaN hands scaling back to the chart.
        grPrice.ChartAreas[0].AxisY.Minimum = (isDrastically ? mp : double.NaN);
        grPrice.ChartAreas[0].AxisY.Maximum = (isDrastically ? Mp : double.NaN);
        grBrackets.ChartAreas[0].AxisY.Minimum = (isDrasticallyr ? mr : double.NaN);
        grBrackets.ChartAreas[0].AxisY.Maximum = (isDrasticallyr ? Mr : double.NaN);
      }
    }

    /// <summary>
    /// маркер текущих значений
    /// </summary>
    void RebuildCurrents()
    {
      // Old markers are removed first. Then each result flagged current gets a vertical line at
      // its x index i+1, matching the position of its point and label.
      grPrice.ChartAreas[0].AxisX.StripLines.Clear();
      grBrackets.ChartAreas[0].AxisX.StripLines.Clear();
      for (var i = 0; i < results.Count; i++)
      {
        if (results[i].IsCurrent)
        {
          var pcsl = new StripLine() { BorderWidth = 1, BorderColor = selectedColor, IntervalOffset = i + 1 };
          grPrice.ChartAreas[0].AxisX.StripLines.Add(pcsl);
          var bcsl = new StripLine() { BorderWidth = 1, BorderColor = selectedColor, IntervalOffset = i + 1 };
          grBrackets.ChartAreas[0].AxisX.StripLines.Add(bcsl);
        }
      }
    }
    void RebuildNormAndAngle()
    {
      // Series are detached and re-added instead of hidden, so the legend lists only the zones on
      // display.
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


    void RebuildButtons()
    {
      // Buttons for parameters the optimizer does not work with are hidden. The buttons for
      // vertical profiles, their step, heights, lengths and first brackets are always shown.
      btHProfiles1.Visible = WorkOptions.HasFlag(OptimizerOptions.HProfiles1);
      btHProfiles2.Visible = WorkOptions.HasFlag(OptimizerOptions.HProfiles2);
      btStepsHBrackets1.Visible = WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets1);
      btBrackets2.Visible = WorkOptions.HasFlag(OptimizerOptions.Brackets2);
      btStepsHBrackets2.Visible = WorkOptions.HasFlag(OptimizerOptions.StepsHBrackets2);

      ttip.SetToolTip(this.btHProfiles1, HProfiles1AxisTitle);
      ttip.SetToolTip(this.btHProfiles2, HProfiles2AxisTitle);
      ttip.SetToolTip(this.btBrackets1, Brackets1AxisTitle);
      ttip.SetToolTip(this.btStepsHBrackets1, StepHBrackets1AxisTitle);
      ttip.SetToolTip(this.btBrackets2, Brackets2AxisTitle);
      ttip.SetToolTip(this.btStepsHBrackets2, StepHBrackets2AxisTitle);


      // The icon is chosen by whether the title text contains the substring "заполнени".
      btHProfiles2.Image = (!string.IsNullOrEmpty(HProfiles2Title) &&
         HProfiles2Title.Contains("заполнени") ? Resources.HProfile2Wall : Resources.HProfile2);

      if (IsAllWeight)
      {
        btBrackets2.Image = Resources.WeightBracketWall;
        btStepsHBrackets2.Image = Resources.StepHBracketsWeightWall;
      }
      else
      {
        var isWall = (!string.IsNullOrEmpty(Brackets2Title) && Brackets2Title.Contains("заполнени"));
        btBrackets2.Image = (isWall ? Resources.WindBracketWall : Resources.WindBracket);
        btStepsHBrackets2.Image = (isWall ? Resources.StepHBracketsWindWall : Resources.StepHBracketsWind);
      }

      // Button colours and check states mirror the fields after every rebuild. The check state
      // assignments are why the updating guard exists.
      SetColor(btAll, OptimizerOptions.All);
      SetColor(btVProfiles, OptimizerOptions.VProfiles);
      SetColor(btStepsVProfile, OptimizerOptions.StepsVProfile);
      SetColor(btHProfiles1, OptimizerOptions.HProfiles1);
      SetColor(btHProfiles2, OptimizerOptions.HProfiles2);
      SetColor(btHeights, OptimizerOptions.Heights);
      SetColor(btLenghtsVProfiles, OptimizerOptions.LenghtsVProfiles);
      SetColor(btBrackets1, OptimizerOptions.Brackets1);
      SetColor(btStepsHBrackets1, OptimizerOptions.StepsHBrackets1);
      SetColor(btBrackets2, OptimizerOptions.Brackets2);
      SetColor(btStepsHBrackets2, OptimizerOptions.StepsHBrackets2);
      btNorm.BackColor = (IsNorm ? selectedColor : this.BackColor);
      btAngle.BackColor = (IsAngle ? selectedColor : this.BackColor);
      btIsBar.BackColor = (isBar ? selectedColor : this.BackColor);
      btIsLine.BackColor = (!isBar ? selectedColor : this.BackColor);
      btIsDiff.BackColor = (isDiff ? selectedColor : this.BackColor);
      btZero.BackColor = (isZero ? selectedColor : this.BackColor);
      // The zero toggle has no effect in diff mode, where limits are left to the chart, so it is
      // hidden there.
      btZero.Visible = !isDiff;

      // Zone toggles appear only when corner data exists; otherwise the regular zone is always
      // shown.
      btNorm.Visible = btAngle.Visible = CanAngle;
    } //RebuildButtons

    /// <summary>
    /// Checked means the option is not frozen. The button is highlighted when it is the parameter
    /// being plotted.
    /// </summary>
    void SetColor(FButton button, OptimizerOptions option)
    {
      button.Checked = !FrozenOptions.HasFlag(option);
      button.BackColor = (rebuildOption == option ? selectedColor : this.BackColor);
    }

    //изменения внешнего вида значков
    private void btNorm_Click(object sender, EventArgs e)
    {
      // Hiding the last visible zone turns the other one back on. For example, with isAngle false
      // and corner data available, clicking this sets isNorm false, then isAngle is set to true.
      isNorm = !isNorm;
      if (!IsAngle && !IsNorm) isAngle = true;
      Rebuild();
    }
    private void btAngle_Click(object sender, EventArgs e)
    {
      isAngle = !isAngle;
      if (!IsAngle && !IsNorm) isNorm = true;
      Rebuild();
    }
    private void btIsDiff_Click(object sender, EventArgs e)
    {
      isDiff = !isDiff;
      Rebuild();
    }
    private void btIsBar_Click(object sender, EventArgs e)
    {
      // Column and line view are explicit choices, not a toggle, so clicking the active view
      // simply redraws.
      isBar = true;
      Rebuild();
    }
    private void btIsLine_Click(object sender, EventArgs e)
    {
      isBar = false;
      Rebuild();
    }
    private void btZero_Click(object sender, EventArgs e)
    {
      isZero = !isZero;
      Rebuild();
    }

    /// <summary>
    /// наведение на элемент графика
    /// </summary>
    private void Chart_MouseMove(object sender, MouseEventArgs e)
    {
      // Records which point is under the cursor so Chart_Click can act on it. The cursor turns to
      // a hand over points.
      var result = ((Chart)sender).HitTest(e.X, e.Y);
      Cursor = result.ChartElementType == ChartElementType.DataPoint ? Cursors.Hand : Cursors.Default;

      if (result.ChartElementType == ChartElementType.DataPoint)
      {
        // PointIndex can index results directly because each series receives exactly one point per
        // result, in order. In All mode the option's name is stored; otherwise the result's Id is
        // stored.
        if (rebuildOption == OptimizerOptions.All)
          pointValue = results[result.PointIndex].Option.ToString();
        else
          pointValue = results[result.PointIndex].Id;
      }
      else
      {
        pointValue = null;
      }
    }

    private void Chart_Click(object sender, EventArgs e)
    {
      if (DoOnClickPoint != null && !string.IsNullOrEmpty(pointValue))
      {
        // The mode is captured before the callback runs, because in All mode the callback
        // (AllChange) changes rebuildOption.
        var alloption = rebuildOption == OptimizerOptions.All;
        DoOnClickPoint(pointValue);
        // A callback for a single parameter presumably changes the model, so the optimizer is
        // rebuilt from it before redrawing. In All mode only the view changes, so the existing
        // optimizer is kept.
        if (!alloption)
          optimizer = new OptimizerBL(this, model, settings);
        Rebuild();
      }
    }

    private void AllChange(string str)
    {
      // The string is the Option name stored by Chart_MouseMove. Parsing it switches the view to
      // that parameter's chart; the following Rebuild in Chart_Click draws it.
      rebuildOption = (OptimizerOptions)Enum.Parse(typeof(OptimizerOptions), str);
    }
  } //class
} //namespace
