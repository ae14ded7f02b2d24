using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.FEM;
using StatUs.UI.Controls.SchemaEditor.Services;
using StatUs.UI.Views;

namespace StatUs.UI.Controls.SchemaEditor
{
    /// <summary>
    /// Picture of a scheme: the beam (vertical profile, ceiling or horizontal profile) with its brackets and consoles,
    /// and beside it one axis a diagram (moments, deflections, bracket forces) of the FEM graphs of the scheme. Which axes
    /// are drawn is decided by the strategy of the scheme's kind. The work window shows it as the mini scheme and draws
    /// the report pictures with GetBitmap; the editors show it editable: a click on a console raises the console events,
    /// the mouse wheel over a beam raises ChangingSpanCount.
    /// </summary>
    public class SchemaEditorControl : UserControl
    {
        private const int Margin0 = 20;
        private Strategy strategy;
        private BeamDB beamDB;
        private double[] spans = new double[0];
        private int[] bracketCounts = new int[0];
        private List<FemGraph> graphs = new List<FemGraph>();
        private Axis[] axes = new Axis[0];
        private readonly Dictionary<Axis, Func<FemGraph, double>[]> diagrams = new Dictionary<Axis, Func<FemGraph, double>[]>();

        public SchemaEditorControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        private bool isShowValue;
        /// <summary> Values on the diagrams; the axes depend on it (TopStrategy), so setting it rebuilds and redraws the picture. </summary>
        public bool IsShowValue
        {
            get => isShowValue;
            set { isShowValue = value; if (strategy != null) BuildAxes(); }
        }
        public bool IsShowBad { get; set; }
        public bool IsShowMZero { get; set; }
        public bool IsShowJx { get; set; }
        public bool IsShowInsets { get; set; }
        public bool CanEdit { get; set; }
        public bool CanZoom { get; set; }
        public bool IsClosed { get; set; }
        /// <summary> Beam and bracket the last click was on, -1 when none. </summary>
        public int ChangingBeamNum { get; set; } = -1;
        public int ChangingBracketPos { get; set; } = -1;
        /// <summary> Controls and menu item that keep the focus while the mouse is over the picture. </summary>
        public Control[] NoFocusedControls { get; set; }
        public ToolStripMenuItem[] NoFocusedMenuItem { get; set; }

        public event EventHandler AddingConsole1;
        public event EventHandler AddingConsole2;
        public event EventHandler RemovingConsole1;
        public event EventHandler RemovingConsole2;
        public event EventHandler ZeroingConsole1;
        public event EventHandler ZeroingConsole2;
        public event EventHandler<int> ChangingSpanCount;

        public void Reload(Schema schema)
        {
            var cData = schema.CommonData;
            strategy = cData.IsCeiling ? new CeilingStrategy(this)
                : cData.WindData?.Mode == WindMode.Off ? new SchemaWindOffStrategy(this)
                : new SchemaStrategy(this);
            Load(schema.BeamDB, schema.FemGraphs);
        }

        /// <summary> The schema with other FEM diagrams (null: the schema's own), e.g. the inset editor's copy. </summary>
        public void Reload(Schema schema, IEnumerable<FemGraph> femGraphs, bool repaint)
        {
            Reload(schema);
            if (femGraphs != null) Load(schema.BeamDB, femGraphs);
        }

        public void Reload(TopSchema topSchema)
        {
            // Not calculated yet (the top editor before its first calculation): nothing to draw
            if (topSchema == null) { strategy = null; Invalidate(); return; }
            strategy = new TopStrategy(this, topSchema);
            Load(topSchema.BeamDB, topSchema.FemGraphs);
        }

        /// <summary> Shows the scheme an editor works on (repaint: redraw now; the picture redraws on its next paint anyway). </summary>
        public void Reload(ISchemaEditor owner, bool repaint = true) => Reload(owner.Schema);

        public void Reload(ITopSchemaEditor owner, bool repaint = true) => Reload(owner.TopSchema);

        /// <summary> Gives the picture the focus (called from a task after the editor is shown). </summary>
        public void Activate()
        {
            if (IsHandleCreated) BeginInvoke(new Action(() => Focus()));
        }

        public Bitmap GetBitmap(Schema schema)
        {
            Reload(schema);
            return Draw();
        }

        public Bitmap GetBitmap(TopSchema topSchema)
        {
            Reload(topSchema);
            return Draw();
        }

        private void Load(BeamDB beamDB, IEnumerable<FemGraph> femGraphs)
        {
            this.beamDB = beamDB;
            if (beamDB != null && beamDB.IsEndBeams == null) beamDB.ReloadEndBeams();
            spans = beamDB?.Spans ?? new double[0];
            bracketCounts = beamDB?.BracketCounts ?? new int[0];
            graphs = femGraphs?.ToList() ?? new List<FemGraph>();
            BuildAxes();
        }

        private void BuildAxes()
        {
            diagrams.Clear();
            axes = strategy.CreateAxes();
            strategy.BuildAxes(axes);
            Invalidate();
        }

        private double Length => Math.Max(spans.Sum(), 1e-6);

        private float ColumnWidth => (Math.Max(strategy.IsHor ? Height : Width, 200) - 2f * Margin0) / Math.Max(axes.Length, 1);

        /// <summary> Axis of a fixed range (the beam itself: -1..1). </summary>
        public Axis GetAxis(double min, double max, int pos) => MakeAxis(min, max, pos);

