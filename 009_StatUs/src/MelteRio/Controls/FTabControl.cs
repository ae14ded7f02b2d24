/*
 * Draws a dark-themed tab strip by hand and, when IsFileControl is on, turns it into a document
 * bar. In that mode the first tab is a fixed home page, the last is a "+" page that raises
 * CreatingPage, and each page between them hosts an IWorkForm through FTabPage. Those pages can be
 * closed, reordered by dragging or cloned by right-dragging. The mouse handlers share
 * isBeforeDrag, isDrag and dragStartPoint: a press arms a drag, a move past 10 px starts
 * DoDragDrop, OnDragOver shifts the selected page, and DragDrop or MouseUp clears the state. Once
 * the native handle exists, the built-in up-down scroll window is located by class name and its
 * WM_PAINT is routed to DrawLeftRightButtons, while OnPaint draws the background, the tabs clipped
 * left of those arrows, and a divider line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelteRio.UI;
using MelteRio.UI.Properties;
using System.Drawing.Drawing2D;
using Timer = System.Windows.Forms.Timer;
using System.Threading;
using System.ComponentModel.Design;
using Size = System.Drawing.Size;

namespace MelteRio.Controls
{
	public class FTabControl : TabControl
	{
		/// <summary>
		/// Standard Win32 values: the paint message id and the two GetWindow commands used to walk
		/// child windows.
		/// </summary>
		private const int WM_PAINT = 0x000F;
		private const int GW_HWNDNEXT = 2;
		private const int GW_CHILD = 5;

		private Container components;
		private SubClass scUpDown;
		/// <summary>
		/// Set once the up-down window has been found and hooked; every use of scUpDown is guarded
		/// by this flag.
		/// </summary>
		private bool leftRightButtonsVisible;
		/// <summary>
		/// Order matters: 0 right, 1 left, 2 disabled right, 3 disabled left; DrawLeftRightButtons
		/// draws nothing unless there are exactly four.
		/// </summary>
		private ImageList leftRightImages;
		private const int margin = 5;
		/// <summary>
		/// Armed by a press left of the "+" tab; isDrag becomes true only after the cursor moves
		/// far enough, and OnDragOver reorders pages only while isDrag is set.
		/// </summary>
		private bool isBeforeDrag;
		private bool isDrag;
		private Color mbackColor = Color.FromArgb(40, 40, 40);
		private TabPage newFilePage;
		private TabPage homePage;
		private Point dragStartPoint;
		private bool isFileControl;
		/// <summary>
		/// Each event starts with an empty handler, so it can be raised without a null check;
		/// ClosingPage passes the page to close as sender, while the other two pass this control.
		/// </summary>
		public event EventHandler CreatingPage = delegate { };
		public event EventHandler CloningPage = delegate { };
		public event EventHandler ClosingPage = delegate { };

		private readonly Color selectedColor = Color.FromArgb(0, 153, 255);
		private readonly Color specfontColor = Color.FromArgb(91, 210, 255);

		public FTabControl()
		{
			this.ControlAdded += new ControlEventHandler(FTabControl_ControlAdded);
			this.ControlRemoved += new ControlEventHandler(FTabControl_ControlRemoved);
			this.SelectedIndexChanged += FTabControl_SelectedIndexChanged;

			InitializeComponent();

			// Both the end of a drag and a mouse release disarm dragging, so a later mouse move
			// cannot restart a drag.
			this.DragDrop += (s, e) => ResetDragDrop();
			this.MouseUp += (s, e) => ResetDragDrop();

			this.SetStyle();
			this.leftRightButtonsVisible = false;

			this.LoadLeftRightImages();

			// Repainting on every move and leave keeps the hover colour and close button following
			// the cursor.
			this.MouseMove += (s, e) => this.Invalidate();
			this.MouseLeave += (s, e) => this.Invalidate();
		}

		[Browsable(false)]
		public IWorkForm SelectedForm
		{
			get
			{
				// The home and "+" pages host no form, so null is returned for them and whenever
				// file mode is off.
				if (!this.isFileControl || this.SelectedTab == null ||
					this.SelectedTab == this.homePage || this.SelectedTab == this.newFilePage)
				{
					return null;
				}
				return ((FTabPage)this.SelectedTab).Form;
			}
		}

		[Editor(typeof(TabpageExCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public new TabControl.TabPageCollection TabPages
		{
			get { return base.TabPages; }
		}

		public new TabAlignment Alignment
		{
			get
			{
				return base.Alignment;
			}
			set
			{
				var val = value;
				// Only horizontal strips are allowed because DrawHorizontalLine handles just Top
				// and Bottom; for example, setting Left or Right stores Top.
				if (val != TabAlignment.Top && val != TabAlignment.Bottom)
				{
					val = TabAlignment.Top;
				}
				base.Alignment = val;
			}
		}

		[Browsable(false)]
		public new bool Multiline
		{
			get { return base.Multiline; }
		}

		public Color MyBackColor
		{
			get
			{
				return this.mbackColor;
			}
			set
			{
				this.mbackColor = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Turning this on enables dropping and, outside the designer, adds the home and "+" pages
		/// through InitBasePage.
		/// </summary>
		[DefaultValue(false)]
		public bool IsFileControl
		{
			get { return this.isFileControl; }
			set
			{
				this.isFileControl = value;
				this.AllowDrop = this.isFileControl;
				if (this.isFileControl && !this.DesignMode)
				{
					this.InitBasePage();
				}
			}
		}

		private void SetStyle()
		{
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		private void LoadLeftRightImages()
		{
			this.leftRightImages = new ImageList();
			this.leftRightImages.Images.Add(Resources.Right);
			this.leftRightImages.Images.Add(Resources.Left);
			this.leftRightImages.Images.Add(ImageMethods.ToNoEnabled(Resources.Right));
			this.leftRightImages.Images.Add(ImageMethods.ToNoEnabled(Resources.Left));
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}

		/// <summary>
		/// The home page lands at index 0 and the "+" page at the last index; the rest of the
		/// control treats those two positions as the special tabs.
		/// </summary>
		private void InitBasePage()
		{
			this.homePage = new TabPage();
			this.newFilePage = new TabPage();
			this.SuspendLayout();
			//
			// homePage
			//
			this.homePage.BackColor = Color.FromArgb(50, 50, 50);
			this.homePage.Location = new Point(4, 29);
			this.homePage.Name = "homePage";
			this.homePage.Size = new Size(192, 67);
			this.homePage.TabIndex = 0;
			// Text stays empty because DrawHomeIcon paints an icon over this tab.
			this.homePage.Text = "";
			this.homePage.ToolTipText = "На начальную страницу";
			this.homePage.AutoScroll = true;
			//
			// newFilePage
			//
			this.newFilePage.BackColor = Color.FromArgb(50, 50, 50);
			this.newFilePage.Location = new Point(4, 29);
			this.newFilePage.Name = "newFilePage";
			this.newFilePage.Size = new Size(192, 67);
			this.newFilePage.TabIndex = 0;
			this.newFilePage.Text = "    +";
			this.newFilePage.ToolTipText = "Создать новый расчет";
			this.newFilePage.AutoScroll = true;
			this.Controls.Add(this.homePage);
			this.Controls.Add(this.newFilePage);
			this.SelectedIndex = 0;
			this.ResumeLayout(false);
		}

		protected override void OnClick(EventArgs e)
		{
			// A click inside the last ("+") tab clears drag state and asks handlers for a new
			// page; any other click in file mode is tested against the close buttons.
			if (this.isFileControl && this.RectangleToScreen(this.GetTabRect(this.TabCount - 1)).Contains(Control.MousePosition))
			{
				this.ResetDragDrop();
				this.CreatingPage(this, EventArgs.Empty);
			}
			else if (this.isFileControl)
			{
                ClickOnClose();
            }
		    base.OnClick(e);
		}

	    private bool ClickOnClose()
	    {
	        // Indices 0 and TabCount-1 are skipped because those tabs never show a close button.
	        // The first hit raises ClosingPage with that page; this control does not remove the
	        // page itself.
	        for (var i = 1; i < this.TabCount - 1; i++)
	        {
	            if (this.RectangleToScreen(this.GetCloseButtonRectangle(i)).Contains(Control.MousePosition))
	            {
	                this.ClosingPage(this.TabPages[i], EventArgs.Empty);
	                return true;
	            }
	        }
	        return false;
	    }

		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			// While content pages exist, selecting "+" is cancelled so a click on it only creates
			// a page; with just home and "+" present, selection goes ahead.
			if (this.isFileControl && e.TabPage == this.newFilePage && this.TabCount > 2)
			{
				e.Cancel = true;
			}
			else
			{
				base.OnSelecting(e);
			}
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// The up-down child window can exist only after the native handle is created, so the
			// search runs after the base call.
			this.FindLeftRightButtons();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (!this.isFileControl)
			{
				return;
			}

			// Only presses left of the "+" tab arm a drag; a right press also selects the tab
			// under the cursor, so a right-drag clones that page.
			if (this.GetTabRect(this.TabCount - 1).X > e.X)
			{
				this.isBeforeDrag = true;
				this.dragStartPoint = new Point(e.X, e.Y);

				if (e.Button == MouseButtons.Right)
				{
					for (var i = 1; i < this.TabCount - 1; i++)
					{
						if (this.GetTabRect(i).Contains(e.X, e.Y))
						{
							this.SelectedIndex = i;
							break;
						}
					}
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (!this.isFileControl)
			{
				return;
			}

			if (this.isBeforeDrag)
			{
				// Only horizontal distance counts. Starting at X=100, moving to X=111 gives 11 >
				// 10 and starts a drag, while X=110 does not; a left drag moves the page, and a
				// right drag raises CloningPage and then runs a Copy drag.
				if (Math.Abs(e.X - this.dragStartPoint.X) > 10)
				{
					this.isDrag = true;

					if (e.Button == MouseButtons.Left)
					{
						this.DoDragDrop(this, DragDropEffects.Move);
					}
					else if (e.Button == MouseButtons.Right)
					{
						this.CloningPage(this, EventArgs.Empty);
						this.DoDragDrop(this, DragDropEffects.Copy);
					}
				}
			}
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			base.OnDragOver(e);

			if (!this.isFileControl)
			{
				return;
			}

			if (!this.isDrag)
			{
				return;
			}

			// DragEventArgs coordinates are on screen, so the control's screen left is subtracted
			// before comparing them with client-space tab rectangles.
			var controlRect = this.RectangleToScreen(this.ClientRectangle);
            for (var i = 0; i < this.TabCount; i++)
			{
				var rect = this.GetTabRect(i);
			    // Looks for the tab whose horizontal span strictly contains the cursor, ignoring
			    // the selected one; over the home or "+" tab the effect becomes None and the
			    // search continues.
			    if (!(rect.X < e.X - controlRect.X) || !(rect.X + rect.Width > e.X - controlRect.X) ||
			        i == this.SelectedIndex) continue;
			    if (i == this.TabCount - 1 || i == 0)
			        e.Effect = DragDropEffects.None;
			    else
			    {
			        e.Effect = e.AllowedEffect;
			        // MovePage puts a rightward move at toIndex-1, hence i+1. Example: selected
			        // tab 1 dragged over tab 3 calls MovePage(4), leaving the page at index 3.
			        if (i < this.SelectedIndex)
			            this.MovePage(i);
			        else
			            this.MovePage(i + 1);
			        break;
			    }
			}
		}

		/// <summary>
		/// Shifts the pages between the old and new slot one place through the indexer, writes the
		/// moved page into the freed slot and reselects it. Example: from 3 to 1 copies 2 into 3
		/// and 1 into 2, then puts the page at 1.
		/// </summary>
		private void MovePage(int toIndex)
		{
			var tabPage = this.SelectedTab;
			var fromIndex = this.SelectedIndex;
			if (toIndex > fromIndex)
			{
				for (var i = fromIndex; i < toIndex - 1; i++)
				{
					this.TabPages[i] = this.TabPages[i + 1];
				}

				this.TabPages[toIndex - 1] = tabPage;
				this.SelectedIndex = toIndex - 1;
			}
			else if (toIndex < fromIndex)
			{
				for (var i = fromIndex; i > toIndex; i--)
				{
					this.TabPages[i] = this.TabPages[i - 1];
				}

				this.TabPages[toIndex] = tabPage;
				this.SelectedIndex = toIndex;
			}
		}

		private void ResetDragDrop()
		{
			this.isBeforeDrag = this.isDrag = false;
		}

		/// <summary>
		/// Adding or removing pages can make the native arrows appear or vanish, so the window is
		/// searched for again and repainted.
		/// </summary>
		private void FTabControl_ControlAdded(object sender, ControlEventArgs e)
		{
			this.FindLeftRightButtons();
			this.UpdateLeftRightButtons();
		}

		private void FTabControl_ControlRemoved(object sender, ControlEventArgs e)
		{
			this.FindLeftRightButtons();
			this.UpdateLeftRightButtons();
		}

		private void FTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateLeftRightButtons();
			this.Invalidate();
		}

		public void CreatePage(IWorkForm form)
		{
			var txt = form.Text;
			var page = new FTabPage(form, txt);

			if (form.FileCategory == FileCategory.Counting)
			{
				page.ToolTipText = form.FileName;
			}

			// Module forms open right after the current tab, and every other form opens just
			// before the last tab, which in file mode keeps "+" last.
			if (form.FileCategory == FileCategory.Module)
			{
				this.TabPages.Insert(this.SelectedIndex + 1, page);
			}
			else
			{
				this.TabPages.Insert(this.TabCount - 1, page);
			}
			this.SelectedTab = page;
		}

		/// <summary>
		/// Disposing the page also disposes its child controls, including any hosted form.
		/// </summary>
		public void CloseSelectedPage()
		{
			var page = this.SelectedTab;
			this.TabPages.Remove(page);
			page.Dispose();
		}

	    public void TryClosePageOnError(IWorkForm form)
	    {
	        if (form == null)
	            return;

	        // Pages are matched by reference to the form, and every matching FTabPage is removed
	        // and disposed.
	        foreach (TabPage page in this.TabPages)
	        {
	            var ftp = page as FTabPage;
	            if (ftp == null || ftp.Form != form) continue;
                this.TabPages.Remove(page);
                page.Dispose();
	        }
	    }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			this.DrawControl(e.Graphics);
		}

		private void DrawControl(Graphics g)
		{
			if (!this.Visible)
			{
				return;
			}

			var controlRect = this.ClientRectangle;
			var tabControlRect = this.DisplayRectangle;

			using (Brush br = new SolidBrush(this.mbackColor))
			{
				g.FillRectangle(br, controlRect);
			}

			var oldClip = g.Clip;
			// By default the strip ends at the display width plus margin. When the arrows are
			// showing, it ends at their left edge in client coordinates, so arrows at X=300 give a
			// clip width of 295.
			var tabsRight = tabControlRect.Width + margin;
			if (this.leftRightButtonsVisible && Win32.IsWindowVisible(this.scUpDown.Handle))
			{
				var upDownRect = new Rectangle();
				Win32.GetWindowRect(this.scUpDown.Handle, ref upDownRect);
				tabsRight = this.RectangleToClient(upDownRect).X;
			}

			var clipRectangle = new Rectangle(tabControlRect.Left, controlRect.Top, tabsRight - margin, controlRect.Height);
			g.SetClip(clipRectangle);

			for (var i = 0; i < this.TabCount; i++)
			{
				this.DrawTab(g, this.TabPages[i], i);
			}

			this.DrawHorizontalLine(g);
			// Restores the caller's clip after the tabs and line have been drawn.
			g.Clip = oldClip;
		}

		private void DrawHorizontalLine(Graphics g)
		{
			if (this.TabCount == 0)
			{
				return;
			}

			// The line runs along the edge of the first tab that faces the pages, and is 2 px wide
			// in file mode.
			var tabRect = this.Alignment == TabAlignment.Top ? GetTabRect(0).Bottom : GetTabRect(0).Top;
			using (var p = new Pen(selectedColor, this.IsFileControl ? 2 : 1))
			{
				g.DrawLine(p, ClientRectangle.Left, tabRect, ClientRectangle.Right, tabRect);
			}
		}

		private void DrawTab(Graphics g, TabPage tabPage, int index)
		{
			var tabRect = this.GetTabRect(index);
			var isSelected = this.SelectedIndex == index;
			var isMouseOver = this.RectangleToScreen(tabRect).Contains(Control.MousePosition);

			Color bgColor;
			Color fontColor;

			// Selection wins over hover, and hover wins over the special colours of the "+" and
			// home tabs.
			if (this.isFileControl)
			{
				if (isSelected)
				{
					bgColor = selectedColor;
					fontColor = Color.White;
				}
				else if (isMouseOver)
				{
					bgColor = Color.FromArgb(128, 204, 255);
					fontColor = Color.White;
				}
				else if (index == this.TabCount - 1)
				{
					bgColor = this.mbackColor;
					fontColor = specfontColor;
				}
				else if (index == 0)
				{
					bgColor = this.mbackColor;
					fontColor = Color.Gainsboro;
				}
				else
				{
					bgColor = this.mbackColor;
					fontColor = Color.White;
				}
			}
			else
			{
				if (isSelected)
				{
					fontColor = specfontColor;
					bgColor = Color.FromArgb(50, 50, 50);
				}
				else if (isMouseOver)
				{
					fontColor = specfontColor;
					bgColor = this.mbackColor;
				}
				else
				{
					fontColor = Color.WhiteSmoke;
					bgColor = this.mbackColor;
				}
			}

			using (var sb = new SolidBrush(bgColor))
			{
				g.FillRectangle(sb, tabRect);
			}

			this.DrawText(g, tabPage, index, fontColor);
			// Close buttons appear only on hovered or selected content tabs, the same index range
			// that ClickOnClose tests.
			if (this.isFileControl &&
				(isSelected || isMouseOver) && index != this.TabCount - 1 && index != 0)
			{
				this.DrawCloseButton(g, index, isSelected);
			}

			if (this.isFileControl && index == 0)
			{
				this.DrawHomeIcon(g, fontColor);
			}
		}

		private void DrawHomeIcon(Graphics g, Color fontColor)
		{
			var tabRect = this.GetTabRect(0);
			// The icon is a closed 12-point polygon built around the tab's centre and filled with
			// the tab's text colour.
			var center = new Point((tabRect.Left + tabRect.Right) / 2, (tabRect.Top + tabRect.Bottom) / 2);
			var pts = new[]
			{
				new Point(center.X - 4, center.Y + 1), new Point(center.X - 7, center.Y + 1), new Point(center.X, center.Y - 6),
				new Point(center.X + 1, center.Y - 6), new Point(center.X + 8, center.Y + 1), new Point(center.X + 5, center.Y + 1),
				new Point(center.X + 5, center.Y + 7), new Point(center.X + 2, center.Y + 7), new Point(center.X + 2, center.Y + 4),
				new Point(center.X - 1, center.Y + 4), new Point(center.X - 1, center.Y + 7),
				new Point(center.X - 4, center.Y + 7)
			};
			using (var gp = new GraphicsPath())
			{
				gp.AddLines(pts);
				gp.CloseFigure();
				using (var sb = new SolidBrush(fontColor))
				{
					g.FillPath(sb, gp);
				}
			}
		}

		private void DrawCloseButton(Graphics g, int index, bool isSelected)
		{
			var closeRect = this.GetCloseButtonRectangle(index);
			if (this.RectangleToScreen(closeRect).Contains(Control.MousePosition))
			{
				using (var b = new SolidBrush(isSelected ? Color.LightSkyBlue : selectedColor))
				{
					g.FillRectangle(b, closeRect);
				}
				using (var p = new Pen(Color.SlateBlue))
				{
					g.DrawRectangle(p, closeRect);
				}
			}

			var center = new Point((closeRect.Left + closeRect.Right) / 2, (closeRect.Top + closeRect.Bottom) / 2);
			using (var p = new Pen(Color.White))
			{
				g.DrawLine(p, center.X - 2, center.Y - 3, center.X + 4, center.Y + 3);
				g.DrawLine(p, center.X - 3, center.Y - 3, center.X + 3, center.Y + 3);
				g.DrawLine(p, center.X - 2, center.Y + 3, center.X + 4, center.Y - 3);
				g.DrawLine(p, center.X - 3, center.Y + 3, center.X + 3, center.Y - 3);
			}
		}

		private void DrawText(Graphics g, TabPage tabPage, int index, Color fontColor)
		{
			var bounds = GetTabRect(index);
			// The text is inset 2 px and centred vertically; FTabPage texts already end with an
			// added space.
			RectangleF textArea = bounds;
			textArea.X += 2;
			using (var format = new StringFormat())
			{
				format.Alignment = StringAlignment.Near;
				format.LineAlignment = StringAlignment.Center;
				using (var sb = new SolidBrush(fontColor))
				{
					g.DrawString(tabPage.Text, this.Font, sb, textArea, format);
				}
			}
		}

		private void DrawLeftRightButtons(Graphics g)
		{
			if (this.leftRightImages == null || this.leftRightImages.Images.Count != 4)
			{
				return;
			}

			// Drawing happens in the up-down window's own device context, so everything is placed
			// relative to its client rectangle.
			var controlRect = this.ClientRectangle;
			var rectLR = new Rectangle();
			Win32.GetClientRect(this.scUpDown.Handle, ref rectLR);

			using (Brush sb = new SolidBrush(Color.FromArgb(50, 50, 50)))
			{
				g.FillRectangle(sb, rectLR);
			}

			using (var p = new Pen(selectedColor))
			{
				var rect = rectLR;
				rect.Inflate(-1, -1);
				g.DrawRectangle(p, rect);
			}

			// Each half of the window centres a 16x16 arrow. Example: a 40x20 window gives w=20,
			// top=2 and left=2, so the rectangles start at (2,2) and (22,2).
			var w = rectLR.Width / 2;
			var top = (rectLR.Height - 16) / 2;
			var left = (w - 16) / 2;
			var leftRect = new Rectangle(left, top, 16, 16);
			var rightRect = new Rectangle(w + left, top, 16, 16);
			var leftImage = this.leftRightImages.Images[1];
			if (leftImage != null && this.TabCount > 0)
			{
				var firstTabRect = this.GetTabRect(0);
				// An arrow uses its enabled image only when tabs extend past that side; otherwise
				// the disabled copy is drawn.
				if (firstTabRect.Left < controlRect.Left)
				{
					g.DrawImage(leftImage, leftRect);
				}
				else
				{
					leftImage = this.leftRightImages.Images[3];
					if (leftImage != null)
					{
						g.DrawImage(leftImage, leftRect);
					}
				}
			}

			var rightImage = this.leftRightImages.Images[0];
			if (rightImage != null && this.TabCount > 0)
			{
				var lastTabRect = GetTabRect(this.TabCount - 1);
				if (lastTabRect.Right > controlRect.Width - rectLR.Width)
				{
					g.DrawImage(rightImage, rightRect);
				}
				else
				{
					rightImage = this.leftRightImages.Images[2];
					if (rightImage != null)
					{
						g.DrawImage(rightImage, rightRect);
					}
				}
			}
		}

		private Rectangle GetCloseButtonRectangle(int index)
		{
			var tabRect = this.GetTabRect(index);
			// Drawing and hit-testing share this rectangle, so the visible box and the clickable
			// area stay aligned.
			return new Rectangle(tabRect.Right - 17, 5, 15, 14);
		}

		private int scLeftRightButtons_SubClassedWndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_PAINT:
					// The custom arrows are drawn directly, then the client area is validated so
					// Windows marks it as painted; 1 is returned for WM_PAINT and 0 for all other
					// messages.
					var hdc = Win32.GetWindowDC(this.scUpDown.Handle);
					var g = Graphics.FromHdc(hdc);
					this.DrawLeftRightButtons(g);
					g.Dispose();
					Win32.ReleaseDC(this.scUpDown.Handle, hdc);
					m.Result = IntPtr.Zero;
					var upDownRect = new Rectangle();
					Win32.GetClientRect(this.scUpDown.Handle, ref upDownRect);
					Win32.ValidateRect(this.scUpDown.Handle, ref upDownRect);
					return 1;
			}

			return 0;
		}

		private void FindLeftRightButtons()
		{
			// Walks the child windows with GW_CHILD and then GW_HWNDNEXT, reading up to 32
			// characters of each class name to find the standard up-down control.
			var tabCtlWnd = this.Handle;
			var foundUpDown = false;
			var win = Win32.GetWindow(tabCtlWnd, GW_CHILD);
			while (win != IntPtr.Zero)
			{
				var className = new char[33];
				var length = Win32.GetClassName(win, className, 32);
				var s = new string(className, 0, length);
				if (s == "msctls_updown32")
				{
					foundUpDown = true;
					// Hooks the window only once; later calls stop at the first match while the
					// flag is set, and the flag is cleared if no up-down window remains.
					if (this.leftRightButtonsVisible)
					{
						break;
					}

					this.scUpDown = new SubClass(win, true);
					this.scUpDown.SubClassedWndProc += scLeftRightButtons_SubClassedWndProc;
					this.leftRightButtonsVisible = true;
					break;
				}

				win = Win32.GetWindow(win, GW_HWNDNEXT);
			}

			if (!foundUpDown && this.leftRightButtonsVisible)
			{
				this.leftRightButtonsVisible = false;
			}
		}

		private void UpdateLeftRightButtons()
		{
			if (this.leftRightButtonsVisible && Win32.IsWindowVisible(this.scUpDown.Handle))
			{
				var upDownRect = new Rectangle();
				Win32.GetClientRect(this.scUpDown.Handle, ref upDownRect);
				// Invalidating with erase queues a WM_PAINT, which the hooked handler then draws.
				Win32.InvalidateRect(this.scUpDown.Handle, ref upDownRect, true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}

				// The image list is created in the constructor, so it is always present here.
				this.leftRightImages.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Makes the designer's TabPages editor create plain TabPage items.
		/// </summary>
		internal class TabpageExCollectionEditor : CollectionEditor
		{
			public TabpageExCollectionEditor(Type type) : base(type)
			{
			}

			protected override Type CreateCollectionItemType()
			{
				return typeof(TabPage);
			}
		}
	}

	/// <summary>
	/// Embeds the form as a non-top-level child filling the page and shows it at once. Assigned
	/// text gets a trailing space that the getter returns, so "Report" reads back as "Report ".
	/// </summary>
	public class FTabPage : TabPage
	{
		public FTabPage(IWorkForm form, string text)
		{
			this.Form = form;
			form.TopLevel = false;
			this.Controls.Add((Control)form);
			form.Dock = DockStyle.Fill;
			form.BringToFront();
			form.Show();

		    Text = text;
		}

		public IWorkForm Form { get; private set; }

		public new string Text
		{
			get { return base.Text; }
			set { base.Text = value + " " ; }
		}
	}
}
