// Stand-in for System.Windows.Forms.DataVisualization.Charting, the chart control of the .NET Framework. Mono's copy
// throws NotImplementedException as soon as a chart gets an area or a series, and every study of the statistics
// program draws charts. Only the types and members that program calls are here; the chart really draws its lines,
// points, columns, error bars, axes, grids, strip lines and legend, to the control (OnPaint) and to a saved image.
// The main program's optimizer adds titles, custom axis labels, square markers, empty points and HitTest.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using ChartSeries = System.Windows.Forms.DataVisualization.Charting.Series;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum SeriesChartType { Point, Line, Column, ErrorBar }
	public enum MarkerStyle { None, Square, Circle, Diamond }
	public enum ChartDashStyle { NotSet, Dash, Dot, Solid }
	public enum TickMarkStyle { None, OutsideArea }
	public enum ChartImageFormat { Png }
	public enum AxisEnabled { Auto, True, False }
	public enum GridTickTypes { None, TickMark, Gridline, All }
	public enum LightStyle { None, Simplistic, Realistic }
	public enum Docking { Top, Right, Bottom, Left }
	public enum ChartColorPalette { None, BrightPastel }
	public enum LabelMarkStyle { None, SideMark, LineSideMark, Box }
	public enum ChartElementType { Nothing, DataPoint }

	public class ChartArea3DStyle
	{
		public LightStyle LightStyle { get; set; }
	}

	/// <summary>A text under the X axis, centred between FromPosition and ToPosition; it replaces the number labels.</summary>
	public class CustomLabel
	{
		public double FromPosition { get; set; }
		public double ToPosition { get; set; }
		public string Text { get; set; } = "";
		public string ToolTip { get; set; } = "";
		public Color ForeColor { get; set; } = Color.Black;
		public GridTickTypes GridTicks { get; set; }
		public LabelMarkStyle LabelMark { get; set; }
	}

	public class CustomLabelsCollection : Collection<CustomLabel>
	{
		public CustomLabel Add(double fromPosition, double toPosition, string text)
		{
			var label = new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text };
			Add(label);
			return label;
		}
	}

	public class Title : ChartNamedElement
	{
		public string Text { get; set; } = "";
		public Font Font { get; set; }
		public Color ForeColor { get; set; } = Color.Black;
		public Color ShadowColor { get; set; }
	}

	/// <summary>What lies under a point of the chart: a data point (its series and index) or nothing.</summary>
	public class HitTestResult
	{
		public ChartElementType ChartElementType { get; set; }
		public Series Series { get; set; }
		public int PointIndex { get; set; } = -1;
	}

	public class DataPointCustomProperties
	{
		public string LegendToolTip { get; set; } = "";
	}

	/// <summary>A position in percent of the chart; Auto until one is given.</summary>
	public class ElementPosition
	{
		public ElementPosition() { Auto = true; }
		public ElementPosition(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }
		public bool Auto { get; set; }
		public float X { get; set; }
		public float Y { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
	}

	public class Grid
	{
		public bool Enabled { get; set; } = true;
		public Color LineColor { get; set; } = Color.LightGray;
	}

	public class TickMark
	{
		public TickMarkStyle TickMarkStyle { get; set; } = TickMarkStyle.OutsideArea;
		public Color LineColor { get; set; }
	}

	public class LabelStyle
	{
		public string Format { get; set; } = "";
		public Color ForeColor { get; set; } = Color.Black;
	}

	/// <summary>A band across the plot from IntervalOffset to IntervalOffset + StripWidth (exponents on a log axis).</summary>
	public class StripLine
	{
		public double IntervalOffset { get; set; }
		public double StripWidth { get; set; }
		public Color BackColor { get; set; }
		public ChartDashStyle BorderDashStyle { get; set; }
		public string Text { get; set; } = "";
		public Color BorderColor { get; set; }
		public int BorderWidth { get; set; } = 1;
		public string ToolTip { get; set; } = "";
	}

	public class Axis
	{
		public string Title { get; set; } = "";
		public Font TitleFont { get; set; }
		public Color TitleForeColor { get; set; } = Color.Black;
		public Color LineColor { get; set; } = Color.Black;
		/// <summary>NaN until set: the range then comes from the data.</summary>
		public double Minimum { get; set; } = double.NaN;
		public double Maximum { get; set; } = double.NaN;
		/// <summary>0 chooses a round step.</summary>
		public double Interval { get; set; }
		public double IntervalOffset { get; set; }
		public bool IsLogarithmic { get; set; }
		public double LogarithmBase { get; set; } = 10;
		/// <summary>
		/// Only AxisY2 reads this, and only True shows it. X and Y are always drawn here, unlike
		/// the .NET chart, where False hides an axis.
		/// </summary>
		public AxisEnabled Enabled { get; set; }
		public Grid MajorGrid { get; } = new Grid();
		public Grid MinorGrid { get; } = new Grid { Enabled = false };
		public TickMark MajorTickMark { get; } = new TickMark();
		public LabelStyle LabelStyle { get; } = new LabelStyle();
		public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
		public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
		public bool IsStartedFromZero { get; set; } = true;
		public bool IsInterlaced { get; set; }

		// Drawing range, in axis units (exponents on a log axis), worked out by Chart before each paint.
		internal double Low, High, Step;

		internal double ToAxis(double v) { return IsLogarithmic ? Math.Log(v, LogarithmBase) : v; }

		internal string Label(double v)
		{
			if (IsLogarithmic)
				v = Math.Pow(LogarithmBase, v);
			var format = LabelStyle.Format ?? "";
			if (format.Length == 0)
				return v.ToString("G4", CultureInfo.CurrentCulture);
			return format.Contains("{") ? string.Format(format, v) : v.ToString(format, CultureInfo.CurrentCulture);
		}

		/// <summary>The tick values: from the offset origin in steps, within the range.</summary>
		internal IEnumerable<double> Ticks()
		{
			if (!(Step > 0) || double.IsInfinity(Low) || double.IsInfinity(High))
				yield break;
			double start = IsLogarithmic ? Math.Ceiling(Low - 1e-9) : Low + IntervalOffset;
			if (!IsLogarithmic && Interval <= 0)
				start = Math.Ceiling(Low / Step - 1e-9) * Step;
			while (start < Low - Step * 1e-9)
				start += Step;
			for (int i = 0; i < 200; i++)
			{
				double t = start + i * Step;
				if (t > High + Step * 1e-9)
					yield break;
				yield return t;
			}
		}
	}

	public abstract class ChartNamedElement
	{
		public string Name { get; set; } = "";
	}

	public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
	{
		private readonly string prefix;
		internal ChartNamedElementCollection(string prefix) { this.prefix = prefix; }
		// The chart that shows the collection: a series added or removed draws it again, as the control does.
		internal Control Owner;

		public T this[string name]
		{
			get
			{
				var item = this.FirstOrDefault(x => x.Name == name);
				if (item == null)
					throw new ArgumentException("No element named '" + name + "' in the collection.");
				return item;
			}
		}

		/// <summary>
		/// A name already in the collection is accepted here; the .NET chart throws
		/// ArgumentException when an item with a duplicate name is added.
		/// </summary>
		protected override void InsertItem(int index, T item)
		{
			if (string.IsNullOrEmpty(item.Name))
			{
				int n = Count + 1;
				while (this.Any(x => x.Name == prefix + n))
					n++;
				item.Name = prefix + n;
			}
			base.InsertItem(index, item);
			Owner?.Invalidate();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			Owner?.Invalidate();
		}
	}

	public class ChartArea : ChartNamedElement
	{
		public Axis AxisX { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
		public Axis AxisX2 { get; } = new Axis();
		public Axis AxisY2 { get; } = new Axis();
		public Color BorderColor { get; set; }
		public ChartDashStyle BorderDashStyle { get; set; }
		public int BorderWidth { get; set; } = 1;
		public Color BackColor { get; set; }
		public bool IsSameFontSizeForAllAxes { get; set; }
		public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
	}

	/// <summary>
	/// Only Position is read. Docking, Font, ForeColor, BackColor, IsTextAutoFit and TitleBackColor
	/// are kept but not drawn, so the legend is a white box with black text, on the right when
	/// Auto. The .NET chart draws with them.
	/// </summary>
	public class Legend : ChartNamedElement
	{
		public ElementPosition Position { get; set; } = new ElementPosition();
		public Color BackColor { get; set; }
		public Docking Docking { get; set; } = Docking.Right;
		public Font Font { get; set; }
		public Color ForeColor { get; set; } = Color.Black;
		public bool IsTextAutoFit { get; set; } = true;
		public Color TitleBackColor { get; set; }
	}

	/// <summary>One point: X and its Y values. Looks not set on the point come from its series.</summary>
	public class DataPoint
	{
		internal Series Owner;
		private Color? color, markerColor, borderColor;
		private int? markerSize, borderWidth, markerBorderWidth;

		public DataPoint() { }
		public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }

		public double XValue { get; set; }
		public double[] YValues { get; set; } = new double[1];
		public Color Color { get { return color ?? Owner?.Color ?? Color.Empty; } set { color = value; } }
		public Color MarkerColor { get { return markerColor ?? Owner?.MarkerColor ?? Color.Empty; } set { markerColor = value; } }
		public Color BorderColor { get { return borderColor ?? Owner?.BorderColor ?? Color.Empty; } set { borderColor = value; } }
		public int MarkerSize { get { return markerSize ?? Owner?.MarkerSize ?? 5; } set { markerSize = value; } }
		public int BorderWidth { get { return borderWidth ?? Owner?.BorderWidth ?? 1; } set { borderWidth = value; } }
		public int MarkerBorderWidth { get { return markerBorderWidth ?? Owner?.MarkerBorderWidth ?? 1; } set { markerBorderWidth = value; } }
		public MarkerStyle MarkerStyle { get { return markerStyle ?? Owner?.MarkerStyle ?? MarkerStyle.None; } set { markerStyle = value; } }
		private MarkerStyle? markerStyle;
		/// <summary>
		/// Tooltips on points, strip lines, custom labels and legend items are stored but never
		/// shown here; the .NET chart shows them when the mouse rests on the element.
		/// </summary>
		public string ToolTip { get; set; } = "";
		/// <summary>A point without a value: not drawn.</summary>
		public bool IsEmpty { get; set; }

		/// <summary>"{X=x, Y=y}", which the curve export turns into a CSV line.</summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{{X={0}, Y={1}}}", XValue, YValues.Length > 0 ? YValues[0] : 0);
		}
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		private readonly Series owner;
		internal DataPointCollection(Series owner) { this.owner = owner; }

		/// <summary>Adds a point with one Y value, or several (an error bar takes centre, lower, upper).</summary>
		public int AddXY(double xValue, params double[] yValues)
		{
			Add(new DataPoint { XValue = xValue, YValues = yValues.Length > 0 ? yValues : new double[1] });
			return Count - 1;
		}

		/// <summary>Adds a point at the next index (X = 1, 2, 3...) with the Y value(s).</summary>
		public DataPoint Add(params double[] yValues)
		{
			var point = new DataPoint { XValue = Count + 1, YValues = yValues.Length > 0 ? yValues : new double[1] };
			Add(point);
			return point;
		}

		protected override void InsertItem(int index, DataPoint item)
		{
			item.Owner = owner;
			base.InsertItem(index, item);
		}
	}

	public class Series : ChartNamedElement
	{
		public Series() { Points = new DataPointCollection(this); }
		public Series(string name) : this() { Name = name; }

		public DataPointCollection Points { get; }
		public string ChartArea { get; set; } = "";
		public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
		public Color Color { get; set; }
		public Color BorderColor { get; set; }
		public int BorderWidth { get; set; } = 1;
		public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
		public bool IsVisibleInLegend { get; set; } = true;
		public string Legend { get; set; } = "";
		public string LegendText { get; set; } = "";
		public Color MarkerColor { get; set; }
		public Color MarkerBorderColor { get; set; }
		public int MarkerBorderWidth { get; set; } = 1;
		public int MarkerSize { get; set; } = 5;
		public MarkerStyle MarkerStyle { get; set; }
		public int YValuesPerPoint { get; set; } = 1;
		public Font Font { get; set; }
		public DataPointCustomProperties EmptyPointStyle { get; } = new DataPointCustomProperties();
	}

	/// <summary>The chart control. It draws itself on screen and into SaveImage's bitmap the same way.</summary>
	public class Chart : Control, System.ComponentModel.ISupportInitialize
	{
		// A designer brackets its settings with these; the chart draws from its current state at each paint.
		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>
		/// This palette is used whatever Palette and PaletteCustomColors hold, unlike the .NET
		/// chart, which takes a series' default colour from those two properties.
		/// </summary>
		private static readonly Color[] palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Sienna, Color.Teal, Color.Goldenrod };

		public Chart()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
			Series.Owner = this;
		}

		public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>("ChartArea");
		public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>("Legend");
		public ChartNamedElementCollection<ChartSeries> Series { get; } = new ChartNamedElementCollection<ChartSeries>("Series");
		public ChartNamedElementCollection<Title> Titles { get; } = new ChartNamedElementCollection<Title>("Title");
		public Color BorderlineColor { get; set; }
		public int BorderlineWidth { get; set; } = 1;
		public ChartColorPalette Palette { get; set; } = ChartColorPalette.BrightPastel;
		public Color[] PaletteCustomColors { get; set; } = new Color[0];

		// Where the last paint put each point, for HitTest.
		private readonly List<(ChartSeries series, int index, RectangleF at)> drawnPoints = new List<(ChartSeries, int, RectangleF)>();

		/// <summary>The data point drawn under (x, y) on the control, or nothing.</summary>
		public HitTestResult HitTest(int x, int y)
		{
			foreach (var (series, index, at) in drawnPoints)
				if (at.Contains(x, y))
					return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = series, PointIndex = index };
			return new HitTestResult { ChartElementType = ChartElementType.Nothing };
		}

		/// <summary>Draws the chart at its current Width and Height and saves it to the file.</summary>
		public void SaveImage(string imageFileName, ChartImageFormat format)
		{
			using (var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
			{
				using (var g = Graphics.FromImage(bitmap))
					Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				bitmap.Save(imageFileName, ImageFormat.Png);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Draw(e.Graphics, ClientRectangle);
			base.OnPaint(e);
		}

		private void Draw(Graphics g, Rectangle bounds)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			g.Clear(BackColor);
			drawnPoints.Clear();
			if (bounds.Width < 20 || bounds.Height < 20)
				return;
			// Bigger images (the report saves each chart at 1x and 3x) draw with thicker lines and bigger text.
			float scale = Math.Max(1f, Math.Min(bounds.Width / 500f, bounds.Height / 430f));
			using (var font = new Font(FontFamily.GenericSansSerif, 8f * scale, GraphicsUnit.Point))
			{
				RectangleF plotBounds = bounds;
				foreach (var title in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
					using (var titleFont = new Font((title.Font ?? font).FontFamily, (title.Font?.Size ?? 10f) * scale, GraphicsUnit.Point))
					using (var brush = new SolidBrush(title.ForeColor))
					{
						var size = g.MeasureString(title.Text, titleFont);
						g.DrawString(title.Text, titleFont, brush, plotBounds.Left + (plotBounds.Width - size.Width) / 2, plotBounds.Top + 2 * scale);
						plotBounds = RectangleF.FromLTRB(plotBounds.Left, plotBounds.Top + size.Height + 4 * scale, plotBounds.Right, plotBounds.Bottom);
					}
				var legend = Legends.FirstOrDefault();
				var legendItems = Series.Where(s => s.IsVisibleInLegend && (legend == null || s.Legend == "" || s.Legend == legend.Name)).ToList();
				RectangleF legendRect = RectangleF.Empty;
				if (legend != null && legendItems.Count > 0)
				{
					if (legend.Position.Auto)
					{
						float w = legendItems.Max(s => g.MeasureString(LegendText(s), font).Width) + 40 * scale;
						w = Math.Min(w, bounds.Width / 3f);
						legendRect = new RectangleF(bounds.Right - w - 5 * scale, bounds.Top + 10 * scale, w, (legendItems.Count * 16 + 8) * scale);
						plotBounds.Width -= w + 5 * scale;
					}
					else
						legendRect = new RectangleF(bounds.Left + bounds.Width * legend.Position.X / 100f, bounds.Top + bounds.Height * legend.Position.Y / 100f,
							bounds.Width * legend.Position.Width / 100f, bounds.Height * legend.Position.Height / 100f);
				}
				var areas = ChartAreas.ToList();
				for (int i = 0; i < areas.Count; i++)
				{
					var part = new RectangleF(plotBounds.Left, plotBounds.Top + i * plotBounds.Height / areas.Count, plotBounds.Width, plotBounds.Height / areas.Count);
					var series = Series.Where(s => s.ChartArea == areas[i].Name || (i == 0 && !areas.Any(a => a.Name == s.ChartArea))).ToList();
					DrawArea(g, areas[i], series, part, font, scale);
				}
				if (!legendRect.IsEmpty)
					DrawLegend(g, legendItems, legendRect, font, scale);
			}
		}

		private static string LegendText(ChartSeries s) { return string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText; }

		private Color SeriesColor(ChartSeries s)
		{
			return s.Color.IsEmpty ? palette[Math.Max(0, Series.IndexOf(s)) % palette.Length] : s.Color;
		}

		private static bool Finite(double v) { return !double.IsNaN(v) && !double.IsInfinity(v); }

		/// <summary>Sets the axis range (given, or from the data) and its step.</summary>
		private static void LayOutAxis(Axis axis, IEnumerable<double> data, bool startAtZero)
		{
			var values = data.Where(v => Finite(v) && (!axis.IsLogarithmic || v > 0)).Select(axis.ToAxis).ToList();
			double low = Finite(axis.Minimum) ? axis.ToAxis(axis.Minimum) : values.Count > 0 ? values.Min() : 0;
			double high = Finite(axis.Maximum) ? axis.ToAxis(axis.Maximum) : values.Count > 0 ? values.Max() : 1;
			if (!Finite(axis.Minimum) && startAtZero && !axis.IsLogarithmic && low > 0)
				low = 0;
			if (!Finite(low)) low = 0;
			// A lone value (all values equal) stands inside the range, not on its edge, where a column has no height
			if (!Finite(high) || high <= low) { if (!Finite(axis.Minimum) && values.Count > 0) low -= 0.5; high = low + 1; }
			double step = axis.IsLogarithmic ? (axis.Interval > 0 ? axis.Interval : 1) : axis.Interval > 0 ? axis.Interval : NiceStep((high - low) / 5);
			if (!Finite(axis.Minimum) && !axis.IsLogarithmic)
				low = Math.Floor(low / step) * step;
			if (!Finite(axis.Maximum) && !axis.IsLogarithmic)
				high = Math.Ceiling(high / step) * step;
			if ((high - low) / step > 200)
				step = NiceStep((high - low) / 5);
			axis.Low = low; axis.High = high; axis.Step = step;
		}

		private static double NiceStep(double raw)
		{
			if (!(raw > 0) || !Finite(raw))
				return 1;
			double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double f = raw / power;
			return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
		}

		private static DashStyle Dash(ChartDashStyle style) { return style == ChartDashStyle.Dash ? DashStyle.Dash : style == ChartDashStyle.Dot ? DashStyle.Dot : DashStyle.Solid; }

		private void DrawArea(Graphics g, ChartArea area, List<ChartSeries> series, RectangleF part, Font font, float scale)
		{
			var x = area.AxisX; var y = area.AxisY; var y2 = area.AxisY2;
			bool hasY2 = y2.Enabled == AxisEnabled.True;
			LayOutAxis(x, series.SelectMany(s => s.Points.Select(p => p.XValue)), false);
			if (x.CustomLabels.Count > 0)
			{
				// Labelled positions (the indexes of Points.Add) with one step of room on each side.
				var centres = x.CustomLabels.Select(l => (l.FromPosition + l.ToPosition) / 2).Concat(series.SelectMany(s => s.Points.Select(p => p.XValue))).ToList();
				x.Low = Math.Floor(centres.Min()) - 1; x.High = Math.Ceiling(centres.Max()) + 1; x.Step = 1;
			}
			LayOutAxis(y, series.SelectMany(s => s.Points.Where(p => !p.IsEmpty).SelectMany(p => s.ChartType == SeriesChartType.ErrorBar ? p.YValues : p.YValues.Take(1))), y.IsStartedFromZero);
			if (hasY2)
			{
				if (!Finite(y2.Minimum)) y2.Minimum = 0;
				if (!Finite(y2.Maximum)) y2.Maximum = y.High;
				LayOutAxis(y2, Enumerable.Empty<double>(), false);
			}
			float text = font.GetHeight(g);
			var plot = RectangleF.FromLTRB(part.Left + 30 * scale + 4 * text, part.Top + 15 * scale, part.Right - (hasY2 ? 30 * scale + 4 * text : 20 * scale), part.Bottom - 15 * scale - 3 * text);
			if (plot.Width < 10 || plot.Height < 10)
				return;
			Func<double, float> px = v => plot.Left + (float)((v - x.Low) / (x.High - x.Low)) * plot.Width;
			Func<Axis, double, float> py = (axis, v) => plot.Bottom - (float)((v - axis.Low) / (axis.High - axis.Low)) * plot.Height;
			if (!area.BackColor.IsEmpty)
				using (var brush = new SolidBrush(area.BackColor)) g.FillRectangle(brush, plot);

			// Grid lines, ticks and labels.
			var tickLength = 5 * scale;
			using (var labelBrush = new SolidBrush(x.LabelStyle.ForeColor))
			{
				foreach (var l in x.CustomLabels)
				{
					float sx = px((l.FromPosition + l.ToPosition) / 2);
					var size = g.MeasureString(l.Text, font);
					using (var brush = new SolidBrush(l.ForeColor))
						g.DrawString(l.Text, font, brush, sx - size.Width / 2, plot.Bottom + tickLength + 2);
				}
				foreach (var t in x.CustomLabels.Count > 0 ? Enumerable.Empty<double>() : x.Ticks())
				{
					float sx = px(t);
					if (x.MajorGrid.Enabled)
						using (var pen = new Pen(x.MajorGrid.LineColor, scale)) g.DrawLine(pen, sx, plot.Top, sx, plot.Bottom);
					if (x.MajorTickMark.TickMarkStyle != TickMarkStyle.None)
						using (var pen = new Pen(x.LineColor, scale)) g.DrawLine(pen, sx, plot.Bottom, sx, plot.Bottom + tickLength);
					var label = x.Label(t);
					var size = g.MeasureString(label, font);
					g.DrawString(label, font, labelBrush, sx - size.Width / 2, plot.Bottom + tickLength + 2);
				}
				foreach (var axis in hasY2 ? new[] { y, y2 } : new[] { y })
				{
					bool right = axis == y2;
					foreach (var t in axis.Ticks())
					{
						float sy = py(axis, t);
						if (!right && axis.MajorGrid.Enabled)
							using (var pen = new Pen(axis.MajorGrid.LineColor, scale)) g.DrawLine(pen, plot.Left, sy, plot.Right, sy);
						float edge = right ? plot.Right : plot.Left;
						if (axis.MajorTickMark.TickMarkStyle != TickMarkStyle.None)
							using (var pen = new Pen(axis.LineColor, scale)) g.DrawLine(pen, edge, sy, right ? edge + tickLength : edge - tickLength, sy);
						var label = axis.Label(t);
						var size = g.MeasureString(label, font);
						g.DrawString(label, font, labelBrush, right ? edge + tickLength + 2 : edge - tickLength - 2 - size.Width, sy - size.Height / 2);
					}
				}
			}

			var state = g.Save();
			g.SetClip(plot);
			// Strip lines: vertical ones on the X axis, horizontal ones on the Y axis; a thin strip is drawn as a line.
			foreach (var strip in x.StripLines)
				DrawStrip(g, strip, px(strip.IntervalOffset), px(strip.IntervalOffset + strip.StripWidth), true, plot, font, scale);
			foreach (var strip in y.StripLines)
				DrawStrip(g, strip, py(y, strip.IntervalOffset + strip.StripWidth), py(y, strip.IntervalOffset), false, plot, font, scale);

			foreach (var s in series)
				DrawSeries(g, s, plot, v => px(x.ToAxis(v)), v => py(y, y.ToAxis(v)), scale);
			g.Restore(state);

			// Axis lines, border and titles.
			using (var pen = new Pen(x.LineColor, scale)) g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
			using (var pen = new Pen(y.LineColor, scale)) g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
			if (hasY2)
				using (var pen = new Pen(y2.LineColor, scale)) g.DrawLine(pen, plot.Right, plot.Top, plot.Right, plot.Bottom);
			if (!area.BorderColor.IsEmpty && area.BorderWidth > 0)
				using (var pen = new Pen(area.BorderColor, area.BorderWidth * scale) { DashStyle = Dash(area.BorderDashStyle) })
					g.DrawRectangle(pen, plot.X, plot.Y, plot.Width, plot.Height);
			DrawTitle(g, x, new PointF(plot.Left + plot.Width / 2, part.Bottom - 2 * scale), 0, scale);
			DrawTitle(g, y, new PointF(part.Left + 2 * scale, plot.Top + plot.Height / 2), 270, scale);
			if (hasY2)
				DrawTitle(g, y2, new PointF(part.Right - 2 * scale, plot.Top + plot.Height / 2), 90, scale);
		}

		private static void DrawTitle(Graphics g, Axis axis, PointF at, float angle, float scale)
		{
			if (string.IsNullOrEmpty(axis.Title))
				return;
			var baseFont = axis.TitleFont ?? new Font(FontFamily.GenericSansSerif, 9f);
			using (var font = new Font(baseFont.FontFamily, baseFont.Size * scale, baseFont.Style))
			using (var brush = new SolidBrush(axis.TitleForeColor))
			{
				var size = g.MeasureString(axis.Title, font);
				var state = g.Save();
				g.TranslateTransform(at.X, at.Y);
				g.RotateTransform(angle);
				// Angle 0 sits above the point (bottom title); 270 and 90 sit beside the edge, reading along it.
				g.DrawString(axis.Title, font, brush, -size.Width / 2, angle == 0 ? -size.Height : 0);
				g.Restore(state);
			}
		}

		private static void DrawStrip(Graphics g, StripLine strip, float from, float to, bool vertical, RectangleF plot, Font font, float scale)
		{
			if (float.IsNaN(from) || float.IsNaN(to) || float.IsInfinity(from) || float.IsInfinity(to))
				return;
			float a = Math.Min(from, to), b = Math.Max(from, to);
			var color = !strip.BackColor.IsEmpty ? strip.BackColor : !strip.BorderColor.IsEmpty ? strip.BorderColor : Color.Gray;
			if (b - a < 2 * scale)
			{
				using (var pen = new Pen(color, Math.Max(1f, scale * 1.5f)) { DashStyle = Dash(strip.BorderDashStyle) })
					if (vertical) g.DrawLine(pen, a, plot.Top, a, plot.Bottom); else g.DrawLine(pen, plot.Left, a, plot.Right, a);
			}
			else
				using (var brush = new SolidBrush(color))
					g.FillRectangle(brush, vertical ? RectangleF.FromLTRB(a, plot.Top, b, plot.Bottom) : RectangleF.FromLTRB(plot.Left, a, plot.Right, b));
			if (string.IsNullOrEmpty(strip.Text))
				return;
			using (var brush = new SolidBrush(Color.Black))
			{
				var size = g.MeasureString(strip.Text, font);
				if (vertical)
				{
					// The text reads upwards along the line, at its top.
					var state = g.Save();
					g.TranslateTransform(a, plot.Top + 4 * scale);
					g.RotateTransform(270);
					g.DrawString(strip.Text, font, brush, -size.Width, -size.Height);
					g.Restore(state);
				}
				else
					g.DrawString(strip.Text, font, brush, plot.Right - size.Width - 4 * scale, a - size.Height);
			}
		}

		private void DrawSeries(Graphics g, ChartSeries s, RectangleF plot, Func<double, float> px, Func<double, float> py, float scale)
		{
			var color = SeriesColor(s);
			var points = s.Points.Where(p => !p.IsEmpty && Finite(p.XValue) && p.YValues.Length > 0 && p.YValues.All(Finite)).ToList();
			foreach (var p in points)
			{
				float r = Math.Max(p.MarkerSize, 8) * scale / 2f;
				drawnPoints.Add((s, s.Points.IndexOf(p), new RectangleF(px(p.XValue) - r, py(p.YValues[0]) - r, 2 * r, 2 * r)));
			}
			switch (s.ChartType)
			{
				case SeriesChartType.Line:
					using (var pen = new Pen(color, s.BorderWidth * scale) { DashStyle = Dash(s.BorderDashStyle) })
					{
						var run = new List<PointF>();
						foreach (var p in s.Points)
						{
							float sx = px(p.XValue), sy = p.YValues.Length > 0 ? py(p.YValues[0]) : float.NaN;
							if (!p.IsEmpty && !float.IsNaN(sx) && !float.IsNaN(sy) && !float.IsInfinity(sx) && !float.IsInfinity(sy))
							{
								run.Add(new PointF(sx, sy));
								continue;
							}
							// A gap (a missing value or a log of zero) breaks the line.
							if (run.Count > 1) g.DrawLines(pen, run.ToArray());
							run.Clear();
						}
						if (run.Count > 1) g.DrawLines(pen, run.ToArray());
					}
					if (s.MarkerStyle != MarkerStyle.None)
						foreach (var p in points)
							DrawMarker(g, p, s.MarkerStyle, color, px(p.XValue), py(p.YValues[0]), scale);
					break;
				case SeriesChartType.Column:
					var xs = points.Select(p => px(p.XValue)).OrderBy(v => v).ToList();
					float gap = plot.Width / Math.Max(1, xs.Count + 1);
					for (int i = 1; i < xs.Count; i++)
						if (xs[i] - xs[i - 1] > 0.5f) gap = Math.Min(gap, xs[i] - xs[i - 1]);
					float zero = Math.Max(plot.Top, Math.Min(plot.Bottom, py(0)));
					foreach (var p in points)
					{
						float sx = px(p.XValue), sy = py(p.YValues[0]), w = Math.Max(1f, gap * 0.8f);
						var rect = RectangleF.FromLTRB(sx - w / 2, Math.Min(sy, zero), sx + w / 2, Math.Max(sy, zero));
						using (var brush = new SolidBrush(p.Color.IsEmpty ? color : p.Color))
							g.FillRectangle(brush, rect);
						drawnPoints.Add((s, s.Points.IndexOf(p), rect));
					}
					break;
				case SeriesChartType.ErrorBar:
					using (var pen = new Pen(color, Math.Max(1, s.BorderWidth) * scale))
						foreach (var p in points.Where(p => p.YValues.Length >= 3))
						{
							float sx = px(p.XValue), low = py(p.YValues[1]), high = py(p.YValues[2]), cap = 4 * scale;
							g.DrawLine(pen, sx, low, sx, high);
							g.DrawLine(pen, sx - cap, low, sx + cap, low);
							g.DrawLine(pen, sx - cap, high, sx + cap, high);
							DrawMarker(g, p, MarkerStyle.Diamond, color, sx, py(p.YValues[0]), scale);
						}
					break;
				default:
					foreach (var p in points)
						DrawMarker(g, p, s.MarkerStyle == MarkerStyle.None ? MarkerStyle.Circle : s.MarkerStyle, color, px(p.XValue), py(p.YValues[0]), scale);
					break;
			}
		}

		private static void DrawMarker(Graphics g, DataPoint p, MarkerStyle style, Color seriesColor, float x, float y, float scale)
		{
			if (float.IsNaN(x) || float.IsNaN(y) || float.IsInfinity(x) || float.IsInfinity(y))
				return;
			float r = p.MarkerSize * scale / 2f;
			var fill = !p.MarkerColor.IsEmpty ? p.MarkerColor : !p.Color.IsEmpty ? p.Color : seriesColor;
			var border = p.Owner != null && !p.Owner.MarkerBorderColor.IsEmpty ? p.Owner.MarkerBorderColor : !p.BorderColor.IsEmpty ? p.BorderColor : fill;
			using (var path = new GraphicsPath())
			{
				if (style == MarkerStyle.Diamond)
					path.AddPolygon(new[] { new PointF(x, y - r), new PointF(x + r, y), new PointF(x, y + r), new PointF(x - r, y) });
				else if (style == MarkerStyle.Square)
					path.AddRectangle(new RectangleF(x - r, y - r, 2 * r, 2 * r));
				else
					path.AddEllipse(x - r, y - r, 2 * r, 2 * r);
				using (var brush = new SolidBrush(fill))
					g.FillPath(brush, path);
				using (var pen = new Pen(border, Math.Max(1, p.MarkerBorderWidth) * scale))
					g.DrawPath(pen, path);
			}
		}

		private void DrawLegend(Graphics g, List<ChartSeries> items, RectangleF rect, Font font, float scale)
		{
			float row = Math.Max(font.GetHeight(g), 10 * scale) + 4 * scale;
			float height = Math.Max(rect.Height, items.Count * row + 6 * scale);
			var box = new RectangleF(rect.X, rect.Y, rect.Width, height);
			g.FillRectangle(Brushes.White, box);
			using (var pen = new Pen(Color.LightGray, scale))
				g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
			float y = box.Y + 3 * scale;
			foreach (var s in items)
			{
				var color = SeriesColor(s);
				float mid = y + row / 2, left = box.X + 5 * scale, symbol = 22 * scale;
				if (s.ChartType == SeriesChartType.Line)
					using (var pen = new Pen(color, Math.Max(1, s.BorderWidth) * scale) { DashStyle = Dash(s.BorderDashStyle) })
						g.DrawLine(pen, left, mid, left + symbol, mid);
				else if (s.ChartType == SeriesChartType.Column)
					using (var brush = new SolidBrush(color))
						g.FillRectangle(brush, left + symbol / 4, mid - row / 4, symbol / 2, row / 2);
				else
					DrawMarker(g, new DataPoint { Owner = s }, s.MarkerStyle == MarkerStyle.None ? MarkerStyle.Circle : s.MarkerStyle, color, left + symbol / 2, mid, scale);
				g.DrawString(LegendText(s), font, Brushes.Black, left + symbol + 4 * scale, mid - font.GetHeight(g) / 2);
				y += row;
			}
		}
	}
}