        /// <summary> Axis of a diagram: the range of the two end values of every graph. </summary>
        public Axis GetAxis(Func<FemGraph, double> value1, Func<FemGraph, double> value2, int pos)
        {
            var values = graphs.Select(value1).Concat(graphs.Select(value2)).DefaultIfEmpty(0).ToArray();
            var axis = MakeAxis(values.Min(), values.Max(), pos);
            diagrams[axis] = new[] { value1, value2 };
            return axis;
        }

        /// <summary> Axis of the bracket forces (reactions) at the supports. </summary>
        public Axis GetAxisNz(int pos) => GetAxis(g => g.R1, g => -g.R2, pos);

        private Axis MakeAxis(double min, double max, int pos)
        {
            var range = Math.Max(Math.Max(Math.Abs(min), Math.Abs(max)), 1e-9);
            var width = ColumnWidth;
            return new Axis
            {
                X0 = Margin0 + pos * width,
                Xmid = Margin0 + pos * width + width / 2,
                CoefX = (float)(width * 0.4 / range),
            };
        }

        private float Along(double x, float length) =>
            Margin0 + (float)(x / Length) * length;

        private Bitmap Draw()
        {
            var bitmap = new Bitmap(Math.Max(Width, 400), Math.Max(Height, 300));
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                Paint(g, bitmap.Size);
            }
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (strategy != null) Paint(e.Graphics, ClientSize);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (strategy != null) BuildAxes();
        }

        private void Paint(Graphics g, Size size)
        {
            if (axes.Length == 0 || axes[0] == null) return;
            bool hor = strategy.IsHor;
            float length = (hor ? size.Width : size.Height) - 2f * Margin0;
            using (var beamPen = new Pen(Color.Black, 3))
            using (var diagramPen = new Pen(Color.SteelBlue, 1.5f))
            using (var font = new Font("Tahoma", 8))
            {
                // The beam along its axis, a tick at every bracket (the ends of the inner spans).
                var beam = axes[0];
                Line(g, beamPen, hor, beam.Xmid, Margin0, beam.Xmid, Margin0 + length);
                double x = 0;
                for (int i = 0; i < spans.Length; i++)
                {
                    x += spans[i];
                    if (i == spans.Length - 1) break;
                    var at = Along(x, length);
                    Line(g, beamPen, hor, beam.Xmid - 8, at, beam.Xmid + 8, at);
                }
                for (int a = 1; a < axes.Length; a++)
                {
                    var axis = axes[a];
                    if (axis == null || !diagrams.TryGetValue(axis, out var values)) continue;
                    Line(g, Pens.Gray, hor, axis.Xmid, Margin0, axis.Xmid, Margin0 + length);
                    foreach (var graph in graphs)
                    {
                        float y1 = Along(graph.X, length), y2 = Along(graph.End, length);
                        double v1 = values[0](graph), v2 = values[1](graph);
                        float x1 = axis.Xmid + (float)v1 * axis.CoefX, x2 = axis.Xmid + (float)v2 * axis.CoefX;
                        Line(g, diagramPen, hor, x1, y1, x2, y2);
                        if (IsShowValue)
                            Text(g, font, hor, Math.Round(v1, 2).ToString(), x1, y1);
                    }
                }
            }
        }

        private static void Line(Graphics g, Pen pen, bool hor, float across1, float along1, float across2, float along2)
        {
            if (hor) g.DrawLine(pen, along1, across1, along2, across2);
            else g.DrawLine(pen, across1, along1, across2, along2);
        }

        private static void Text(Graphics g, Font font, bool hor, string text, float across, float along)
        {
            if (hor) g.DrawString(text, font, Brushes.Black, along, across);
            else g.DrawString(text, font, Brushes.Black, across, along);
        }

        /// <summary>
        /// Editing by mouse: a click on the first or last span (the console side) adds the console (left button), removes it
        /// (right) or zeroes it (middle); the wheel over a beam asks for one span more or less on that beam.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int span = SpanAt(e);
            if (!CanEdit || span < 0) return;
            bool first = span <= 1, last = span >= spans.Length - 2;
            if (!first && !last) return;
            ChangingBracketPos = first ? 0 : Math.Max(bracketCounts.Sum() - 1, 0);
            if (e.Button == MouseButtons.Left) (first ? AddingConsole1 : AddingConsole2)?.Invoke(this, EventArgs.Empty);
            if (e.Button == MouseButtons.Right) (first ? RemovingConsole1 : RemovingConsole2)?.Invoke(this, EventArgs.Empty);
            if (e.Button == MouseButtons.Middle) (first ? ZeroingConsole1 : ZeroingConsole2)?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!CanEdit || SpanAt(e) < 0 || beamDB?.SpanCounts == null) return;
            ChangingSpanCount?.Invoke(this, Math.Max(1, beamDB.SpanCounts[ChangingBeamNum] + Math.Sign(e.Delta)));
        }

        /// <summary> Span under the mouse (-1 off the beam); sets ChangingBeamNum to its beam. </summary>
        private int SpanAt(MouseEventArgs e)
        {
            if (spans.Length == 0 || strategy == null) return -1;
            bool hor = strategy.IsHor;
            float length = (hor ? Width : Height) - 2f * Margin0;
            double at = ((hor ? e.X : e.Y) - Margin0) / length * Length;
            if (at < 0 || at > Length) return -1;
            double end = 0;
            for (int i = 0; i < spans.Length; i++)
            {
                end += spans[i];
                if (at > end && i < spans.Length - 1) continue;
                ChangingBeamNum = beamDB?.IsEndBeams != null ? beamDB.BeamIndexBySpanPos(i) : 0;
                return i;
            }
            return -1;
        }
    }
}
