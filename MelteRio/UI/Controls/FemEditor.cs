/*
 * Renders a beam's finite-element results as side-by-side columns: a schema with brackets, axial
 * force in side view only, then moment and deflection diagrams. The control also lets the user
 * pan, zoom and pick context-menu actions that are passed on as events. Reload stores a Schema or
 * TopSchema, and Rebuild then recomputes the pan, the per-column helpers, the break points, the
 * beam hand positions and the result lists. OnPaint recomputes the helpers and calls RepaintBack,
 * which draws through P, DrawLine and Rect so that top mode swaps the axes. Mouse moves drive
 * column selection and hover menus, panning runs through drag-and-drop, and Activate is a blocking
 * loop that keeps invalidating. GetBitmap renders the same drawing into a fixed-size bitmap for
 * export.
 */
using MelteRio.BL.Services;
using MelteRio.Data;
using MelteRio.FEM;
using MelteRio.UI.Properties;
using MelteRio.Services;
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MelteRio.UI.Controls
{
    /// <summary>
    /// Layout values (helpers, y0, yn, coefY, breakPoints, midPoints, endBeamPoints) are derived
    /// state written by Rebuild and RebuildHelpers. Every paint and hit-test method reads them, so
    /// they must be recomputed after any change to the loaded data, the control size, the zoom or
    /// the pan.
    /// </summary>
    public class FemEditor : UserControl, IFemPainter
    {
        /// <summary>
        /// Pixel positions along the beam axis of each beam's centre, so index j here is beam j;
        /// RebuildBeamPoints fills them, and ShowMenu and PaintSelectHands read them.
        /// </summary>
        private readonly List<float> midPoints = new List<float>();
        /// <summary>
        /// Pixel positions of the joints between consecutive beams, one fewer than the beam count.
        /// </summary>
        private readonly List<float> endBeamPoints = new List<float>();
        /// <summary>
        /// Filled in ascending graph order by RebuildBreakPoints. PaintJx and PaintSelectJx draw
        /// the axis piece by piece from one entry to the next, so the list must stay sorted by
        /// position.
        /// </summary>
        private readonly List<BreakPoint> breakPoints = new List<BreakPoint>();

        /// <summary>
        /// Side-view results, one per selected season and per FEM flag value, so up to four
        /// entries. Every lookup takes the Max across them, and Max over an empty list throws, so
        /// the lookups need at least one of IsSummer or IsWinter set.
        /// </summary>
        private readonly List<Results> ress = new List<Results>();
        /// <summary>
        /// Top-view counterpart of ress, filled from the TopSchema with the same four case
        /// combinations.
        /// </summary>
        private readonly List<TopResults> topRess = new List<TopResults>();

        /// <summary>
        /// Segments in order along the beam. X is a segment's start and End its end; Fixed1 marks a
        /// bracket at the start, and on the last segment Fixed2 marks a bracket at the end.
        /// FemGraph is a reference type (its Jx is assigned through the list indexer), so the break
        /// handlers' Jx edits change these segment objects in place.
        /// </summary>
        private List<FemGraph> graphs;
        /// <summary>
        /// One entry per drawn column, indexed by column position across the view. RebuildHelpers
        /// recreates the array with the column count for the current mode.
        /// </summary>
        private FemEditor.Helper[] helpers;

        /// <summary>
        /// Side-view data source: bracket weights, profile sections per bracket, zero-moment
        /// coordinates and the Ankers limits are all read from it.
        /// </summary>
        private Schema Schema;
        /// <summary>
        /// Geometry used by both modes: spans, beams, console flags, bracket count and total
        /// length.
        /// </summary>
        private BeamDB beamDB;

        /// <summary>
        /// Set when a TopSchema is loaded. It turns on the axis swap in P, DrawLine and Rect and
        /// selects the top-specific layout branches.
        /// </summary>
        private bool isTop;
        private TopSchema topSchema;

        /// <summary>
        /// Zoom factor, kept between 0.5 and 5 by OnMouseWheel; most pixel sizes in the drawing are
        /// multiplied by it.
        /// </summary>
        private float scale = 1f;
        /// <summary>
        /// Pan offsets in pixels, in schema orientation: moveX shifts across the columns and moveY
        /// along the beam, so in top mode moveY is the horizontal screen shift.
        /// </summary>
        private float moveX = 0f;
        private float moveY = 0f;
        /// <summary>
        /// Client-space anchor for zooming: the mouse position of the last wheel step, or the
        /// control centre after centring.
        /// </summary>
        private PointF center;
        /// <summary>
        /// Screen position of the pointer, captured while the control counts as focused;
        /// PaintCursor draws the crosshair there.
        /// </summary>
        private Point cursorPos;

        /// <summary>
        /// Beam start along the axis in pixels, including the pan and the start margin.
        /// </summary>
        private float y0;
        /// <summary>
        /// Beam end along the axis: y0 plus Length times coefY.
        /// </summary>
        private float yn;
        /// <summary>
        /// Pixels per unit of beam length.
        /// </summary>
        private float coefY;
        /// <summary>
        /// Pixel length reserved at an end without a console for drawing the joint to the
        /// neighbouring profile.
        /// </summary>
        private float connectLength;

        /// <summary>
        /// True from the start of a drag in OnMouseMove until ResetDragDrop; OnDragOver pans only
        /// while it is set.
        /// </summary>
        private bool movingView = false;
        /// <summary>
        /// Last pointer position in client coordinates. It serves both for the 2 px move threshold
        /// and as the origin of each pan delta.
        /// </summary>
        private Point dragStartPoint;

        private const int radiusBracketIcon = 5;
        /// <summary>
        /// Above this bracket count, bracket icons and dimension offsets shrink proportionally. The
        /// same value also serves as a plain pixel length in arrowheads and hands, and as a pen
        /// width.
        /// </summary>
        private const float bracketCountNorm = 10f;
        /// <summary>
        /// Margin in pixels around an open context menu within which HideMenus keeps the menu open.
        /// </summary>
        private const int distanceBracketIcon = 25;
        private const int arrowLength = 40;

        /// <summary>
        /// Index of the bracket whose break menu was opened last, -1 before any. Subscribers of the
        /// break events read it to know which joint is meant.
        /// </summary>
        public int ChangingBracketPos { get; set; } = -1;
        /// <summary>
        /// Index of the beam whose span-count menu was opened last; ChangingSpanCount subscribers
        /// pair it with the chosen count.
        /// </summary>
        public int ChangingBeamNum { get; set; } = -1;

        /// <summary>
        /// Select which seasons RebuildResults asks for: IsSummer adds the cases without ice and
        /// IsWinter the cases with ice.
        /// </summary>
        public bool IsSummer { get; set; } = true;
        public bool IsWinter { get; set; } = true;

        /// <summary>
        /// Set by GetBitmap; it switches the Nz and chart fills to the export alphas and the titles
        /// to black.
        /// </summary>
        private bool isGettinfBitmap;

        /// <summary>
        /// Not readonly because GetBitmap switches all three colours to black for export.
        /// </summary>
        private Color schemaColor = Color.White;
        private Color lightSchemaColor = Color.FromArgb(200, 200, 200);
        private Color dimColor = Color.FromArgb(135, 206, 250);

        /// <summary>
        /// Column under the pointer, or -1 for none. NeedRebuildSelected sets it, and the highlight
        /// and editing hands are drawn on that column only.
        /// </summary>
        private int posSelect = -1;
        private readonly Color handColor = Color.FromArgb(0, 127, 255);
        private readonly Color borderHandColor = Color.FromArgb(0, 80, 160);

        /// <summary>
        /// Every event starts with an empty handler, so raising it never needs a null check.
        /// </summary>
        public event EventHandler AddingConsole1 = (a, b) => { };
        public event EventHandler AddingConsole2 = (a, b) => { };

        public event EventHandler RemovingConsole1 = (a, b) => { };
        public event EventHandler RemovingConsole2 = (a, b) => { };

        public event EventHandler ZeroingConsole1 = (a, b) => { };
        public event EventHandler ZeroingConsole2 = (a, b) => { };

        public event EventHandler MovingBreakToMZeroTop = (a, b) => { };
        public event EventHandler MovingBreakToMZeroBottom = (a, b) => { };

        /// <summary>
        /// The argument is true when the moved joint was at the top zero-moment point and false
        /// when it was at the bottom one.
        /// </summary>
        public event EventHandler<bool> MovingBreakToBracket = (a, b) => { };

        /// <summary>
        /// The argument is the chosen span count, starting at 1.
        /// </summary>
        public event EventHandler<int> ChangingSpanCount = (a, b) => { };

        /// <summary>
        /// All four context menus, used wherever the code checks whether any menu is open, and
        /// disposed together with the control.
        /// </summary>
        private readonly ContextMenuStrip[] menus;
        private readonly ContextMenuStrip menuConsole1 = new ContextMenuStrip();
        private readonly ContextMenuStrip menuConsole2 = new ContextMenuStrip();
        private readonly ContextMenuStrip menuBreak = new ContextMenuStrip();
        private readonly ContextMenuStrip menuSpanCount = new ContextMenuStrip();

        /// <summary>
        /// While editing, this cursor replaces the system pointer so that only the crosshair drawn
        /// by PaintCursor is visible.
        /// </summary>
        private readonly Cursor emptyCursor;

        /// <summary>
        /// Break whose menu was opened last. The three break handlers read it, so they rely on
        /// ShowMenu having set it first.
        /// </summary>
        private BreakPoint currentBreakPoint;
        /// <summary>
        /// Gates break-point hit testing in ShowMenu and the break hands in PaintSelectHands.
        /// </summary>
        private readonly bool isShowBreakMenu;

        public FemEditor()
        {
            // Double buffering with all painting done in WM_PAINT keeps the frequent invalidations
            // from Activate from flickering.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Panning works by dragging the control onto itself, and OnDragOver only runs on a
            // control that accepts drops.
            AllowDrop = true;

            // Dropping, releasing the mouse or leaving the control each end panning.
            DragDrop += (s, e) => ResetDragDrop();

            MouseUp += (s, e) => ResetDragDrop();

            DragLeave += (s, e) => ResetDragDrop();

            // With scaleCoef 1 the pan correction in Rebuild changes nothing. For example,
            // center.X=400 and moveX=30 give -((400-30)*1-400)=30, so a resize only re-clamps the
            // pan and redoes the layout.
            Resize += (s, e) => Rebuild();

            // Taking focus on hover lets the wheel and the arrow keys reach the control without a
            // click.
            MouseEnter += (s, e) => Focus();

            // RebuildMenuBreak addresses these items by index, so their order must stay: top zero
            // point, bracket, bottom zero point.
            menuBreak.Items.Add("Соединение в верхней точке нулевого момента").Click += MoveBreakToMZeroTop;
            menuBreak.Items.Add("Соединение на опоре").Click += MoveBreakToBracket;
            menuBreak.Items.Add("Соединение в нижней точке нулевого момента").Click += MoveBreakToMZeroBottom;

            // One item per allowed span count, and at most ten items whatever the setting says.
            for (int i = 0; i < SettingsCalculationList.Instance.Current.MaxSpanCount; i++)
            {
                if (i >= 10)
                    break;

                // A for-loop variable is shared by all closures created in the loop, so the count
                // is copied to a per-iteration local. Without the copy, every item would raise the
                // event with a count computed from i's value after the loop.
                var spanCount = i + 1;
                var text = MelteRio.Data.Service.BeamDBGenerator.SpanTexts[i].ToFirstUpper();
                menuSpanCount.Items.Add(text + "пролетная схема").Click += (s, e) => ChangingSpanCount(this, spanCount);
            }

            menus = new ContextMenuStrip[] { menuConsole2, menuBreak, menuSpanCount, menuConsole1 };

            // The stream is disposed as soon as the cursor has been created from it.
            using (var stream = new System.IO.MemoryStream(Resources.EmptyCursor))
                emptyCursor = new Cursor(stream);
        }

        /// <summary>
        /// True only in top mode with values shown and both wind and weight loads on. It adds two
        /// extra columns and changes the moment and deflection titles.
        /// </summary>
        private bool IsTopWindAndWeightValues => isTop && IsShowValue && topSchema.TopData.IsWind && topSchema.TopData.IsWeight;

        public bool IsShowValue { get; set; }
        public bool IsShowBad { get; set; }
        public bool IsShowMZero { get; set; }
        public bool CanEdit { get; set; }
        public bool IsClosed { get; set; }

        public Control[] NoFocusedControls { get; set; }
        public ToolStripMenuItem[] NoFocusedMenuItem { get; set; }

        /// <summary>
        /// While editing, the system pointer is hidden unless a context menu is open, so menus stay
        /// usable with a normal pointer.
        /// </summary>
        public override Cursor Cursor => CanEdit
            ? (menus.Any(m => m.Visible) ? Cursors.Default : emptyCursor)
            : Cursors.Default;

        /// <summary>
        /// Blocking loop that invalidates about 25 times a second until the control is disposed or
        /// IsClosed is set; it must run off the UI thread.
        /// </summary>
        public void Activate()
        {
            while (!Disposing && !IsClosed)
            {
                Thread.Sleep(40);
                Invalidate();
            }
        }

        /// <summary>
        /// Loads side-view data; isCentering also resets the zoom and pan.
        /// </summary>
        public void Reload(Schema schema, bool isCentering = false)
        {
            Reload(schema, null, isCentering);
        }

        /// <summary>
        /// Loads top-view data and switches the control into top mode.
        /// </summary>
        public void Reload(TopSchema topSchema, bool isCentering = false)
        {
            Reload(null, topSchema, isCentering);
        }

        /// <summary>
        /// The middle double-click calls this with both data arguments null, which only resets the
        /// view and rebuilds from the data already loaded.
        /// </summary>
        private void Reload(Schema schema = null, TopSchema topSchema = null, bool isCentering = false)
        {
            if (isCentering)
            {
                scale = 1f;
                moveX = 0;
                moveY = 0;
                // Width / 2 and Height / 2 are integer divisions, so the anchor is truncated to
                // whole pixels.
                center = new PointF(Width / 2, Height / 2);
            }

            if (schema != null)
            {
                Schema = schema;
                beamDB = schema.BeamDB;
                graphs = schema.FemGraphs;
            }

            if (topSchema != null)
            {
                isTop = true;
                this.topSchema = topSchema;
                beamDB = topSchema.BeamDB;
                graphs = topSchema.FemGraphs;
            }

            // Nothing has been loaded yet, so there is no layout to build.
            if (graphs == null)
                return;

            // Menus are refreshed before the layout so that their checked states match the newly
            // loaded beam.
            ReloadMenu();

            // scaleCoef 1 keeps the pan as it is; the call still clamps the pan and recomputes
            // every derived position.
            Rebuild(1, true);
            Invalidate();
        }

        /// <summary>
        /// Rebuilds both console menus on each load, because the third item's wording and all
        /// checked states depend on the mode and on beamDB. Item 0 selects a console with length,
        /// item 1 a console of zero length, and item 2 a joint to the neighbouring profile.
        /// </summary>
        private void ReloadMenu()
        {
            if (beamDB == null)
                return;

            // Clearing drops the old items together with their handlers, so handlers do not pile
            // up across reloads.
            menuConsole1.Items.Clear();
            menuConsole2.Items.Clear();

            menuConsole1.Items.Add("Консоль").Click += (s, e) => AddingConsole1(s, e);
            menuConsole1.Items.Add("Без консоли").Click += (s, e) => ZeroingConsole1(s, e);

            menuConsole2.Items.Add("Консоль").Click += (s, e) => AddingConsole2(s, e);
            menuConsole2.Items.Add("Без консоли").Click += (s, e) => ZeroingConsole2(s, e);

            if (isTop)
            {
                var i1 = menuConsole1.Items.Add("Соединение с левым профилем");
                i1.Click += (s, e) => RemovingConsole1(s, e);
                i1.ToolTipText = "При таком варианте нагрузки на крайнюю заклёпку умножаются в два раза.";

                var i2 = menuConsole2.Items.Add("Соединение с правым профилем");
                i2.Click += (s, e) => RemovingConsole2(s, e);
                i2.ToolTipText = "При таком варианте нагрузки на крайнюю заклёпку умножаются в два раза.";
            }
            else
            {
                var i1 = menuConsole1.Items.Add("Соединение с верхним профилем на одном кронштейне");
                i1.Click += (s, e) => RemovingConsole1(s, e);
                i1.ToolTipText = "При таком варианте ветровая нагрузка на крайний кронштейн умножается в два раза.";

                var i2 = menuConsole2.Items.Add("Соединение с нижним профилем на одном кронштейне");
                i2.Click += (s, e) => RemovingConsole2(s, e);
                i2.ToolTipText = "При таком варианте ветровая нагрузка на крайний кронштейн умножается в два раза.";
            }

            ((ToolStripMenuItem)menuConsole1.Items[0]).Checked = beamDB.IsConsole1 && beamDB.Spans[0] > 0;
            ((ToolStripMenuItem)menuConsole1.Items[1]).Checked = beamDB.IsConsole1 && beamDB.Spans[0] == 0;
            ((ToolStripMenuItem)menuConsole1.Items[2]).Checked = !beamDB.IsConsole1;

            ((ToolStripMenuItem)menuConsole2.Items[0]).Checked = beamDB.IsConsole2 && beamDB.Spans.Last() > 0;
            ((ToolStripMenuItem)menuConsole2.Items[1]).Checked = beamDB.IsConsole2 && beamDB.Spans.Last() == 0;
            ((ToolStripMenuItem)menuConsole2.Items[2]).Checked = !beamDB.IsConsole2;

            // The current choice is shown checked and disabled, so it cannot be picked again.
            foreach (var t in menuConsole1.Items)
                if (t is ToolStripMenuItem mit1)
                    mit1.Enabled = !mit1.Checked;

            foreach (var t in menuConsole2.Items)
                if (t is ToolStripMenuItem mit2)
                    mit2.Enabled = !mit2.Checked;

            // With more than one beam, joining an end to the neighbouring profile is not offered
            // at all.
            if (beamDB.BeamCount > 1)
                menuConsole1.Items[2].Enabled = menuConsole2.Items[2].Enabled = false;
        }

        /// <summary>
        /// scaleCoef is the ratio by which scale has just changed, and center is the point to keep
        /// fixed. isMoving false skips the anchor correction for callers that have already adjusted
        /// the pan themselves.
        /// </summary>
        private void Rebuild(float scaleCoef = 1, bool isMoving = true)
        {
            if (graphs == null)
                return;

            if (isMoving)
                if (!isTop)
                {
                    // Zoom about the anchor: the anchor's distance from the pan origin is scaled
                    // by scaleCoef and the pan is shifted to keep the anchor fixed. Example:
                    // center.X=400, moveX=0, scaleCoef=1.1 gives moveX=-(400*1.1-400)=-40.
                    moveX = -((center.X - moveX) * scaleCoef - center.X);
                    moveY = -((center.Y - moveY) * scaleCoef - center.Y);
                }
                else
                {
                    // Top mode draws with axes swapped (P, DrawLine and Rect exchange x and y), so
                    // the horizontal pan lives in moveY and the zoom anchor's X is applied to it;
                    // keeping these crossed is what makes zoom stay under the cursor in both
                    // orientations.
                    moveY = -((center.X - moveY) * scaleCoef - center.X);
                    moveX = -((center.Y - moveX) * scaleCoef - center.Y);
                }

            // The pan is clamped before anything reads moveX or moveY.
            LimitMove();

            // RebuildHelpers goes first because it sets y0, yn and coefY, from which the
            // break-point and beam-point positions are computed.
            RebuildHelpers();
            RebuildBreakPoints();
            RebuildBeamPoints();
            // Results are fetched again on each rebuild, so they reflect any section changes the
            // break handlers have just made.
            RebuildResults();
        }

        /// <summary>
        /// The lower bounds grow with zoom and the upper bounds do not. Example: Width 800 and
        /// scale 2 allow moveX from -1200 to 600.
        /// </summary>
        private void LimitMove()
        {
            moveX = Math.Max(moveX, -0.75f * Width * scale);
            moveX = Math.Min(moveX, 0.75f * Width);
            moveY = Math.Max(moveY, -0.75f * Height * scale);
            moveY = Math.Min(moveY, 0.75f * Height);
        }

        private void RebuildHelpers()
        {
            // Margin before the beam start; one and a half times this margin (75 px) is subtracted
            // from the drawable length in total.
            const int startY = 50;

            connectLength = 30;

            // Without a console the end is joined to the neighbouring profile, and connectLength
            // px are reserved to draw that joint.
            var y0coef = beamDB.IsConsole1 ? 0 : connectLength;
            var yncoef = beamDB.IsConsole2 ? 0 : connectLength;

            // The beam runs down the control in side view and across it in top view.
            var l = !isTop ? Height : Width;

            // Pixels per unit of beam length: the drawable length minus 75 px of margin and minus
            // room for any connection stub at either end, divided by beam length and multiplied by
            // zoom.
            coefY = ((l - startY * 1.5f - y0coef - yncoef) / (float)beamDB.Length) * scale;
            // Example: Height 700, no console at the start, a console at the end, Length 5 and
            // scale 1 give coefY=(700-75-30-0)/5=119 and y0=moveY+80.
            y0 = moveY + startY + y0coef;
            yn = y0 + (float)beamDB.Length * coefY;

            // Column count must match the GetHelper calls below: schema, Nz (side view only),
            // moments, deflections, plus weight moments and deflections in top mode with both wind
            // and weight shown.
            helpers = isTop
                ? (IsTopWindAndWeightValues ? new Helper[5] : new Helper[3])
                : new Helper[4];

            var n = 0;
            // Column 0, the schema, uses a fixed range of -1 to 1. GetHelper reads helpers.Length,
            // so the array has to exist before these calls.
            helpers[n] = GetHelper(-1, 1, n++);

            if (!isTop)
                helpers[n] = GetHelperNz(n++);

            helpers[n] = GetHelper(g => g.Moment1, g => -g.Moment2, n++);
            helpers[n] = GetHelper(g => g.Deflect1, g => g.Deflect2, n++);

            if (IsTopWindAndWeightValues)
            {
                // The weight columns reuse the graph's moment and deflection functions, so their
                // curves and scales match the wind columns. Only their value labels differ, since
                // RepaintBack takes those from the weight results.
                helpers[n] = GetHelper(g => g.Moment1, g => -g.Moment2, n++);
                helpers[n] = GetHelper(g => g.Deflect1, g => g.Deflect2, n++);
            }
        }

        private Helper GetHelperNz(int pos)
        {
            // Nz here is called with (max, min) swapped relative to the other columns so the axial
            // force plot gets the same left/right orientation as in PaintNz.
            double max = 0;
            double min = 0;
            var lens = Schema.BeamResult.LengthsWeightToProfile;
            var isBracks = Schema.BeamResult.IsWeightBrackets;
            for (int i = 1; i < beamDB.SpanCountFull; i++)
            {
                // Index i-1 and i address bracket entries, so the loop stops once it passes the
                // last bracket even if more spans exist.
                if (i > beamDB.BracketCount)
                    break;

                // At a weight bracket, the length on the upper side counts towards min unless the
                // bracket ends a beam, and the length on the lower side counts towards max. These
                // are the two sides PaintNz draws around the same bracket.
                if (isBracks[i - 1])
                {
                    if (!beamDB.IsEndBeams[i - 1])
                        min = Math.Max(lens[i - 1], min);

                    max = Math.Max(lens[i], max);
                }
            }
            // With the max vertical bracket step flag set, the second bracket's length also
            // counts, matching the closing point PaintNz adds at the beam end.
            if (beamDB?.IsMaxBracketVStep ?? false)
            {
                min = Math.Max(lens[1], min);
            }

            return GetHelper(max, min, pos);
        }

        private Helper GetHelper(Func<FemGraph, double> f1, Func<FemGraph, double> f2, int pos)
        {
            // The range covers the values at both ends of every segment, so the column fits the
            // whole curve.
            var min = Math.Min(graphs.Min(f1), graphs.Min(f2));
            var max = Math.Max(graphs.Max(f1), graphs.Max(f2));

            return GetHelper(min, max, pos);
        }

        private Helper GetHelper(double min, double max, int pos)
        {
            var h = new Helper();

            // Columns are laid out across the beam, so the available length is the width in side
            // view and the height in top view.
            var _len = !isTop ? Width : Height;

            // In top mode the columns start 50 px further in; PaintTitle places each top-mode
            // title 50 scaled px before the column axis.
            var startY = isTop ? 50 : 0;
            // Half the full range; Xmid lies this far, in value units, from the column start.
            var mid = (max.Abs() + min.Abs()) / 2;
            // Each column gets half of its share of the width for the full range |max|+|min|.
            // Example: width 1000, 4 columns, range 20 gives CoefX=1000/8/20=6.25 at scale 1.
            h.CoefX = _len / (helpers.Length * 2) / (float)(max.Abs() + min.Abs()) * scale;
            // Columns start after a 10 % margin and are spaced by 90 % of the length, times scale,
            // divided by the column count. Example: width 1000, 4 columns, scale 1, moveX 0 and
            // pos 2 give startX=100+2*900/4=550 in side view. In the CoefX line above, _len
            // divided by twice the column count is integer division, so 1003 divided by 8 gives
            // 125.
            var startX = startY + moveX + _len * 0.1 + pos * _len * 0.9 * scale / helpers.Length;
            h.Xmid = (float)(startX + mid * h.CoefX);
            // X0 is the zero axis of the column; side view plots positive values to the left of it
            // and top view to the right, so the axis is offset by max or by min accordingly.
            h.X0 = !isTop ? (float)(startX + max * h.CoefX) : (float)(startX - min * h.CoefX);

            return h;
        }

        /// <summary>
        /// Screen position along the axis of a segment's start. A segment ends at the next
        /// segment's Y, or at yn for the last segment.
        /// </summary>
        private float Y(FemGraph g)
        {
            return y0 + (float)g.X * coefY;
        }

        /// <summary>
        /// A break point is recorded wherever Jx changes between adjacent graph segments, i.e.
        /// where the profile section changes.
        /// </summary>
        private void RebuildBreakPoints()
        {
            breakPoints.Clear();
            var cvProfilePos = 0;
            // The first segment sets the starting section, so no break is ever recorded at index 0
            // and every GraphPos is at least 1.
            var curJx = graphs[0].Jx;
            for (int i = 0; i < graphs.Count; i++)
            {
                if (graphs[i].Jx != curJx)
                {
                    // A change that falls exactly on a bracket is a joint at the support.
                    if (graphs[i].Fixed1)
                    {
                        breakPoints.Add(new BreakPoint(cvProfilePos, i, Y(graphs[i]), Break.Bracket));
                    }
                    else
                    {
                        // Zero-moment coordinate inside this segment, or -1 when there is none.
                        var pos = MZeroPos(graphs[i]);
                        // Profile at this bracket differs from the next: the joint belongs to the
                        // top zero-moment point of this span.
                        if (Schema.VProfilesDB[cvProfilePos] != Schema.VProfilesDB[cvProfilePos + 1])
                        {
                            // With no usable zero point in this span, the new section is pushed
                            // back: segments from i up to the next bracket take the old section,
                            // and MovingBreakToMZeroTop is raised. Because graphs[i].Jx then
                            // equals curJx, curJx stays unchanged below.
                            if (pos > 0)
                            {
                                breakPoints.Add(new BreakPoint(cvProfilePos, i, y0 + pos * coefY, Break.TopZero));
                            }
                            else
                            {
                                for (int j = i; j < graphs.Count; j++)
                                {
                                    if (graphs[j].Fixed1)
                                        break;

                                    graphs[j].Jx = curJx;
                                }
                                MovingBreakToMZeroTop(this, EventArgs.Empty);
                            }
                        }
                        else if (Schema.VProfilesDB[cvProfilePos - 1] != Schema.VProfilesDB[cvProfilePos])
                        {
                            if (pos > 0)
                            {
                                breakPoints.Add(new BreakPoint(cvProfilePos - 1, i, y0 + pos * coefY, Break.BottomZero));
                            }
                            else
                            {
                                // Segments back to and including the previous bracket segment take
                                // the new section, which moves the change up to that bracket.
                                for (int j = i - 1; j >= 0; j--)
                                {
                                    graphs[j].Jx = graphs[i].Jx;

                                    if (graphs[j].Fixed1)
                                        break;
                                }
                                MovingBreakToMZeroBottom(this, EventArgs.Empty);
                            }
                        }
                    }

                    // Must update after the branches above, which may have rewritten graphs[i].Jx.
                    curJx = graphs[i].Jx;
                }

                // cvProfilePos counts the brackets passed so far and indexes VProfilesDB.
                if (graphs[i].Fixed1)
                    cvProfilePos++;
            }
        }

        private void RebuildBeamPoints()
        {
            midPoints.Clear();
            endBeamPoints.Clear();

            // Beams are laid end to end from the first segment's position. Example: beams 4 and 2,
            // coefY 100 and a start of 50 give midPoints 250 and 550 and one endBeamPoint at 450.
            var y = Y(graphs[0]);
            for (int i = 0; i < beamDB.BeamCount; i++)
            {
                // midPoints are beam centres (span-count menu targets); endBeamPoints are joints
                // between beams, so the last beam adds none.
                midPoints.Add((float)(y + beamDB.Beams[i] / 2 * coefY));

                if (i < beamDB.BeamCount - 1)
                    endBeamPoints.Add((float)(y + beamDB.Beams[i] * coefY));
                y += (float)beamDB.Beams[i] * coefY;
            }
        }

        /// <summary>
        /// Opens a context menu when the pointer is within 15 px of a column axis and near an
        /// editable spot. It is called on every mouse move, so menus open on hover rather than on
        /// click.
        /// </summary>
        private void ShowMenu(MouseEventArgs e)
        {
            if (helpers == null)
                return;

            if (!CanEdit)
                return;

            for (int i = 0; i < helpers.GetLength(0); i++)
            {
                var h = helpers[i];
                var p = P(e.X, e.Y);

                // Hits are tested in schema coordinates (P swaps for top mode) within 15 px of a
                // column axis; the end consoles are checked first, then break points, then beam
                // middles.
                if (Math.Abs(p.X - h.X0) < 15)
                {
                    if (Math.Abs(p.Y - y0) < 15)
                    {
                        // The menu is anchored at the hit spot on the axis, converted back through
                        // P to client and then to screen coordinates.
                        menuConsole1.Show(PointToScreen(P((int)h.X0, (int)y0)));
                        return;
                    }
                    else if (Math.Abs(p.Y - yn) < 15)
                    {
                        menuConsole2.Show(PointToScreen(P((int)h.X0, (int)yn)));
                        return;
                    }

                    if (isShowBreakMenu)
                        for (int j = 0; j < breakPoints.Count; j++)
                        {
                            var t = breakPoints[j];
                            if (Math.Abs(p.Y - t.Y) < 15)
                            {
                                // Stored for the break handlers, which run later, when a menu item
                                // is clicked.
                                currentBreakPoint = t;
                                ChangingBracketPos = t.BracketPos;
                                RebuildMenuBreak(t.Break);
                                menuBreak.Show(PointToScreen(P((int)h.X0, (int)t.Y)));
                                return;
                            }
                        }

                    for (int j = 0; j < midPoints.Count; j++)
                    {
                        var y = midPoints.ElementAt(j);
                        if (Math.Abs(p.Y - y) < 15)
                        {
                            ChangingBeamNum = j;
                            for (int k = 0; k < menuSpanCount.Items.Count; k++)
                            {
                                var it = (ToolStripMenuItem)menuSpanCount.Items[k];
                                // Menu item k stands for a (k+1)-span scheme; the current count is
                                // checked and disabled so it can't be re-picked.
                                it.Checked = beamDB.SpanCounts[j] == k + 1;
                                it.Enabled = beamDB.SpanCounts[j] != k + 1;
                            }
                            menuSpanCount.Show(PointToScreen(P((int)h.X0, (int)y)));
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the break's current placement as checked and disabled, leaving the other two
        /// placements selectable.
        /// </summary>
        private void RebuildMenuBreak(Break br)
        {
            var t1 = (ToolStripMenuItem)menuBreak.Items[0];
            var t2 = (ToolStripMenuItem)menuBreak.Items[1];
            var t3 = (ToolStripMenuItem)menuBreak.Items[2];

            t1.Checked = br == Break.TopZero;
            t1.Enabled = br != Break.TopZero;

            t2.Checked = br == Break.Bracket;
            t2.Enabled = br != Break.Bracket;

            t3.Checked = br == Break.BottomZero;
            t3.Enabled = br != Break.BottomZero;
        }

        private void HideMenus()
        {
            try
            {
                if (Disposing || !CanEdit || !Visible)
                    return;

                foreach (var m in menus)
                    if (m.Visible)
                    {
                        // Menus are hidden once the mouse leaves their bounds enlarged by
                        // distanceBracketIcon; exceptions are swallowed because this runs on every
                        // paint and the menus may already be gone.
                        var rect = RectangleToScreen(m.ClientRectangle);
                        // A ContextMenuStrip is a top-level window, so its Left and Top are
                        // already screen coordinates; they replace the converted location.
                        rect.Location = new Point(m.Left, m.Top);
                        rect.Inflate(distanceBracketIcon, distanceBracketIcon);
                        if (!rect.Contains(Control.MousePosition) && m.Visible)
                            m.Hide();
                    }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Each season adds two cases, without and with the FEM flag, so the Max taken later over a
        /// list gives the envelope of the selected cases. Only the list for the current mode is
        /// filled.
        /// </summary>
        private void RebuildResults()
        {
            ress.Clear();
            topRess.Clear();

            if (IsSummer)
                if (isTop)
                {
                    topRess.Add(topSchema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.No));
                    topRess.Add(topSchema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.Is));
                }
                else
                {
                    ress.Add(Schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.No));
                    ress.Add(Schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.Is));
                }

            if (IsWinter)
                if (isTop)
                {
                    topRess.Add(topSchema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.Is, IsNo<Seismic>.No, IsNo<Fem>.No));
                    topRess.Add(topSchema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.Is, IsNo<Seismic>.No, IsNo<Fem>.Is));
                }
                else
                {
                    ress.Add(Schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.Is, IsNo<Seismic>.No, IsNo<Fem>.No));
                    ress.Add(Schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.Is, IsNo<Seismic>.No, IsNo<Fem>.Is));
                }
        }

        /// <summary>
        /// Spreads the section after the break back towards the start until the previous segment
        /// with a zero-moment point, then rebuilds and notifies subscribers.
        /// </summary>
        private void MoveBreakToMZeroTop(object sender, EventArgs e)
        {
            var pos = currentBreakPoint.GraphPos;
            // The loop walks backwards and stops after rewriting the first earlier segment that
            // holds a zero point, so that segment also gets the new section. It never reaches
            // graphs[0].
            for (int i = pos; i > 0; i--)
            {
                graphs[i].Jx = graphs[pos].Jx;

                if (i != pos && MZeroPos(graphs[i]) > 0)
                    break;
            }

            // Rebuilding recomputes the break points from the rewritten sections before
            // subscribers are told.
            Rebuild(1, true);
            MovingBreakToMZeroTop(this, EventArgs.Empty);
        }

        private void MoveBreakToBracket(object sender, EventArgs e)
        {
            // GraphPos is at least 1 (see RebuildBreakPoints), so pos - 1 is a valid index.
            var pos = currentBreakPoint.GraphPos;
            // A top-zero joint is moved down to the next bracket by giving the segments up to it
            // the section before the break; a bottom-zero joint is moved up by the reverse.
            if (currentBreakPoint.Break == Break.TopZero)
                for (int i = pos; i < graphs.Count; i++)
                {
                    if (i != pos && graphs[i].Fixed1)
                        break;

                    graphs[i].Jx = graphs[pos - 1].Jx;
                }
            else if (currentBreakPoint.Break == Break.BottomZero)
                for (int i = pos; i > 0; i--)
                {
                    // For a bottom-zero joint, the section after the break is spread back up to
                    // and including the previous bracket segment.
                    graphs[i].Jx = graphs[pos].Jx;

                    if (i != pos && graphs[i].Fixed1)
                        break;
                }

            Rebuild(1, true);
            MovingBreakToBracket(this, currentBreakPoint.Break == Break.TopZero);
        }

        private void MoveBreakToMZeroBottom(object sender, EventArgs e)
        {
            // Walks forward, giving the section before the break to each segment. It stops before
            // the next segment that holds a zero point, and that segment keeps its own section.
            var pos = currentBreakPoint.GraphPos;
            for (int i = pos; i < graphs.Count; i++)
            {
                if (i != pos && MZeroPos(graphs[i]) > 0)
                    break;

                graphs[i].Jx = graphs[pos - 1].Jx;
            }

            Rebuild(1, true);
            MovingBreakToMZeroBottom(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the first zero-moment coordinate lying at the segment start or strictly inside
        /// it, or -1. A zero point exactly at 0 is also reported as -1.
        /// </summary>
        private float MZeroPos(FemGraph graph)
        {
            var x = graph.X;
            var end = graph.End;
            // FirstOrDefault yields 0 when nothing matches, which is why 0 maps to -1. Example:
            // X=2, End=3 and MZero {0.5, 2.4} return 2.4.
            var r = Schema.FemCoefs.MZero.FirstOrDefault(m => x == m || (x < m && end > m));
            return r > 0 ? (float)r : -1;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (!CanEdit)
                return;

            // A middle double-click recentres; both data arguments are null, so only the zoom and
            // pan are reset.
            if (e.Button == MouseButtons.Middle)
                Reload(null, null, true);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // The wheel is ignored while a menu is open, while the pointer is outside the control,
            // or while it is over one of the controls or menu items registered as not focusable.
            if (!IsFocused())
                return;

            base.OnMouseWheel(e);

            if (!CanEdit)
                return;

            // The conditional binds as (scale*e.Delta > 0), and scale stays positive, so only the
            // wheel direction picks 1.1 or 1/1.1.
            var coef = scale * e.Delta > 0 ? 1.1f : 1 / 1.1f;
            scale *= coef;

            // Scale is clamped to 0.5..5; on hitting a limit no rebuild is done, so the view keeps
            // the previous layout until the next change.
            if (scale > 5)
            {
                scale = 5;
                return;
            }

            if (scale < 0.5f)
            {
                scale = 0.5f;
                return;
            }

            // The anchor is updated only after the clamps, so a zoom step that hits a limit leaves
            // the previous anchor in place.
            center = e.Location;

            // Passing coef rather than scale lets Rebuild shift the pan by just this step.
            // Example: a step of 1/1.1 around center.X=400 with moveX=-40 gives
            // moveX=-((400+40)/1.1-400)=0.
            Rebuild(coef, true);
        }

        /// <summary>
        /// Returning false leaves dialog keys such as Tab to reach OnKeyDown instead of being
        /// consumed for focus navigation.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData) //Необходим, чтобы __TAB__ работал как событие, а не затирался
        {
            return false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Escape cancels a pan in progress.
            if (e.KeyCode == Keys.Escape)
                ResetDragDrop();

            var deltaCoord = 10;
            // Arrow keys pan by 10 px; the content moves opposite to the pressed arrow.
            if (e.KeyCode == Keys.Left)
            {
                moveX += deltaCoord;
                // Rebuild with its defaults keeps this pan step and only applies the limits.
                Rebuild();
                return;
            }

            if (e.KeyCode == Keys.Right)
            {
                moveX -= deltaCoord;
                Rebuild();
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                moveY += deltaCoord;
                Rebuild();
                return;
            }

            if (e.KeyCode == Keys.Down)
            {
                moveY -= deltaCoord;
                Rebuild();
                return;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (!CanEdit)
                return;

            // Moves under 2 px horizontally are ignored to cut rebuild and hit-test work.
            if (Math.Abs(e.X - dragStartPoint.X) < 2)
                return;

            // Refreshed before a drag starts, so the first OnDragOver delta is measured from this
            // point.
            dragStartPoint = PointToClient(Cursor.Position);

            // DoDragDrop does not return until the drag ends, so the selection and menu checks
            // below run only after panning finishes.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Middle)
            {
                movingView = true;
                // Panning runs through drag-and-drop: OnDragOver applies the deltas and DragDrop,
                // MouseUp or DragLeave end it.
                DoDragDrop(this, DragDropEffects.All);
            }

            // The return value is not needed here; the new posSelect shows on the next paint.
            NeedRebuildSelected(e);

            ShowMenu(e);
        }

        /// <summary>
        /// Updates posSelect from the pointer position and returns true only when it changed.
        /// </summary>
        private bool NeedRebuildSelected(MouseEventArgs e)
        {
            if (helpers == null)
                return false;

            var p = P(e.X, e.Y);
            // Selection is only kept while the pointer is within 25 px beyond the beam ends
            // vertically.
            if (p.Y < y0 - 25 || p.Y > yn + 25)
            {
                if (posSelect != -1)
                {
                    posSelect = -1;
                    return true;
                }
                return false;
            }

            // The first column whose axis lies within 25 px wins; when the pointer is beyond every
            // column, the selection is cleared.
            for (int i = 0; i < helpers.GetLength(0); i++)
            {
                var h = helpers[i];
                if (Math.Abs(p.X - h.X0) < 25)
                {
                    if (posSelect != i)
                    {
                        posSelect = i;
                        return true;
                    }
                    return false;
                }
            }
            if (posSelect != -1)
            {
                posSelect = -1;
                return true;
            }
            return false;
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);

            if (movingView)
            {
                e.Effect = DragDropEffects.Move;
                var point = PointToClient(new Point(e.X, e.Y));

                // Top mode crosses the deltas, as Rebuild does, because moveX runs along the
                // screen's vertical and moveY along its horizontal.
                if (!isTop)
                {
                    moveX += point.X - dragStartPoint.X;
                    moveY += point.Y - dragStartPoint.Y;
                }
                else
                {
                    moveX += point.Y - dragStartPoint.Y;
                    moveY += point.X - dragStartPoint.X;
                }

                dragStartPoint = point;

                // isMoving false: the pan has already been moved here, so no zoom-anchor
                // correction is applied.
                Rebuild(1, false);
            }
        }

        private void ResetDragDrop()
        {
            if (!CanEdit)
                return;

            movingView = false;
            dragStartPoint = Point.Empty;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting is skipped in the designer, before the handle exists and while the control
            // is hidden.
            if (!IsHandleCreated || DesignMode || !Visible)
                return;

            base.OnPaint(e);

            // helpers stays null until the first Reload that finds graphs.
            if (helpers == null)
                return;

            // Helpers are recomputed each paint because Activate invalidates every 40 ms and the
            // control size may have changed.
            RebuildHelpers();
            HideMenus();

            // The highlight is painted first so that the diagram lies on top of it.
            if (CanEdit)
                for (int i = 0; i < helpers.Length; i++)
                    PaintSelectJx(e.Graphics, i);

            RepaintBack(e.Graphics);

            if (CanEdit)
            {
                for (int i = 0; i < helpers.Length; i++)
                    PaintSelectHands(e.Graphics, i);

                // The crosshair position is refreshed only while the control counts as focused, so
                // over menus or excluded controls it stays where it was.
                if (IsFocused())
                    cursorPos = Cursor.Position;

                PaintCursor(e.Graphics);
            }
        }

        /// <summary>
        /// True when the pointer is inside the control and not over an open menu, a control in
        /// NoFocusedControls or a visible item in NoFocusedMenuItem.
        /// </summary>
        private bool IsFocused()
        {
            Point mpos = MousePosition;

            if (menus.Any(m => m.Visible))
                return false;

            if (NoFocusedControls != null && NoFocusedControls.Any(c => c.RectangleToScreen(c.ClientRectangle).Contains(mpos)))
                return false;

            if (NoFocusedMenuItem != null)
                foreach (var item in NoFocusedMenuItem)
                {
                    var rec = item.Bounds;
                    // Item bounds are shifted by the owner item's X before being converted from
                    // this control's client space to the screen.
                    rec.X = rec.X + item.OwnerItem.Bounds.X;
                    if (item.Visible)
                        if (RectangleToScreen(rec).Contains(mpos))
                            return false;
                }

            return RectangleToScreen(ClientRectangle).Contains(mpos);
        }

        public Bitmap GetBitmap(Schema schema) => GetBitmap(schema, null);
        public Bitmap GetBitmap(TopSchema topSchema) => GetBitmap(null, topSchema);

        private Bitmap GetBitmap(Schema schema = null, TopSchema topSchema = null)
        {
            // Switches to black-on-white for export; these colours are not restored, so the
            // control stays in print style afterwards.
            isGettinfBitmap = true;
            schemaColor = lightSchemaColor = dimColor = Color.Black;
            BackColor = Color.White;

            try
            {
                // Any exception from creating the font is ignored, and the current font is kept.
                Font = new Font("ISOCPEUR", 14);
            }
            catch
            {
            }

            // Reload lays out for the current size. Setting Width and Height below raises Resize,
            // whose handler rebuilds for the export size before drawing.
            Reload(schema, topSchema);

            // Export size is fixed at 1000x650 regardless of the on-screen size.
            Width = 1000;
            Height = 650;

            Bitmap b = new Bitmap(Width, Height);

            // Only the diagram is drawn: no selection highlight, hands or crosshair.
            using (Graphics g = Graphics.FromImage(b))
                RepaintBack(g);

            return b;
        }

        /// <summary>
        /// Draws the columns in the order RebuildHelpers allocated them: schema, Nz in side view,
        /// moments, deflections, then the weight moment and deflection columns when both top loads
        /// are shown. pos advances after each column so that every paint call lands on its own
        /// helper.
        /// </summary>
        private void RepaintBack(Graphics gr)
        {
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            if (graphs == null)
                return;

            var pos = 0;
            PaintSchema(gr);
            PaintTitle(gr, "Схема", lightSchemaColor, pos++);

            if (!isTop)
            {
                var nzColor = isGettinfBitmap ? Color.FromArgb(75, Color.DarkGreen) : Color.FromArgb(50, Color.LightGreen);
                var values = PaintNz(gr, pos, nzColor);
                if (IsShowValue)
                {
                    // The GetRValues labels (AnkerForceYMax per bracket) go in the Nz column on
                    // the axis, with arrows sized by value.
                    var rValues = GetRValues();
                    PaintValues(gr, pos, values, nzColor);
                    PaintValues(gr, pos, rValues, schemaColor, true);
                }
                PaintTitle(gr, "Продольные силы", nzColor, pos++);
            }

            var momentColor = Color.FromArgb(50, 216, 72, 72);
            // No allowed values are passed, so no overloaded areas are filled.
            PaintChart(gr, g => g.Moment1, g => g.Moment2, pos, momentColor);
            PaintTitle(gr, IsTopWindAndWeightValues ? "Моменты от ветра" : "Моменты", momentColor, pos);
            if (IsShowValue)
            {
                // f1 gives the moment at support i and f2 the moment inside span i, each as the
                // largest value over the loaded cases. b1 and b2 flag, for the same places, a
                // stress of either sign above the profile's R.
                Func<int, double> f1, f2;
                Func<int, bool> b1, b2;
                if (isTop)
                {
                    // Wind values are used whenever wind is on, and weight values otherwise.
                    if (IsTopWindAndWeightValues || topSchema.TopData.IsWind)
                    {
                        f1 = i => topRess.Max(r => r.Moments2Wind[i]);
                        f2 = i => topRess.Max(r => r.MomentsWind_OnSpan[i]);
                    }
                    else
                    {
                        f1 = i => topRess.Max(r => r.Moments2Weight[i]);
                        f2 = i => topRess.Max(r => r.MomentsWeight_OnSpan[i]);
                    }
                    b1 = i => topRess.Max(r => r.Stresses2[i]) > topSchema.ProfileDB.R || topRess.Max(r => r.Stresses2_Plus[i]) > topSchema.ProfileDB.R;
                    b2 = i => topRess.Max(r => r.Stresses_OnSpan[i]) > topSchema.ProfileDB.R || topRess.Max(r => r.Stresses_OnSpanPlus[i]) > topSchema.ProfileDB.R;
                }
                else
                {
                    f1 = i => ress.Max(r => r.VProfileResults[i].M2);
                    f2 = i => ress.Max(r => r.VProfileResults[i].M_OnSpan);
                    b1 = i => ress.Max(r => r.VProfileResults[i].Stress2) > Schema.VProfilesDB[i].R || ress.Max(r => r.VProfileResults[i].Stress2_Plus) > Schema.VProfilesDB[i].R;
                    b2 = i => ress.Max(r => r.VProfileResults[i].Stress_OnSpan) > Schema.VProfilesDB[i].R || ress.Max(r => r.VProfileResults[i].Stress_OnSpanPlus) > Schema.VProfilesDB[i].R;
                }

                var values = GetMomentValues(f1, f2, b1, b2);
                PaintValues(gr, pos, values, momentColor);
            }

            // Zero-moment labels belong to the moment column, so they are drawn before pos moves
            // on.
            if (IsShowMZero)
                PaintMZero(gr, pos, schemaColor);
            pos++;

            var deflectColor = Color.FromArgb(50, 135, 206, 250);
            PaintChart(gr, g => g.Deflect1, g => g.Deflect2, pos, deflectColor);
            if (IsShowValue)
            {
                Func<int, double> f;
                if (isTop)
                {
                    if (IsTopWindAndWeightValues || topSchema.TopData.IsWind)
                        f = i => topRess.Max(r => r.DeflectsWind[i]);
                    else
                        f = i => topRess.Max(r => r.DeflectsWeight[i]);
                }
                else
                    f = i => ress.Max(r => r.VProfileResults[i].DeflectMax);
                var values = GetDeflectValues(f);
                PaintValues(gr, pos, values, deflectColor);
            }
            PaintTitle(gr, IsTopWindAndWeightValues ? "Прогибы от ветра" : "Прогибы", deflectColor, pos++);

            if (IsTopWindAndWeightValues)
            {
                PaintChart(gr, g => g.Moment1, g => g.Moment2, pos, momentColor);
                PaintTitle(gr, "Моменты от веса", momentColor, pos);

                var values = GetMomentValues(i =>
                    topRess.Max(r => r.Moments2Weight[i]),
                    i => topRess.Max(r => r.MomentsWeight_OnSpan[i]),
                    i => topRess.Max(r => r.Stresses2[i]) > topSchema.ProfileDB.R || topRess.Max(r => r.Stresses2_Plus[i]) > topSchema.ProfileDB.R,
                    i => topRess.Max(r => r.Stresses_OnSpan[i]) > topSchema.ProfileDB.R || topRess.Max(r => r.Stresses_OnSpanPlus[i]) > topSchema.ProfileDB.R);

                // pos++ passes the current column and then moves on, so the deflection chart below
                // gets the next helper.
                PaintValues(gr, pos++, values, momentColor);

                PaintChart(gr, g => g.Deflect1, g => g.Deflect2, pos, deflectColor);
                var values2 = GetDeflectValues(i => topRess.Max(r => r.DeflectsWeight[i]));
                PaintValues(gr, pos, values2, deflectColor);
                PaintTitle(gr, "Прогибы от веса", deflectColor, pos++);
            }
        }

        /// <summary>
        /// In side view the title is centred above its column; in top view it sits beside the
        /// column axis at the middle of the beam. A background-filled box behind the text keeps the
        /// lines beneath from showing through.
        /// </summary>
        private void PaintTitle(Graphics gr, string text, Color color, int pos)
        {
            var font = new Font(Font.FontFamily, 14 * scale);
            var s = gr.MeasureString(text, font);
            // Raised further by the stub length when the start has no console, so the title stays
            // clear of the joint symbol.
            var titleY = y0 - 50 * scale;

            if (!beamDB.IsConsole1)
                titleY -= connectLength * scale;

            var p = !isTop ? new PointF(helpers[pos].Xmid - s.Width / 2, titleY) : new PointF((y0 + yn) / 2 - s.Width / 2, helpers[pos].X0 - 50 * scale);

            using (var brush = new SolidBrush(isGettinfBitmap ? Color.Black : Color.FromArgb(255, color)))
            using (var brush2 = new SolidBrush(BackColor))
            {
                gr.FillRectangle(brush2, p.X, p.Y, s.Width, s.Height);
                gr.DrawString(text, font, brush, p);
            }
        }

        private void PaintSchema(Graphics gr)
        {
            var h = helpers[0];

            // The axis is drawn first, with its section-dependent widths.
            PaintJx(gr, 0);

            // Gap left between the stub line and the joint symbol.
            var distBreak = 25 * scale;
            using (var pen = new Pen(schemaColor, 2))
            {
                if (!beamDB.IsConsole1)
                {
                    DrawLine(gr, pen, h.X0, y0, h.X0, y0 - connectLength * scale + distBreak / 2);
                    PaintConnect(gr, new PointF(h.X0, y0 - connectLength * scale));
                }

                if (!beamDB.IsConsole2)
                {
                    DrawLine(gr, pen, h.X0, yn, h.X0, yn + connectLength * scale - distBreak / 2);
                    PaintConnect(gr, new PointF(h.X0, yn + connectLength * scale));
                }
            }

            // The overall length dimension is drawn only when there is more than one span or a
            // console.
            if (beamDB.SpanCount > 1 || beamDB.IsConsole1 || beamDB.IsConsole2)
            {
                // Offset of the overall dimension from the axis, capped at 30 px.
                var dist = Math.Min(65 * scale, 30);
                var x = h.X0 + dist;
                PaintSpanLength(gr, new PointF(x, y0), new PointF(x, yn), (float)beamDB.Length, !beamDB.IsConsole1, !beamDB.IsConsole2, true);
            }

            int lastFix = 0;
            int sumFix = 0;
            var isFirst = true;
            var len = graphs.Last();

            // The loop stops before the last segment. The final span's dimension and the end
            // bracket are drawn after the loop from that segment's End and Fixed2.
            for (int i = 0; i < graphs.Count - 1; i++)
            {
                var graph = graphs[i];
                if (graph.Fixed1)
                {
                    var pBrack = new PointF(h.X0, Y(graph));

                    // No dimension is drawn before a bracket on the very first segment.
                    // prev.Fixed1 tells PaintSpanLength whether the span starts at a bracket, and
                    // isFirst makes the leading extension line appear only once.
                    if (lastFix < i)
                    {
                        var prev = graphs[lastFix];
                        PaintSpanLength(gr, new PointF(h.X0, Y(prev)), pBrack, graph.X - prev.X, prev.Fixed1, true, isFirst);
                        isFirst = false;
                    }

                    // Side view marks only brackets that carry weight; top view treats every
                    // bracket as weight-bearing.
                    var isWeeightBrack = isTop || Schema.BeamResult.IsWeightBrackets[sumFix];
                    // Bracket outlines use the stronger schema colour at weight brackets that are
                    // the first bracket or a beam end, in side view with several beams.
                    var isEndBeam = isWeeightBrack && beamDB.BeamCount > 1 && !isTop && (sumFix == 0 || beamDB.IsEndBeams[sumFix]);

                    // The first bracket is drawn as a hinge when the start has no console.
                    PaintBracket(gr, pBrack, isWeeightBrack, isEndBeam, sumFix == 0 && !beamDB.IsConsole1);
                    // sumFix counts the brackets passed so far and indexes the per-bracket arrays.
                    sumFix++;

                    lastFix = i;
                }
            }

            var prevGraph = graphs[lastFix];
            var pEnd = new PointF(h.X0, yn);
            PaintSpanLength(gr, new PointF(h.X0, Y(prevGraph)), pEnd, len.End - prevGraph.X, true, len.Fixed2, isFirst);
            if (len.Fixed2)
            {
                // The final support is a weight bracket only if its index is in range and flagged,
                // or the max vertical step flag is set.
                var isWeight = isTop || (sumFix < beamDB.BracketCount && Schema.BeamResult.IsWeightBrackets[sumFix]) || beamDB.IsMaxBracketVStep;
                PaintBracket(gr, pEnd, isWeight, false, !beamDB.IsConsole2);
            }

            var horDist = 40 * scale;
            var vertDist = 40 * scale;

            var start = y0;
            if (!beamDB.IsConsole1)
                start -= connectLength * scale;

            var end = yn;
            if (!beamDB.IsConsole2)
                end += connectLength * scale;

            // Horizontal arrows are spaced 40 scaled px along the beam, stubs included. Stopping 8
            // scaled px short keeps the last regular arrow from overlapping the one drawn at the
            // end.
            for (float y = start; y < end - 8 * scale; y += horDist)
                PaintHorArrow(gr, new PointF(h.X0 - 60 * scale, y));
            PaintHorArrow(gr, new PointF(h.X0 - 60 * scale, end));

            // Vertical arrows are drawn only in side view. Each is 40 scaled px long, so each one
            // must start at least 40 px before the end, and a final one is placed to end exactly
            // at it.
            if (!isTop)
            {
                for (float y = start; y < end - 8 * scale; y += vertDist)
                    if (y < end - 40 * scale)
                        PaintVertArrow(gr, P(h.X0 - 30 * scale, y));
                PaintVertArrow(gr, P(h.X0 - 30 * scale, end - 40 * scale));
            }

            // Line through the heads of the horizontal arrows.
            using (var pen = new Pen(lightSchemaColor))
            {
                var x = h.X0 - 60 * scale;
                if (!isTop)
                    x -= 40 * scale;
                DrawLine(gr, pen, x, start, x, end);
            }

            if (isTop)
                PaintCalloutTop(gr);
            else
                PaintCallout(gr);
        }

        /// <summary>
        /// Leader lines with the labels P and q: the P leader starts at the vertical arrows' offset
        /// and the q leader at the horizontal arrows' baseline. Coordinates are side-view ones,
        /// since only side mode calls this.
        /// </summary>
        private void PaintCallout(Graphics gr)
        {
            var h = helpers[0];
            using (var pen = new Pen(dimColor))
            using (var brush = new SolidBrush(dimColor))
            {
                var font = new Font(Font.FontFamily, 16 * scale);
                var x = h.X0 - 140 * scale;

                var p = P(h.X0 - 30 * scale, y0 + 140 * scale);
                gr.DrawLine(pen, p.X, p.Y, p.X - 90 * scale, p.Y - 90 * scale);
                gr.DrawLine(pen, p.X - 90 * scale, p.Y - 90 * scale, p.X - 130 * scale, p.Y - 90 * scale);
                var size = gr.MeasureString("P", font);
                gr.DrawString("P", font, brush, x - size.Width / 2, y0 - size.Height + 48 * scale);

                var p2 = P(h.X0 - 100 * scale, y0 + 170 * scale);
                gr.DrawLine(pen, p2.X, p2.Y, p2.X - 20 * scale, p2.Y - 20 * scale);
                gr.DrawLine(pen, p2.X - 20 * scale, p2.Y - 20 * scale, p2.X - 60 * scale, p2.Y - 20 * scale);
                var size2 = gr.MeasureString("q", font);
                gr.DrawString("q", font, brush, x - size2.Width / 2, y0 - size2.Height + 20 * scale + 128 * scale);
            }
        }

        /// <summary>
        /// Top-view counterpart that builds screen coordinates directly, with the beam position as
        /// x and the column position as y. Each label is drawn only when its load is switched on.
        /// </summary>
        private void PaintCalloutTop(Graphics gr)
        {
            var h = helpers[0];
            using (var pen = new Pen(dimColor))
            using (var brush = new SolidBrush(dimColor))
            using (var font = new Font(Font.FontFamily, 16 * scale))
            {
                var x = h.X0 - 140 * scale;
                var d = 60 * scale;

                if (topSchema.TopData.IsWeight)
                {
                    var p = new PointF(y0 + 200 * scale, h.X0 - 60 * scale);
                    gr.DrawLine(pen, p.X, p.Y, p.X - d, p.Y - d);
                    gr.DrawLine(pen, p.X - d, p.Y - d, p.X - d - 40 * scale, p.Y - d);
                    var size = gr.MeasureString("P", font);
                    gr.DrawString("P", font, brush, p.X - 90 * scale, x - size.Width / 2);
                }

                if (topSchema.TopData.IsWind)
                {
                    var p = new PointF(y0 + 100 * scale, h.X0 - 60 * scale);
                    gr.DrawLine(pen, p.X, p.Y, p.X - d, p.Y - d);
                    gr.DrawLine(pen, p.X - d, p.Y - d, p.X - d - 40 * scale, p.Y - d);
                    var size = gr.MeasureString("q", font);
                    gr.DrawString("q", font, brush, p.X - 90 * scale, x - size.Width / 2);
                }
            }
        }

        private void PaintBracket(Graphics gr, PointF p, bool isWeight, bool isFloorLine, bool isBreak)
        {
            // Bracket icons shrink when there are more than 10 brackets. Example: 20 brackets
            // gives a factor of 0.5.
            var normalize = scale * Math.Min(bracketCountNorm / beamDB.BracketCount, 1);
            var r = 5 * normalize;
            var d = 25 * normalize;
            // A hinge is centred on the axis point, while an ordinary bracket starts at it.
            var x = isBreak ? p.X - r : p.X;

            // Pen width is 2 px at scale 1 or more and thinner when zoomed out.
            var width = 2 * Math.Min(scale, 1);
            using (var pen = new Pen(lightSchemaColor, width))
            {
                if (beamDB.BeamCount > 1 & isFloorLine)
                    pen.Color = schemaColor;

                // The hinge is filled with the background first, which hides the axis behind it.
                if (isBreak)
                    using (var brush = new SolidBrush(BackColor))
                        gr.FillEllipse(brush, Rect(x, p.Y - r, r * 2, r * 2));

                gr.DrawEllipse(pen, Rect(x, p.Y - r, r * 2, r * 2));
                // Struts leave the circle at 30 degrees, since 0.866 and 0.5 are the cosine and
                // sine of that angle. Top view draws two struts to the wall; side view draws two
                // circles and two struts for weight brackets, and one circle with a horizontal
                // strut otherwise.
                if (isTop)
                {
                    DrawLine(gr, pen, x + 1.866f * r, p.Y + r / 2, x + d * 0.866f + 2 * r, p.Y + d * 0.866f - 2 * r);
                    DrawLine(gr, pen, x + 1.866f * r, p.Y - r / 2, x + d * 0.866f + 2 * r, p.Y - d * 0.866f + 2 * r);
                }
                else if (isWeight)
                {
                    gr.DrawEllipse(pen, Rect(x + 0.866f * d, p.Y - r - d / 2, r * 2, r * 2));
                    gr.DrawEllipse(pen, Rect(x + 0.866f * d, p.Y - r + d / 2, r * 2, r * 2));
                    DrawLine(gr, pen, x + 1.866f * r, p.Y + r / 2, x + (d - r) * 0.866f + r, p.Y + (d - r) / 2);
                    DrawLine(gr, pen, x + 1.866f * r, p.Y - r / 2, x + (d - r) * 0.866f + r, p.Y - (d - r) / 2);
                }
                else
                {
                    gr.DrawEllipse(pen, Rect(x + 0.866f * d, p.Y - r, r * 2, r * 2));
                    DrawLine(gr, pen, x + 2 * r, p.Y, x + 0.866f * d, p.Y);
                }

                // Wall line at the struts' far end, with five short hatch strokes of a quarter d
                // each.
                var xx = x + d * 0.866f + 2 * r;
                var yy = p.Y - r - d / 2;
                DrawLine(gr, pen, xx, yy, xx, p.Y + r + d / 2);

                var x4 = d / 4;
                for (int i = 0; i <= 4; i++)
                    DrawLine(gr, pen, xx, yy + x4 / 2 + x4 * i, xx + x4, yy + x4 / 2 + x4 * (i + 1));
            }
        }

        private void PaintSpanLength(Graphics gr, PointF p1, PointF p2, double l, bool isBracket1, bool isBracket2, bool isFirst = false)
        {
            var normalize = scale * Math.Min(bracketCountNorm / beamDB.BracketCount, 1);

            // 21.65 equals 25 times 0.866, the same product that sets the strut reach in
            // PaintBracket, so extension lines start 15 normalized px past it. maxX is where the
            // dimension line runs.
            var minX = p1.X + 21.65f * normalize + 15 * normalize;
            var maxX = p1.X + 45 * normalize + Font.Size + 7;

            // Rounded to three decimals. Whole numbers get one decimal place through the N1 format
            // (3 becomes 3.0 in an English culture); others print as they are.
            l = Math.Round(l, 3);
            var text = l % 1 == 0 ? l.ToString("N1") : l.ToString();

            using (var textBrush = new SolidBrush(dimColor))
            using (var bgBrush = new SolidBrush(BackColor))
            using (var pen = new Pen(dimColor))
            {
                // Only the first dimension in a chain draws its leading extension line; each later
                // one reuses the previous end line.
                if (isFirst)
                    DrawLine(gr, pen, isBracket1 ? minX : p1.X, p1.Y, maxX, p1.Y);
                DrawLine(gr, pen, maxX, p1.Y, maxX, p2.Y);
                DrawLine(gr, pen, isBracket2 ? minX : p2.X, p2.Y, maxX, p2.Y);

                // Short diagonal ticks mark both ends of the dimension line.
                DrawLine(gr, pen, maxX + 5, p1.Y + 5, maxX - 5, p1.Y - 5);
                DrawLine(gr, pen, maxX + 5, p2.Y + 5, maxX - 5, p2.Y - 5);

                var size = gr.MeasureString(text, Font);
                PointF center;
                if (isTop)
                {
                    // Top view keeps the text horizontal, centred along the span.
                    center = P(maxX - size.Height - 3, (p1.Y + p2.Y - size.Width) / 2 - 3);
                    gr.FillRectangle(bgBrush, center.X, center.Y, size.Width, size.Height);
                    gr.DrawString(text, Font, textBrush, center);
                }
                else
                {
                    // Side-view dimension text is rendered to a bitmap rotated 270 degrees so it
                    // runs along the vertical dimension line.
                    var bmp = new Bitmap((int)size.Width + 6, (int)size.Height + 6);
                    using (var g = Graphics.FromImage(bmp))
                    {
                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.DrawString(text, Font, textBrush, 1, 1);
                        g.Save();
                        bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        // The rotated bitmap swaps width and height, so the background box uses
                        // size.Height by size.Width.
                        center = P(maxX - size.Height - 3, (p1.Y + p2.Y - size.Width) / 2 - 3);
                        gr.FillRectangle(bgBrush, center.X, center.Y, size.Height, size.Width);
                        gr.DrawImage(bmp, center.X, center.Y, bmp.Width, bmp.Height);
                    }
                }
            }
        }

        private void PaintConnect(Graphics gr, PointF p)
        {
            var d = 25 * scale;

            using (var pen = new Pen(dimColor))
            {
                DrawLine(gr, pen, p.X - d * 1.5f, p.Y, p.X - d / 2, p.Y);
                DrawLine(gr, pen, p.X - d / 2, p.Y, p.X, p.Y - d / 2);
                DrawLine(gr, pen, p.X, p.Y - d / 2, p.X, p.Y + d / 2);
                DrawLine(gr, pen, p.X, p.Y + d / 2, p.X + d / 2, p.Y);
                DrawLine(gr, pen, p.X + d / 2, p.Y, p.X + d * 1.5f, p.Y);
            }
        }

        /// <summary>
        /// Fills and outlines one diagram column. graphY is a closed outline from the axis at y0,
        /// through each segment's start value and the last segment's end value, back to the axis at
        /// yn. allGraphY holds the same points split at each bracket, with the bracket point in
        /// both neighbouring pieces. When allow is given it holds an allowed value per span, and
        /// overloaded parts are filled yellow.
        /// </summary>
        private void PaintChart(Graphics gr, Func<FemGraph, double> f1, Func<FemGraph, double> f2, int pos, Color color, double[] allow = null)
        {
            var h = helpers[pos];
            var graphY = new List<PointF>() { P(h.X0, y0) };
            var allGraphY = new List<List<PointF>>() { new List<PointF>() };
            int numFix = 0;

            var allStats = new List<List<PointF>>();
            // Index of the last overloaded segment; -1000 means none, so the first bad segment
            // always starts a new area.
            var currentStat = -1000;

            // Maps a value into the column: side view plots positive values left of the axis, top
            // view right of it.
            float kv(FemGraph g)
            {
                return isTop ? h.X0 + (float)f1(g) * h.CoefX : h.X0 - (float)f1(g) * h.CoefX;
            }

            float kw(FemGraph g1, FemGraph g2, float value)
            {
                // Linear interpolation of the Y where the curve crosses the allowed value between
                // two graph points; the overloaded area starts and ends on those crossings.
                return Y(g1) + (Y(g2) - Y(g1)) * (Math.Abs(value - kv(g1)) / Math.Abs(kv(g2) - kv(g1)));
            }

            for (int i = 0; i < graphs.Count; i++)
            {
                var g = graphs[i];
                var p = P(kv(g), Y(g));

                graphY.Add(p);
                allGraphY.Last().Add(p);

                // The first segment cannot open a new span, hence i > 0; a bracket point also
                // starts the next span's piece.
                if (i > 0 && g.Fixed1)
                {
                    allGraphY.Add(new List<PointF>() { p });
                    numFix++;
                }

                // Overloaded parts are tracked per span: numFix counts brackets passed and indexes
                // allow. A new yellow polygon starts when the previous bad point was not the
                // previous index.
                if (IsShowBad && allow != null && allow[numFix] > 0 && f1(g).Abs() > allow[numFix])
                {
                    // The limit line lies on the same side of the axis as the value.
                    var x11 = f1(g) > 0 ? h.X0 - (float)allow[numFix] * h.CoefX : h.X0 + (float)allow[numFix] * h.CoefX;

                    if (currentStat < i - 1)
                    {
                        // Example of the interpolation: Y values 100 and 200, kv values 50 and 10
                        // and a limit at 40 give 100+100*(10/40)=125.
                        var myY = i == 0 ? Y(g) : kw(graphs[i - 1], g, x11);
                        allStats.Add(new List<PointF>() { P(x11, myY) });
                    }

                    allStats.Last().Add(p);
                    currentStat = i;

                    // The area is closed on the limit line as soon as the next segment is back
                    // within the limit.
                    if (i < graphs.Count - 1 && f1(graphs[i + 1]).Abs() <= allow[numFix])
                    {
                        float nextY = kw(g, graphs[i + 1], x11);
                        allStats.Last().Add(P(x11, nextY));
                    }
                }
            }

            var end = graphs.Last();
            // The last segment's end value is plotted at yn.
            var x2 = (!isTop ? h.X0 - (float)f2(end) * h.CoefX : h.X0 + (float)f2(end) * h.CoefX);
            var endPoint = P(x2, yn);

            graphY.Add(endPoint);
            allGraphY.Last().Add(endPoint);

            graphY.Add(P(h.X0, yn));

            if (IsShowBad && allow != null && allow[numFix] > 0 && f2(end).Abs() > allow[numFix])
            {
                var x1 = f2(end) > 0 ? h.X0 - (float)allow[numFix] * h.CoefX : h.X0 + (float)allow[numFix] * h.CoefX;

                // A new area starts at the end unless the last segment was itself overloaded, in
                // which case the open area continues.
                if (currentStat <= graphs.Count - 2)
                {
                    var y = (float)(Y(end) + Math.Abs(Y(end) - yn) * (Math.Abs(x1 - kv(end)) / Math.Abs(x2 - kv(end))));
                    allStats.Add(new List<PointF>() { P(x1, y) });
                }

                allStats.Last().Add(endPoint);
                allStats.Last().Add(P(x1, yn));
            }

            // Exports use a more opaque fill.
            if (isGettinfBitmap)
                color = Color.FromArgb(75, color);

            // Overloaded areas are filled first, then the axis is drawn, then the hatch with a
            // transparent background, so the areas and the axis stay visible underneath.
            using (var yellowBrush = new SolidBrush(Color.Yellow))
                foreach (var t in allStats)
                    using (var path = new GraphicsPath())
                    {
                        path.AddLines(t.ToArray());
                        gr.FillPath(yellowBrush, path);
                    }

            PaintJx(gr, pos);

            using (var path = new GraphicsPath())
            {
                path.AddLines(graphY.ToArray());

                using (var hbr = new HatchBrush(isTop ? HatchStyle.Vertical : HatchStyle.Horizontal, color, Color.Transparent))
                    gr.FillPath(hbr, path);
            }

            // The first and last points are the axis ends that close the fill; removing them
            // leaves only the curve for DrawCurve.
            graphY.RemoveAt(0);
            graphY.RemoveAt(graphY.Count - 1);

            using (var bpen = new Pen(Color.FromArgb(255, color), 2))
            {
                // The last column is drawn as one continuous curve, the others per span so there
                // are no smooth bends at the supports.
                if (pos == helpers.Length - 1)
                    gr.DrawCurve(bpen, graphY.ToArray());
                else
                    foreach (var ag in allGraphY)
                        gr.DrawCurve(bpen, ag.ToArray());
            }

            using (var pen = new Pen(color))
            {
                // Connectors from the axis ends to the first and last curve points.
                gr.DrawLine(pen, P(h.X0, y0), graphY[0]);
                gr.DrawLine(pen, P(h.X0, yn), graphY.Last());
            }

            using (var pen3 = new Pen(schemaColor, 2))
                DrawLine(gr, pen3, h.X0, y0, h.X0, yn);
        }

        /// <summary>
        /// Draws the axial-force column as a stepped polygon and returns its value labels. The walk
        /// goes bracket by bracket, with end holding the coordinate of bracket i-1; at a weight
        /// bracket the outline jumps from the length on one side to the length on the other.
        /// ValuePoint X holds the coordinate and Y the plotted offset, which PaintValues maps
        /// through coefY and CoefX.
        /// </summary>
        private List<ValuePoint> PaintNz(Graphics gr, int pos, Color color)
        {
            var h = helpers[pos];

            var isWeights = Schema.BeamResult.IsWeightBrackets;
            var lens = Schema.BeamResult.LengthsWeightToProfile;
            // Coordinate of the first bracket, where span 0 ends.
            var end = beamDB.Spans[0];

            int start = 0;

            bool isBreakOnWeight(int i)
            {
                // True if any weight bracket lies between the current run start and i-2.
                return ArrayService.Range(beamDB.BracketCount).Where(p => p >= start && p < i - 1).Any(p => Schema.BeamResult.IsWeightBrackets[p]);
            }

            float coordX(double v) => h.X0 + (float)v * h.CoefX;
            float coordY(double v) => y0 + (float)v * coefY;

            List<PointF> points = new List<PointF> { P(h.X0, y0) };
            List<ValuePoint> values = new List<ValuePoint>();

            // Largest force to the profile at bracket i over the loaded cases.
            double weightToProfile(int i)
            {
                return ress.Max(r => r.VProfileResults[i].WeightForce);
            }

            for (int i = 1; i < beamDB.SpanCountFull; i++)
            {
                if (i > beamDB.BracketCount)
                    break;

                if (isWeights[i - 1])
                {
                    // An inner weight bracket gets both sides drawn and a label for its upper
                    // side.
                    if (!beamDB.IsEndBeams[i - 1])
                    {
                        values.Add(new ValuePoint(end, lens[i - 1], weightToProfile(i - 1)));
                        points.Add(P(coordX(-lens[i - 1]), coordY(end)));
                        points.Add(P(coordX(lens[i]), coordY(end)));
                    }
                    else if (isBreakOnWeight(i))
                    {

                        points.Add(P(h.X0, coordY(end)));
                        points.Add(P(coordX(lens[i]), coordY(end)));
                        start = i - 1;
                    }
                    else
                    {
                        points.Add(P(coordX(-lens[i - 1]), coordY(end)));
                        points.Add(P(h.X0, coordY(end)));
                        start = i;
                    }
                }
                else if (beamDB.IsEndBeams[i - 1])
                {
                    points.Add(P(h.X0, coordY(end)));
                    start = i;
                }

                // Every span records the negative force from its lower bracket at the span end
                // coordinate.
                values.Add(new ValuePoint(end, -lens[i], weightToProfile(i)));
                // end moves on to the next bracket's coordinate.
                end += beamDB.Spans[i];
            }

            if (beamDB?.IsMaxBracketVStep ?? false)
            {
                // Extra closing step at the beam end when the max vertical step flag is set,
                // labelled with the second bracket's force negated.
                points.Add(P(coordX(-lens[1]), yn));
                values.Add(new ValuePoint(end, lens[1], -weightToProfile(1)));
            }

            // Returns to the axis at the end so the polygon closes.
            points.Add(P(h.X0, yn));

            PaintJx(gr, pos);

            using (var path = new GraphicsPath())
            {
                path.AddLines(points.ToArray());
                using (var hbr = new HatchBrush(HatchStyle.Horizontal, color, Color.Transparent))
                    gr.FillPath(hbr, path);
            }

            // DrawLines leaves the closing edge from yn back to y0 undrawn; the axis drawn next
            // covers that side.
            using (var bpen = new Pen(Color.FromArgb(255, color), 2))
                gr.DrawLines(bpen, points.ToArray());

            using (var pen = new Pen(schemaColor, 2))
                DrawLine(gr, pen, h.X0, y0, h.X0, yn);

            return values;
        }

        /// <summary>
        /// Draws the column axis piece by piece between consecutive break points, each piece as
        /// wide as the section before its break, then the last piece to yn with the last segment's
        /// section.
        /// </summary>
        private void PaintJx(Graphics gr, int pos)
        {
            var min = graphs.Min(g => g.Jx);
            var h = helpers[pos];
            var len = graphs.Last();

            using (var pen = new Pen(schemaColor, 2))
            {
                var start = y0;
                for (int i = 0; i < breakPoints.Count; i++)
                {
                    var t = breakPoints[i];
                    // Line width grows with Jx relative to the smallest section: 2 px for the
                    // minimum, at least 6 for larger ones, at most 8.
                    pen.Width = (float)(2 * (graphs[t.GraphPos - 1].Jx / min));
                    if (graphs[t.GraphPos - 1].Jx != min)
                        pen.Width = Math.Max(pen.Width, 6);
                    pen.Width = Math.Min(pen.Width, 8);
                    DrawLine(gr, pen, h.X0, start, h.X0, t.Y);
                    start = t.Y;
                }

                // Example: with a smallest Jx of 10, a section of 20 gives 4 and is raised to 6, a
                // section of 50 gives 10 and is capped at 8, and the smallest section gets 2.
                pen.Width = (float)(2 * (len.Jx / min));
                if (len.Jx != min)
                    pen.Width = Math.Max(pen.Width, 6);
                pen.Width = Math.Min(pen.Width, 8);
                DrawLine(gr, pen, h.X0, start, h.X0, yn);
            }
        }

        /// <summary>
        /// Places each label beside its point over a background box; isR also draws a reaction
        /// arrow from the point.
        /// </summary>
        private void PaintValues(Graphics gr, int pos, List<ValuePoint> values, Color color, bool isR = false)
        {
            var h = helpers[pos];

            using (var textBrush = new SolidBrush(Color.FromArgb(255, color)))
            using (var badTextBrush = new SolidBrush(Color.Yellow))
            using (var bgBrush = new SolidBrush(BackColor))
                for (int i = 0; i < values.Count; i++)
                {
                    var y = values[i].Y;
                    var x = values[i].X;
                    var val = values[i].Value;

                    var isBad = IsShowBad && values[i].IsBad;
                    // NaN marks an unknown value and gets a fixed text; otherwise the magnitude is
                    // printed.
                    var text = double.IsNaN(val) ? "не известно" : val.Abs().ToString();

                    // Overloaded values are shown in bold and in yellow.
                    var font = isBad ? new Font(Font, FontStyle.Bold) : Font;

                    var size = gr.MeasureString(text, font);
                    var xResult = !isTop ? h.X0 - y * h.CoefX : h.X0 + y * h.CoefX;
                    var yResult = y0 + x * coefY;

                    if (isR)
                    {
                        // Reaction arrows are scaled against the largest value so the biggest
                        // reaches 3x.
                        double rnorm = val / values.Max(v => v.Value) * 3;
                        PaintRArrow(gr, P((int)xResult, (int)yResult), rnorm, color, isBad);
                    }

                    // A first label at coordinate 0 is moved 5 px down instead of being centred on
                    // its point, and reaction labels sit above their arrows.
                    if (i == 0 && x == 0)
                        yResult += 5;
                    else if (isR)
                        yResult -= size.Height + 5;
                    else
                        yResult -= size.Height / 2;

                    // Labels go on the outer side of their point, away from the axis.
                    xResult += !isTop && y > 0 || isTop && y < 0 ? -size.Width - 2 : 2;

                    var p = P((int)xResult, (int)yResult);

                    if (!isTop)
                    {
                        gr.FillRectangle(bgBrush, Rect(p.X, p.Y, size.Width, size.Height));
                        gr.DrawString(text, font, isBad ? badTextBrush : textBrush, p);
                    }
                    else
                    {
                        // Rect swaps its arguments in top mode, so passing them pre-swapped yields
                        // a box at p with the text's own width and height.
                        gr.FillRectangle(bgBrush, Rect(p.Y, p.X, size.Height, size.Width));
                        gr.DrawString(text, font, isBad ? badTextBrush : textBrush, p);
                    }
                }
        }

        /// <summary>
        /// Labels every zero-moment coordinate 10 px beside the column axis, centred on its
        /// position.
        /// </summary>
        private void PaintMZero(Graphics gr, int pos, Color color)
        {
            var h = helpers[pos];

            using (var textBrush = new SolidBrush(Color.FromArgb(255, color)))
            using (var bgBrush = new SolidBrush(BackColor))
                for (int i = 0; i < Schema.FemCoefs.MZero.Count; i++)
                {
                    var val = Schema.FemCoefs.MZero[i];
                    var text = val.Abs().ToString();
                    var size = gr.MeasureString(text, Font);

                    var p = P((int)h.X0 + 10, (int)(y0 + val * coefY - size.Height / 2));

                    gr.FillRectangle(bgBrush, Rect(p.X, p.Y, size.Width, size.Height));
                    gr.DrawString(text, Font, textBrush, p);
                }
        }

        /// <summary>
        /// value scales both the arrow length (40 px at 1) and the pen width; the head begins 5
        /// normalized px before the tip.
        /// </summary>
        private void PaintRArrow(Graphics gr, PointF p, double value, Color color, bool isBad)
        {
            var normalize = (float)value * scale;

            using (var pen = new Pen(isBad ? Color.Yellow : color, (isBad ? 3 : 2) * normalize))
            {
                var horPointStart = P(p.X, p.Y);
                var horPointEnd = P(p.X + 40 * normalize, p.Y);

                var topPoint = P(p.X + 35 * normalize, p.Y - 3 * normalize);
                var botPoint = P(p.X + 35 * normalize, p.Y + 3 * normalize);

                gr.DrawLine(pen, horPointStart, horPointEnd);
                gr.DrawLines(pen, new[] { topPoint, horPointEnd, botPoint });
            }
        }

        /// <summary>
        /// In side view the head is at the far end, 40 px before p; in top view it is at p.
        /// </summary>
        private void PaintHorArrow(Graphics gr, PointF p)
        {
            using (var pen = new Pen(lightSchemaColor))
            {
                if (isTop)
                {
                    var points = new[]
                    {
                        P(p.X - 40 * scale, p.Y),
                        P(p.X, p.Y),
                        P(p.X - bracketCountNorm * scale, p.Y - 7 * scale),
                        P(p.X, p.Y),
                        P(p.X - bracketCountNorm * scale, p.Y + 7 * scale)
                    };
                    gr.DrawLines(pen, points);
                }
                else
                {
                    var points = new[]
                    {
                        P(p.X, p.Y),
                        P(p.X - 40 * scale, p.Y),
                        P(p.X - 40 * scale + bracketCountNorm * scale, p.Y - 7 * scale),
                        P(p.X - 40 * scale, p.Y),
                        P(p.X - 40 * scale + bracketCountNorm * scale, p.Y + 7 * scale)
                    };
                    gr.DrawLines(pen, points);
                }
            }
        }

        /// <summary>
        /// Arrow 40 scaled px long pointing along the beam, with its head at the far end.
        /// </summary>
        private void PaintVertArrow(Graphics gr, PointF p)
        {
            using (var pen = new Pen(lightSchemaColor))
            {
                var points = new[]
                {
                    P(p.X, p.Y),
                    P(p.X, p.Y + 40 * scale),
                    P(p.X - 7 * scale, p.Y + 40 * scale - bracketCountNorm * scale),
                    P(p.X, p.Y + 40 * scale),
                    P(p.X + 7 * scale, p.Y + 40 * scale - bracketCountNorm * scale)
                };
                gr.DrawLines(pen, points);
            }
        }

        /// <summary>
        /// Bracket i sits at the sum of spans 0 to i; for example, spans 0.5, 1.2, 1.2 place
        /// brackets at 0.5 and 1.7. Labels lie on the axis (offset 0) and are flagged when
        /// Ankers[i].ForceMax is positive and exceeded.
        /// </summary>
        private List<ValuePoint> GetRValues()
        {
            var values = new List<ValuePoint>();
            double coord = 0;
            for (int i = 0; i < beamDB.BracketCount; i++)
            {
                coord += beamDB.Spans[i];

                var val = ress.Max(r => r.BracketResults[i].AnkerForceYMax);
                var bad = Schema.Ankers[i].ForceMax > 0 && val > Schema.Ankers[i].ForceMax;

                values.Add(new ValuePoint((float)coord, 0, val, bad));
            }

            return values;
        }

        /// <summary>
        /// Builds moment labels while walking the segments: at each bracket a support label,
        /// preceded by a label for the largest positive moment of the span just passed, plus one
        /// label for the last span. Positions come from the graph; the printed numbers come from
        /// func and funcSpan for the support index fixed1.
        /// </summary>
        private List<ValuePoint> GetMomentValues(Func<int, double> func, Func<int, double> funcSpan, Func<int, bool> isBad, Func<int, bool> isBadSpan)
        {
            var values = new List<ValuePoint>();

            float stepMoment = 0;
            float stepMomentOld = 0;
            float maxMoment = 0;
            float maxMomentOld = 0;

            // Moments are indexed by support; if the first span is zero length (no console)
            // numbering starts at 1.
            int fixed1 = beamDB.Spans[0] > 0 ? 0 : 1;

            for (int i = 0; i < graphs.Count; i++)
            {
                var g = graphs[i];
                // A bracket reached while the tracked moment is still 0 emits nothing and does not
                // advance fixed1.
                if (g.Fixed1 && maxMoment != 0)
                {
                    // The span label is emitted only when fixed1 is above 0 and the span had a
                    // positive moment.
                    if (fixed1 > 0 && maxMomentOld != 0)
                    {
                        values.Add(new ValuePoint(stepMomentOld, maxMomentOld, funcSpan(fixed1), isBadSpan(fixed1)));
                    }

                    stepMomentOld = maxMomentOld = 0;

                    // The sign of the second-to-last support moment is flipped so its label lands
                    // on the correct side.
                    if (fixed1 == beamDB.SpanCountFull - 2)
                        maxMoment = -maxMoment;

                    values.Add(new ValuePoint(stepMoment, maxMoment, func(fixed1), isBad(fixed1)));
                    fixed1++;
                }

                // maxMoment follows the start moment of the latest segment where the moment
                // changed, positioned at that segment's end. At a bracket it therefore sits at the
                // end of the last segment whose moment changed.
                if (g.Moment1 != maxMoment)
                {
                    stepMoment = (float)g.End;
                    maxMoment = (float)g.Moment1;
                }

                // maxMomentOld keeps the largest positive start moment since the last bracket,
                // positioned at that segment's start.
                if (g.Moment1 > maxMomentOld)
                {
                    stepMomentOld = (float)g.X;
                    maxMomentOld = (float)g.Moment1;
                }
            }

            // The span after the last bracket gets its own label, with funcSpan negated.
            if (maxMomentOld != 0)
                values.Add(new ValuePoint(stepMomentOld, maxMomentOld, -funcSpan(fixed1), isBadSpan(fixed1)));

            return values;
        }

        /// <summary>
        /// Builds one deflection label per span: the largest magnitude from either end of its
        /// segments, emitted at the next bracket and once more at the beam end. NaN compares false,
        /// so an unknown value is never flagged.
        /// </summary>
        private List<ValuePoint> GetDeflectValues(Func<int, double> func)
        {
            var needFem = !isTop ? Schema.NeedFem : topSchema.NeedFem;
            var values = new List<ValuePoint>();

            var allows = !isTop ? Schema.BeamResult.AllowDeflectVProfiles : topSchema.AllowDeflects;

            float stepDeflec = 0;
            float maxDeflec = 0;

            int fixed1 = beamDB.Spans[0] > 0 ? 0 : 1;

            for (int i = 0; i < graphs.Count; i++)
            {
                var g = graphs[i];
                // As with moments, a bracket reached before any deflection is tracked emits
                // nothing and keeps fixed1.
                if (g.Fixed1 && maxDeflec != 0)
                {
                    var val = func(fixed1);
                    // Console deflections are shown as unknown when no FEM calculation was needed.
                    if (beamDB.IsConsole(fixed1) && !needFem)
                        val = double.NaN;
                    var isBad = val > allows[fixed1];

                    values.Add(new ValuePoint(stepDeflec, maxDeflec, val, isBad));

                    stepDeflec = maxDeflec = 0;
                    fixed1++;
                }

                if (g.Deflect1.Abs() > maxDeflec.Abs())
                {
                    stepDeflec = (float)g.X;
                    maxDeflec = (float)g.Deflect1;
                }

                if (g.Deflect2.Abs() > maxDeflec.Abs())
                {
                    stepDeflec = (float)g.End;
                    maxDeflec = (float)g.Deflect2;
                }
            }

            // The last span is labelled after the loop, using the index reached by then.
            var val2 = func(fixed1);
            if (beamDB.IsConsole(fixed1) && !needFem)
                val2 = double.NaN;
            var isBad2 = val2 > allows[fixed1];
            values.Add(new ValuePoint(stepDeflec, maxDeflec, val2, isBad2));

            return values;
        }

        /// <summary>
        /// Draws the editing hands on the selected column only: squares at both ends for the
        /// console menus, ticks at beam joints, diamonds at beam middles and, when enabled, break
        /// hands.
        /// </summary>
        private void PaintSelectHands(Graphics gr, int pos)
        {
            if (posSelect != pos)
                return;

            var h = helpers[pos];

            PaintConsoleHand(gr, h.X0, y0);
            PaintConsoleHand(gr, h.X0, yn);

            foreach (var y in endBeamPoints)
                PaintNodeHand(gr, h.X0, y);

            foreach (var y in midPoints)
                PaintMidHand(gr, h.X0, y);

            if (isShowBreakMenu)
                breakPoints.ForEach(p => PaintBreakHand(gr, h.X0, p.Y));
        }

        private void PaintConsoleHand(Graphics gr, float x, float y)
        {
            var rec = Rect((int)(x - 5), (int)(y - 5), 11, 11);
            using (var b = new SolidBrush(handColor))
                gr.FillRectangle(b, rec);
            using (var p = new Pen(borderHandColor))
                gr.DrawRectangle(p, rec);
        }

        private void PaintNodeHand(Graphics gr, float x, float y)
        {
            using (var pen = new Pen(lightSchemaColor))
                DrawLine(gr, pen, x - bracketCountNorm, y, x + bracketCountNorm, y);
        }

        private void PaintMidHand(Graphics gr, float x, float y)
        {
            var d = 7;
            var points = new Point[] {
                P((int)(x - d), (int)y),
                P((int)x, (int)(y - d)),
                P((int)(x + d), (int)y),
                P((int)x, (int)(y + d)),
                P((int)(x - d), (int)y)
            };
            using (var b = new SolidBrush(handColor))
            using (var p = new Pen(borderHandColor))
            {
                gr.FillPolygon(b, points);
                gr.DrawLines(p, points);
            }
        }

        /// <summary>
        /// A thick bar with outline strokes across the axis, plus a two-headed arrow beside it
        /// pointing along the beam.
        /// </summary>
        private void PaintBreakHand(Graphics gr, float x, float y)
        {
            var d = 16;
            using (var pen = new Pen(handColor, 5))
                DrawLine(gr, pen, (int)(x - d), (int)y, (int)(x + d), (int)y);
            using (var p = new Pen(borderHandColor))
            {
                DrawLine(gr, p, (int)(x - d), (int)(y - 2), (int)(x + d), (int)(y - 2));
                DrawLine(gr, p, (int)(x - d), (int)(y + 2), (int)(x + d), (int)(y + 2));
            }

            var points = new Point[] {
                P((int)(x - d - 8), (int)(y - d + 5)),
                P((int)(x - d - 3), (int)(y - d)),
                P((int)(x - d + 2), (int)(y - d + 5)),
                P((int)(x - d - 3), (int)(y - d)),

                P((int)(x - d - 3), (int)(y + d)),
                P((int)(x - d - 6), (int)(y + d - 5)),
                P((int)(x - d - 3), (int)(y + d)),
                P((int)(x - d + 2), (int)(y + d - 5)),
                P((int)(x - d - 3), (int)(y + d)),
                P((int)(x - d - 8), (int)(y + d - 5))
            };
            using (var p = new Pen(lightSchemaColor))
                gr.DrawLines(p, points);
        }

        /// <summary>
        /// Uses the same widths as PaintJx, drawn 4 and 6 px wider in two translucent layers to
        /// form a halo around the selected axis.
        /// </summary>
        private void PaintSelectJx(Graphics gr, int pos)
        {
            if (pos != posSelect)
                return;

            var min = graphs.Min(g => g.Jx);
            var h = helpers[pos];
            var len = graphs.Last();
            using (var pen = new Pen(Color.FromArgb(175, handColor), 6))
            using (var pen2 = new Pen(Color.FromArgb(120, handColor), bracketCountNorm))
            {
                var start = y0;
                for (int i = 0; i < breakPoints.Count; i++)
                {
                    var t = breakPoints[i];
                    var width = (float)(2 * (graphs[t.GraphPos - 1].Jx / min));
                    if (graphs[t.GraphPos - 1].Jx != min)
                        width = Math.Max(width, 6);
                    width = Math.Min(width, 8);
                    pen.Width = width + 4;
                    pen2.Width = width + 6;
                    DrawLine(gr, pen2, h.X0, start, h.X0, t.Y);
                    DrawLine(gr, pen, h.X0, start, h.X0, t.Y);
                    start = t.Y;
                }

                var width2 = (float)(2 * (len.Jx / min));
                if (len.Jx != min)
                    width2 = Math.Max(width2, 6);
                width2 = Math.Min(width2, 8);
                pen.Width = width2 + 4;
                pen2.Width = width2 + 6;
                DrawLine(gr, pen2, h.X0, start, h.X0, yn);
                DrawLine(gr, pen, h.X0, start, h.X0, yn);
            }
        }

        /// <summary>
        /// Crosshair across the whole control through the pointer, with a 3 px gap around a
        /// half-transparent 6 px box.
        /// </summary>
        private void PaintCursor(Graphics gr)
        {
            var settings = SettingsColors.Instance;

            // Alpha is stored as a percentage. Example: 50 gives 127.
            var color = Color.FromArgb(settings.CursorEditorColor);

            using (var colorPen = new Pen(Color.FromArgb((int)(settings.CursorEditorAlpha / 100.0 * 255), color)))
            using (var pen = new Pen(lightSchemaColor))
            using (var bgBrush = new SolidBrush(Color.FromArgb(128, BackColor)))
            {
                var p = PointToClient(cursorPos);
                var x = p.X;
                var y = p.Y;

                var r = new Rectangle(x - 3, y - 3, 6, 6);

                gr.DrawLine(colorPen, 0, y, x - 3, y);
                gr.DrawLine(colorPen, x + 3, y, Width, y);

                gr.DrawLine(colorPen, x, 0, x, y - 3);
                gr.DrawLine(colorPen, x, y + 3, x, Height);

                gr.FillRectangle(bgBrush, r);
                gr.DrawRectangle(pen, r);
            }
        }

        /// <summary>
        /// The menus are not in Controls, so they are disposed here together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (menus != null)
                    foreach (var menu in menus)
                        menu?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// All drawing goes through P, DrawLine and Rect, which swap x and y in top mode so one
        /// layout code serves both orientations.
        /// </summary>
        private Point P(int x, int y)
        {
            return isTop ? new Point(y, x) : new Point(x, y);
        }

        private PointF P(float x, float y)
        {
            return isTop ? new PointF(y, x) : new PointF(x, y);
        }

        private void DrawLine(Graphics gr, Pen pen, float x, float y, float x2, float y2)
        {
            if (isTop)
                gr.DrawLine(pen, y, x, y2, x2);
            else
                gr.DrawLine(pen, x, y, x2, y2);
        }

        /// <summary>
        /// Top mode swaps the size as well as the position.
        /// </summary>
        private Rectangle Rect(int x, int y, int width, int heigth)
        {
            return isTop ? new Rectangle(y, x, heigth, width) : new Rectangle(x, y, width, heigth);
        }

        private RectangleF Rect(float x, float y, float width, float heigth)
        {
            return isTop ? new RectangleF(y, x, heigth, width) : new RectangleF(x, y, width, heigth);
        }

        /// <summary>
        /// BracketPos is the bracket index reported through ChangingBracketPos. GraphPos is the
        /// first segment of the new section and is at least 1. Y is the break's pixel position
        /// along the axis.
        /// </summary>
        private class BreakPoint
        {
            public BreakPoint(int brPos, int gPos, float y, Break brk)
            {
                BracketPos = brPos;
                GraphPos = gPos;
                Y = y;
                Break = brk;
            }

            public int BracketPos { get; set; }
            public int GraphPos { get; set; }
            public float Y { get; set; }
            public Break Break { get; set; }
        }

        /// <summary>
        /// Per-column mapping from values to pixels: X0 is the zero axis, Xmid the centre used for
        /// titles, and CoefX the number of pixels per value unit.
        /// </summary>
        private class Helper
        {
            public float X0 { get; set; }

            public float Xmid { get; set; }

            public float CoefX { get; set; }
        }

        /// <summary>
        /// X is the coordinate along the beam and Y the offset across it in value units; the two
        /// constructors accept these as double or float.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("X:{X,nq} Y:{Y,nq} Value : {Value,nq} {(IsBad ? \"IsBad\" : \"\")}")]
        private class ValuePoint
        {
            public ValuePoint(double x, double y, double value, bool isBad = false)
            {
                X = (float)x;
                Y = (float)y;
                Value = value;
                IsBad = isBad;
            }

            public ValuePoint(float x, float y, double value, bool isBad = false)
            {
                X = x;
                Y = y;
                Value = value;
                IsBad = isBad;
            }

            public float X { get; }

            public float Y { get; }

            public double Value { get; }

            public bool IsBad { get; }
        }


        private enum Loads
        {
            R, M, D
        }

        /// <summary>
        /// Declared in the same order as the break menu items.
        /// </summary>
        private enum Break
        {
            TopZero, Bracket, BottomZero
        }
    }
}
