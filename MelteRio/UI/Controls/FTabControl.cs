/*
 * A dark-themed tab strip that draws all its tabs itself and has two modes, chosen by
 * IsFileControl. In file mode the first tab is a home tab and the last is a "new calculation" tab,
 * with document pages kept between them. In that mode, mouse clicks, drags and the close buttons
 * raise events for the owner and reorder pages. The isBeforeDrag and isDrag flags are set on mouse
 * down and move, and cleared on drop or mouse up. The native scroll-arrow child window is found
 * and subclassed so its buttons can be repainted in the same theme. FTabPage wraps an IWorkForm as
 * an embedded child control.
 */
namespace MelteRio.Controls
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using MelteRio.UI;
    using MelteRio.UI.Properties;
    using StatUs.UI.Views;

    /// <summary>
    /// In file mode, index 0 and index TabCount-1 are reserved, so the document loops here run from
    /// 1 to TabCount-2. In plain mode all tabs are treated alike.
    /// </summary>
    public class FTabControl : TabControl
    {
        #region Поля

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private Container components;

        /// <summary>Цвет фона</summary>
        private Color mbackColor = Color.FromArgb(40, 40, 40);

        /// <summary>Цвет выделенной вкладки</summary>
        private readonly Color selectedColor = Color.FromArgb(0, 153, 255);

        /// <summary>
        /// Text colour for the new-calculation tab in file mode, and for selected or hovered tabs
        /// in plain mode.
        /// </summary>
        private readonly Color specfontColor = Color.FromArgb(50, 200, 255);

        /// <summary>
        /// Colour of the one-pixel line under the tabs and of the frame around the selected tab in
        /// plain mode.
        /// </summary>
        private readonly Color borderColor = Color.FromArgb(75, 75, 75);

        /// <summary>
        /// Wrapper over the native scroll-arrow window. It is set only by FindLeftRightButtons and
        /// is used only while leftRightButtonsVisible is true.
        /// </summary>
        private SubClass scUpDown;
        /// <summary>
        /// True once the arrow window has been found and subclassed, and reset when a later search
        /// no longer finds it. Every use of scUpDown checks this flag first.
        /// </summary>
        private bool leftRightButtonsVisible;
        /// <summary>
        /// Four images in a fixed order: 0 right, 1 left, 2 right disabled, 3 left disabled.
        /// DrawLeftRightButtons indexes them by these positions.
        /// </summary>
        private ImageList leftRightImages;

        /// <summary>
        /// Pixel gap taken off the right edge of the clipping strip in DrawControl.
        /// </summary>
        private const int margin = 5;

        /// <summary>
        /// Set by a mouse down on a draggable area. A drag only begins once the pointer has then
        /// moved far enough in OnMouseMove.
        /// </summary>
        private bool isBeforeDrag;
        /// <summary>
        /// Set once the pointer has moved more than 10 pixels horizontally. OnDragOver reorders
        /// pages only while it is true.
        /// </summary>
        private bool isDrag;

        /// <summary>
        /// Backing field for IsFileControl. Nearly every mouse handler and paint branch checks it.
        /// </summary>
        private bool isFileControl;

        #endregion Поля

        #region События

        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised without a null check.
        /// CreatingPage and CloningPage pass this control as sender.
        /// </summary>
        public event EventHandler CreatingPage = delegate { };
        public event EventHandler CloningPage = delegate { };
        /// <summary>
        /// Raised from ClickOnClose with the TabPage to close as the sender, not this control.
        /// </summary>
        public event EventHandler ClosingPage = delegate { };

        #endregion События

        #region Конструкторы

        /// <summary>
        /// The add, remove and selection handlers are attached before anything else, so every later
        /// page change keeps the scroll arrows subclassed and repainted.
        /// </summary>
        public FTabControl()
        {
            ControlAdded += FTabControl_ControlAdded;
            ControlRemoved += FTabControl_ControlRemoved;
            SelectedIndexChanged += FTabControl_SelectedIndexChanged;

            InitializeComponent();
            // Clearing the drag flags on drop and on mouse up stops a later mouse move from
            // restarting a drag that has already finished.
            DragDrop += (s, e) => ResetDragDrop();
            MouseUp += (s, e) => ResetDragDrop();

            SetStyle();

            // история вкладок
            leftRightButtonsVisible = false;
            LoadLeftRightImages();
            // Hover colours and close buttons are computed from the pointer position at paint
            // time, so every move or leave forces a repaint.
            MouseMove += (s, e) => Invalidate();
            MouseLeave += (s, e) => Invalidate();
        }

        #endregion Конструкторы

        #region Свойства

        /// <summary>
        /// Ссылка на активную форму.
        /// Если нет форм - возвращает null.
        /// </summary>
        [Browsable(false)]
        public IWorkForm SelectedForm
        {
            // Returns null in plain mode, with no selection, or when the home or new-calculation
            // tab is selected. Otherwise it returns the hosted form of an FTabPage, and null for
            // any other page type.
            get
            {
                if (!isFileControl || SelectedTab == null ||
                    SelectedTab == homePage || SelectedTab == newFilePage)
                {
                    return null;
                }

                return (SelectedTab as FTabPage)?.Form;
            }
        }

        /// <summary>
        /// Страницы на контроле Tab
        /// </summary>
        [Editor(typeof(TabpageExCollectionEditor), typeof(UITypeEditor))]
        public TabControl.TabPageCollection TabPages
        {
            // Hides the base property only to attach the designer's collection editor. It returns
            // the same collection as the base.
            get
            {
                return base.TabPages;
            }
        }

        /// <summary>
        /// Получает или задает место расположения вкладок элементов управления.
        /// Доступны только положения TabAlignment.Top и TabAlignment.Bottom
        /// </summary>
        public new TabAlignment Alignment
        {
            get
            {
                return base.Alignment;
            }
            // Left and Right fall back to Top; for example, assigning Right stores Top. The line
            // drawing only computes positions for the top or bottom.
            set
            {
                TabAlignment v = value;
                if (v != TabAlignment.Top && v != TabAlignment.Bottom)
                {
                    v = TabAlignment.Top;
                }

                base.Alignment = v;
            }
        }

        /// <summary>
        /// Read-only here and hidden from the designer, since drawing, close-button placement and
        /// dragging all work with a single row of tabs.
        /// </summary>
        [Browsable(false)]
        public new bool Multiline
        {
            get
            {
                return base.Multiline;
            }
        }

        /// <summary>
        /// Fills the whole client area and the background of unselected tabs. The setter repaints
        /// at once.
        /// </summary>
        public Color MyBackColor
        {
            get
            {
                return mbackColor;
            }
            set
            {
                mbackColor = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool IsFileControl
        {
            get
            {
                return isFileControl;
            }

            // AllowDrop follows the flag, so the control accepts page drags only in file mode.
            set
            {
                isFileControl = value;
                AllowDrop = isFileControl;
                // The base pages are made when the value is set to true, unless the two are
                // already there (added by the designer, as ParentForm's).
                if (isFileControl && !DesignMode)
                {
                    InitBasePage();
                }
            }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// UserPaint lets OnPaint draw everything. Double buffering keeps the frequent mouse-move
        /// repaints from flickering.
        /// </summary>
        private void SetStyle()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Загрузка картинок для истории вкладок
        /// </summary>
        private void LoadLeftRightImages()
        {
            // The order of these four Add calls fixes the indexes that DrawLeftRightButtons uses.
            leftRightImages = new ImageList();
            leftRightImages.Images.Add(Resources.Right);
            leftRightImages.Images.Add(Resources.Left);
            leftRightImages.Images.Add(Resources.Right.ToNoEnabled());
            leftRightImages.Images.Add(Resources.Left.ToNoEnabled());
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        private TabPage newFilePage;
        private TabPage homePage;
        private Point dragStartPoint;

        /// <summary>
        /// When exactly two pages already exist, they are taken as home and new-calculation in that
        /// order. With any other count, two new pages are built and appended after any existing
        /// ones.
        /// </summary>
        private void InitBasePage()
        {
            if (TabCount == 2)
            {
                homePage = TabPages[0];
                newFilePage = TabPages[1];
                return;
            }

            homePage = new TabPage();
            newFilePage = new TabPage();
            SuspendLayout();
            // 
            // homePage
            // 
            homePage.BackColor = Color.FromArgb(50, 50, 50);
            homePage.Location = new Point(4, 29);
            homePage.Name = "homePage";
            homePage.Size = new Size(192, 67);
            homePage.TabIndex = 0;
            homePage.Text = "";
            homePage.ToolTipText = "На начальную страницу";
            homePage.AutoScroll = true;
            // 
            // newFilePage
            // 
            newFilePage.BackColor = Color.FromArgb(50, 50, 50);
            newFilePage.Location = new Point(4, 29);
            newFilePage.Name = "newFilePage";
            newFilePage.Size = new Size(192, 67);
            newFilePage.TabIndex = 0;
            newFilePage.Text = "    +";
            newFilePage.ToolTipText = "Создать новый расчет";
            newFilePage.AutoScroll = true;
            //
            Controls.Add(homePage);
            Controls.Add(newFilePage);
            // Selects the home tab, so the new-calculation tab does not start out selected.
            SelectedIndex = 0;
            ResumeLayout(false);
        }

        /// <summary>
        /// In file mode, a click inside the last tab's screen rectangle raises CreatingPage, after
        /// clearing the drag flags that the mouse down set. Any other click is tested against the
        /// close buttons. MousePosition is in screen coordinates, so each tab rectangle is
        /// converted first. The base handler always runs afterwards.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (isFileControl)
            {
                if (RectangleToScreen(GetTabRect(TabCount - 1)).Contains(MousePosition))
                {
                    ResetDragDrop();
                    CreatingPage(this, EventArgs.Empty);
                }
                else
                {
                    ClickOnClose();
                }
            }

            base.OnClick(e);
        }

        /// <summary>
        /// Only document tabs are tested. The first hit raises ClosingPage and returns true, and no
        /// hit returns false. This method does not remove the page itself.
        /// </summary>
        private bool ClickOnClose()
        {
            for (int i = 1; i < TabCount - 1; i++)
            {
                if (RectangleToScreen(GetCloseButtonRectangle(i)).Contains(MousePosition))
                {
                    ClosingPage(TabPages[i], EventArgs.Empty);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// With documents open (TabCount above 2), selecting the new-calculation tab is cancelled.
        /// With only the home and new tabs, selecting it goes through to the base.
        /// </summary>
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (isFileControl && e.TabPage == newFilePage && TabCount > 2)
            {
                e.Cancel = true;
            }
            else
            {
                base.OnSelecting(e);
            }
        }

        /// <summary>
        /// The native arrow window can only be searched for once the handle exists, so the search
        /// is repeated here.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            FindLeftRightButtons();
        }

        /// <summary>
        /// The drag test accepts a point left of the new-calculation tab and outside the home tab,
        /// which covers the document tabs.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base selects the clicked tab (under Mono it does so only here).
            base.OnMouseDown(e);

            // если нет файлов, то массовость не нужна
            if (!isFileControl)
            {
                return;
            }

            // при нажатии левой кнопки мыши начинаем процесс перетаскивания страницы
            // при правой - клонирование
            if (GetTabRect(TabCount - 1).X > e.X && !GetTabRect(0).Contains(e.X, e.Y))
            {
                isBeforeDrag = true;
                dragStartPoint = new Point(e.X, e.Y);
                // A right click does not select a tab in the base, so the tab under the pointer is
                // selected here. Cloning then acts on that page.
                if (e.Button == MouseButtons.Right)
                {
                    for (int i = 1; i < TabCount - 1; i++)
                    {
                        if (GetTabRect(i).Contains(e.X, e.Y))
                        {
                            SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A drag starts only after the pointer moves more than 10 pixels horizontally from
        /// dragStartPoint. For example, pressing at X=100 and moving to 111 starts it, but moving
        /// to 110 does not. The left button starts a move drag. The right button first raises
        /// CloningPage and then starts a copy drag.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // если нет файлов, то массовость не нужна
            if (!isFileControl)
            {
                return;
            }

            // движение
            if (isBeforeDrag)
            {
                if (Math.Abs(e.X - dragStartPoint.X) > 10)
                {
                    isDrag = true;
                    if (e.Button == MouseButtons.Left)
                    {
                        DoDragDrop(this, DragDropEffects.Move);
                    }
                    else if (e.Button == MouseButtons.Right)
                    {
                        CloningPage(this, EventArgs.Empty);
                        DoDragDrop(this, DragDropEffects.Copy);
                    }
                }
            }
        }

        /// <summary>
        /// DragEventArgs coordinates are in screen space, so the control's screen X is subtracted
        /// before comparing with tab rectangles. Over the home or new tab the effect is None. Over
        /// another document tab, the selected page is moved onto that tab.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);

            // если нет файлов, то массовость не нужна
            if (!isFileControl)
            {
                return;
            }

            // отрисовка страничек в процессе перетаскивания
            if (isDrag)
            {
                Rectangle ctRect;
                Rectangle tabRect;

                ctRect = RectangleToScreen(ClientRectangle);
                for (int i = 0; i < TabCount; i++)
                {
                    tabRect = GetTabRect(i);
                    if (tabRect.X < e.X - ctRect.X && tabRect.X + tabRect.Width > e.X - ctRect.X)
                    {
                        // если мы находимся над такой-то вкладкой
                        if (i != SelectedIndex)
                        {
                            // нельзя двигать вкладку "новый расчет" и "домашняя страница" и за 
                            // их пределы в обозначеннных случаях
                            if ((i == TabCount - 1) || i == 0)
                            {
                                e.Effect = DragDropEffects.None;
                            }
                            else
                            {
                                e.Effect = e.AllowedEffect;
                                if (i < SelectedIndex)
                                {
                                    // Moving left passes the target index directly. Moving right
                                    // passes the index one past it, because MovePage takes an
                                    // insert-before position. For example, with page 3 selected,
                                    // hovering over tab 4 calls MovePage(5), and the page lands at
                                    // 4.
                                    MovePage(i);
                                }
                                else
                                {
                                    MovePage(i + 1);
                                }
                            }
                        }

                        // Only the first tab under the pointer is handled. Once the page has
                        // moved, the selection sits under the pointer, so later DragOver calls
                        // there change nothing.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// При перетаскивании на вкладку принудительно двигает выделенную страницу на нее
        /// </summary>
        private void MovePage(int toIndex)
        {
            TabPage sp = SelectedTab;
            int ind = SelectedIndex;
            if (toIndex > ind)
            {
                for (int i = ind; i < toIndex - 1; i++)
                {
                    TabPages[i] = TabPages[i + 1];
                }

                TabPages[toIndex - 1] = sp;
                SelectedIndex = toIndex - 1;
            }
            else if (toIndex < ind)
            {
                for (int i = ind; i > toIndex; i--)
                {
                    TabPages[i] = TabPages[i - 1];
                }

                TabPages[toIndex] = sp;
                SelectedIndex = toIndex;
            }
        }

        private void ResetDragDrop()
        {
            isBeforeDrag = isDrag = false;
        }

        /// <summary>
        /// Когда добавляется, удаляется или обновляется TabPage
        /// </summary>
        private void FTabControl_ControlAdded(object sender, ControlEventArgs e)
        {
            FindLeftRightButtons();
            UpdateLeftRightButtons();
        }

        /// <summary>
        /// Когда добавляется, удаляется или обновляется TabPage
        /// </summary>
        private void FTabControl_ControlRemoved(object sender, ControlEventArgs e)
        {
            FindLeftRightButtons();
            UpdateLeftRightButtons();
        }

        /// <summary>
        /// Когда добавляется, удаляется или обновляется TabPage
        /// </summary>
        private void FTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLeftRightButtons();
            Invalidate();
        }

        /// <summary>
        /// Создает объект для страницы из формы и добавляет на контрол
        /// </summary>
        /// <param name="form"></param>
        public void CreatePage(IWorkForm form)
        {
            var text = form.Text;
            FTabPage page = new FTabPage(form, text);
            if (form.FileCategory == FileCategory.Open)
            {
                page.ToolTipText = form.FileName;
            }

            // Documents open just before "new calculation" (the program has no report documents).
            // A selected "new calculation" tab (no documents yet) hands the selection to the home
            // tab first: under Mono the selection keeps its index when a page is inserted there.
            if (SelectedTab == newFilePage)
            {
                SelectedIndex = 0;
            }

            TabPages.Insert(TabCount - 1, page);

            SelectedTab = page;
        }

        /// <summary>
        /// Удаляет выделенную страницу
        /// </summary>
        public void CloseSelectedPage()
        {
            // The closed page is disposed after removal. Disposing a control also disposes its
            // child controls, so the hosted form goes with it.
            TabPage page = SelectedTab;
            // The selection moves to the page before it first, so one is left once it is gone.
            SelectedIndex--;
            TabPages.Remove(page);
            page.Dispose();
        }

        /// <summary>
        /// A null form is ignored. Each FTabPage hosting the given form is removed and disposed.
        /// The selection is not adjusted here.
        /// </summary>
        public void TryClosePageOnError(IWorkForm form)
        {
            if (form == null)
            {
                return;
            }

            foreach (TabPage page in TabPages)
            {
                if (page is FTabPage && (page as FTabPage).Form == form)
                {
                    TabPages.Remove(page);
                    page.Dispose();
                }
            }
        }

        /// <summary>
        /// Оболочка для сиситемного перерисовщика элемента
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paints first, and DrawControl then covers the whole client area.
            base.OnPaint(e);
            DrawControl(e.Graphics);
        }

        /// <summary>
        /// The client area is filled with the background colour first. Tabs are then drawn inside a
        /// clip strip that ends left of the scroll arrows, and the saved clip is restored at the
        /// end. For example, with no arrows and a display width of 400, defaultRight is 405 and the
        /// clip width is 400. With arrows whose left edge is at client X=350, the clip width is
        /// 345.
        /// </summary>
        private void DrawControl(Graphics g)
        {
            if (!Visible)
            {
                return;
            }

            var cRect = ClientRectangle;
            var displayRect = DisplayRectangle;

            using (Brush b1 = new SolidBrush(mbackColor))
            {
                g.FillRectangle(b1, cRect);
            }

            Region rgn = g.Clip;

            // рассчёт прямоугольника для линии и страниц с учётом кнопок подвинем близко-близко
            int defaultRight = displayRect.Width + margin; // правая координата, если не надо учитывать кнопочки-вкладочки
            if (leftRightButtonsVisible && Win32.IsWindowVisible(scUpDown.Handle))
            {
                // костыль - выцепляем прямоугольник кнопочек-вкладочек
                Rectangle ctRect = new Rectangle();
                Win32.GetWindowRect(scUpDown.Handle, ref ctRect);
                // GetWindowRect gives screen coordinates, so the rectangle is converted to client
                // coordinates before its X is used.
                defaultRight = RectangleToClient(ctRect).X;
            }

            Rectangle region = new Rectangle(displayRect.Left, cRect.Top, defaultRight - margin, cRect.Height);
            g.SetClip(region);

            // страницы
            for (int i = 0; i < TabCount; i++)
            {
                DrawTab(g, TabPages[i], i);
            }

            DrawHorizontalLine(g);
            g.Clip = rgn;
        }

        /// <summary>
        /// The line lies along the bottom edge of the tab row for Top alignment and the top edge
        /// for Bottom alignment. In file mode it is a two-pixel line in the selection colour; in
        /// plain mode it is a one-pixel border line.
        /// </summary>
        private void DrawHorizontalLine(Graphics g)
        {
            if (TabCount == 0)
            {
                return;
            }

            // рассчёт координаты для линии и страниц
            // в зависимости от того, где они находятся - вверху или внизу
            int height = Alignment == TabAlignment.Top ? GetTabRect(0).Bottom : GetTabRect(0).Top;

            // рисуем одну линию
            using (Pen pen = IsFileControl ? new Pen(selectedColor, 2) : new Pen(borderColor, 1))
            {
                g.DrawLine(
                    pen,
                    ClientRectangle.Left,
                    height,
                    ClientRectangle.Right,
                    height);
            }

            // In plain mode, the part of the line under the selected tab is drawn over in the page
            // colour, so that tab looks open into the page below.
            if (!IsFileControl)
            {
                for (int i = 0; i < TabCount; i++)
                {
                    if (SelectedIndex == i)
                    {
                        Rectangle tabRect = GetTabRect(i);

                        using (Pen pen = new Pen(Color.FromArgb(50, 50, 50)))
                        {
                            g.DrawLine(pen, tabRect.X + 2, height, tabRect.X + 2 + tabRect.Width - 5, height);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In file mode, the selected tab is blue with white text and a hovered tab is light blue
        /// with white text. Otherwise the background colour is used, with the special colour for
        /// the new tab, Gainsboro for home and white for documents. In plain mode the background is
        /// always mbackColor, with the special text colour for selected or hovered tabs and
        /// Gainsboro for the rest.
        /// </summary>
        private void DrawTab(Graphics g, TabPage tabPage, int index)
        {
            Rectangle rect = GetTabRect(index);
            bool isSelected = (SelectedIndex == index);
            // Hover is judged from the current screen mouse position. This is why every mouse move
            // in the constructor forces a repaint.
            bool isHighLighted = RectangleToScreen(rect).Contains(Control.MousePosition);

            Color backColor;
            Color fontColor;
            if (IsFileControl)
            {
                if (isSelected)
                {
                    backColor = selectedColor;
                    fontColor = Color.White;
                }
                else if (isHighLighted)
                {
                    backColor = Color.FromArgb(128, 204, 255);
                    fontColor = Color.White;
                }
                else
                {
                    if (index == TabCount - 1)
                    {
                        backColor = mbackColor;
                        fontColor = specfontColor;
                    }
                    else if (index == 0)
                    {
                        backColor = mbackColor;
                        fontColor = Color.Gainsboro;
                    }
                    else
                    {
                        backColor = mbackColor;
                        fontColor = Color.White;
                    }
                }
            }
            else if (isSelected)
            {
                backColor = mbackColor;
                fontColor = specfontColor;
            }
            else if (isHighLighted)
            {
                backColor = mbackColor;
                fontColor = specfontColor;
            }
            else
            {
                backColor = mbackColor;
                fontColor = Color.Gainsboro;
            }

            using (SolidBrush brush = new SolidBrush(backColor))
            {
                g.FillRectangle(brush, rect);
            }

            if (!IsFileControl & isSelected)
            {
                Rectangle _rect = new Rectangle(rect.X + 2, rect.Y, rect.Width - 4, rect.Height);
                using (Pen pen = new Pen(borderColor))
                {
                    g.DrawRectangle(pen, _rect);
                }

                int height = Alignment == TabAlignment.Top ? GetTabRect(0).Bottom : GetTabRect(0).Top;
                using (Pen pen = new Pen(backColor))
                {
                    g.DrawLine(pen, rect.X + 2, height, rect.X + 2 + rect.Width - 5, height);
                }
            }

            DrawText(g, tabPage, index, fontColor);

            // Close buttons appear only on document tabs, and only while the tab is selected or
            // hovered.
            if (isFileControl && (isSelected || isHighLighted) && index != TabCount - 1 && index != 0)
            {
                DrawCloseButton(g, index, isSelected);
            }

            // The home tab has empty text, so this icon is its only mark. It takes the tab's text
            // colour, so it follows the hover and selection state.
            if (isFileControl && index == 0)
            {
                DrawHomeIcon(g, fontColor);
            }
        }

        /// <summary>
        /// Twelve points trace a house outline around the centre of tab 0. CloseFigure joins the
        /// last point back to the first before the shape is filled.
        /// </summary>
        private void DrawHomeIcon(Graphics g, Color fontColor)
        {
            Rectangle rect = GetTabRect(0);

            Point center = new Point((rect.Left + rect.Right) / 2, (rect.Top + rect.Bottom) / 2);
            Point[] pnts =
                {
                    new Point(center.X - 4, center.Y + 1),
                    new Point(center.X - 7, center.Y + 1),
                    new Point(center.X, center.Y - 6),
                    new Point(center.X + 1, center.Y - 6),
                    new Point(center.X + 8, center.Y + 1),
                    new Point(center.X + 5, center.Y + 1),
                    new Point(center.X + 5, center.Y + 7),
                    new Point(center.X + 2, center.Y + 7),
                    new Point(center.X + 2, center.Y + 4),
                    new Point(center.X - 1, center.Y + 4),
                    new Point(center.X - 1, center.Y + 7),
                    new Point(center.X - 4, center.Y + 7)
                };

            using (System.Drawing.Drawing2D.GraphicsPath path
                    = new System.Drawing.Drawing2D.GraphicsPath())
            {
                path.AddLines(pnts);
                path.CloseFigure();
                using (SolidBrush brush = new SolidBrush(fontColor))
                {
                    g.FillPath(brush, path);
                }
            }
        }

        /// <summary>
        /// A background and frame are drawn only while the pointer is over the button itself,
        /// lighter on the selected tab. The cross is always drawn as two pairs of lines one pixel
        /// apart, which makes each stroke two pixels wide.
        /// </summary>
        private void DrawCloseButton(Graphics g, int index, bool isSelected)
        {
            Rectangle cbRect = GetCloseButtonRectangle(index);
            bool isHighLighted
                = RectangleToScreen(cbRect).Contains(Control.MousePosition);
            if (isHighLighted)
            {
                using (Brush brush = new SolidBrush(
                           isSelected ? Color.LightSkyBlue : selectedColor))
                {
                    g.FillRectangle(brush, cbRect);
                }

                using (Pen pen = new Pen(Color.SlateBlue))
                {
                    g.DrawRectangle(pen, cbRect);
                }
            }

            Point center = new Point((cbRect.Left + cbRect.Right) / 2, (cbRect.Top + cbRect.Bottom) / 2);
            Point p1 = new Point(center.X - 3, center.Y - 3);
            Point p2 = new Point(center.X + 3, center.Y + 3);
            Point p3 = new Point(center.X - 3, center.Y + 3);
            Point p4 = new Point(center.X + 3, center.Y - 3);
            Point p5 = new Point(center.X - 2, center.Y - 3);
            Point p6 = new Point(center.X + 4, center.Y + 3);
            Point p7 = new Point(center.X - 2, center.Y + 3);
            Point p8 = new Point(center.X + 4, center.Y - 3);
            using (Pen pen = new Pen(Color.White))
            {
                g.DrawLine(pen, p5, p6);
                g.DrawLine(pen, p1, p2);
                g.DrawLine(pen, p7, p8);
                g.DrawLine(pen, p3, p4);
            }
        }

        /// <summary>
        /// Text is left-aligned with a 2-pixel inset and centred vertically in the tab rectangle.
        /// </summary>
        private void DrawText(Graphics g, TabPage tabPage, int index, Color fontColor)
        {
            RectangleF rect = GetTabRect(index);
            rect.X += 2;
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Center;
                using (SolidBrush textBrush = new SolidBrush(fontColor))
                {
                    g.DrawString(tabPage.Text, Font, textBrush, rect, format);
                }
            }
        }

        /// <summary>
        /// g comes from the arrow window's own device context, so GetClientRect gives a rectangle
        /// starting at 0,0. The area is split into two halves, each with a centred 16×16 icon. For
        /// example, at width 40 and height 20, the halves are 20 wide, the icons sit 2 pixels down,
        /// and they are placed at X=2 and X=22.
        /// </summary>
        private void DrawLeftRightButtons(Graphics g)
        {
            if (leftRightImages == null || leftRightImages.Images.Count != 4)
            {
                return;
            }

            var cRect = ClientRectangle;

            Rectangle ctRect = new Rectangle();
            Win32.GetClientRect(scUpDown.Handle, ref ctRect);

            using (Brush brush = new SolidBrush(Color.FromArgb(50, 50, 50)))
            {
                g.FillRectangle(brush, ctRect);
            }

            using (Pen pen = new Pen(selectedColor))
            {
                Rectangle rect = ctRect;
                rect.Inflate(-1, -1);
                g.DrawRectangle(pen, rect);
            }

            int histDisplayW = ctRect.Width / 2;
            int histDisplayH = (ctRect.Height - 16) / 2;
            int histDIsplayOffset = (histDisplayW - 16) / 2;

            Rectangle player1Rect = new Rectangle(histDIsplayOffset, histDisplayH, 16, 16);
            Rectangle player2Rect = new Rectangle(histDisplayW + histDIsplayOffset, histDisplayH, 16, 16);
            Image img;
            img = leftRightImages.Images[1];
            if (img != null && TabCount > 0)
            {
                Rectangle tabRect = GetTabRect(0);
                // The left arrow is shown enabled only when tab 0 has scrolled past the left edge
                // of the client area.
                if (tabRect.Left < cRect.Left)
                {
                    g.DrawImage(img, player1Rect);
                }
                else
                {
                    img = leftRightImages.Images[3];
                    if (img != null)
                    {
                        g.DrawImage(img, player1Rect);
                    }
                }
            }

            img = leftRightImages.Images[0];
            if (img != null && TabCount > 0)
            {
                // The right arrow is shown enabled only when the last tab extends into or past the
                // area taken by the arrows.
                if (GetTabRect(TabCount - 1).Right > cRect.Width - ctRect.Width)
                {
                    g.DrawImage(img, player2Rect);
                }
                else
                {
                    img = leftRightImages.Images[2];
                    if (img != null)
                    {
                        g.DrawImage(img, player2Rect);
                    }
                }
            }
        }

        /// <summary>
        /// Gives a 15×14 box in client coordinates that ends 2 pixels inside the tab's right edge,
        /// at a fixed Y of 5. For example, a tab with right edge 200 gets a box from X=183 to 198.
        /// </summary>
        private Rectangle GetCloseButtonRectangle(int index)
        {
            return new Rectangle(GetTabRect(index).Right - 17, 5, 15, 14);
        }

        /// <summary>
        /// For message 0x0F, the arrows are drawn through the window's device context, which is
        /// then released, and the client area is validated so it is not asked to paint again. It
        /// returns 1 after handling that message and 0 for every other message.
        /// </summary>
        private int scLeftRightButtons_SubClassedWndProc(ref Message m)
        {
            if (m.Msg == 0x0F)
            {
                IntPtr dc = Win32.GetWindowDC(scUpDown.Handle);
                Graphics g = Graphics.FromHdc(dc);
                DrawLeftRightButtons(g);
                g.Dispose();
                Win32.ReleaseDC(scUpDown.Handle, dc);
                m.Result = IntPtr.Zero;

                Rectangle clRect = new Rectangle();
                Win32.GetClientRect(scUpDown.Handle, ref clRect);
                Win32.ValidateRect(scUpDown.Handle, ref clRect);

                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Walks the direct child windows of this control and reads each class name into a
        /// 33-character buffer, reading at most 32 characters. The first up-down control found is
        /// subclassed, but only if none is already marked as visible. If none is found, the flag is
        /// cleared so the drawing code stops using scUpDown.
        /// </summary>
        private void FindLeftRightButtons()
        {
            bool found = false;
            IntPtr child = Win32.GetWindow(this.Handle, GetWindow_Cmd.GW_CHILD);
            while (child != IntPtr.Zero)
            {
                char[] className = new char[33];
                int length = Win32.GetClassName(child, className, 32);
                string s = new string(className, 0, length);
                if (s == "msctls_updown32")
                {
                    found = true;
                    if (!leftRightButtonsVisible)
                    {
                        scUpDown = new SubClass(child, true);
                        scUpDown.SubClassedWndProc += scLeftRightButtons_SubClassedWndProc;
                        leftRightButtonsVisible = true;
                    }

                    break;
                }

                child = Win32.GetWindow(child, GetWindow_Cmd.GW_HWNDNEXT);
            }

            if (!found && leftRightButtonsVisible)
            {
                leftRightButtonsVisible = false;
            }
        }

        /// <summary>
        /// Invalidates the arrows' whole client area with erase, so the subclassed handler redraws
        /// them with their current enabled states.
        /// </summary>
        private void UpdateLeftRightButtons()
        {
            if (leftRightButtonsVisible && Win32.IsWindowVisible(scUpDown.Handle))
            {
                Rectangle clRect = new Rectangle();
                Win32.GetClientRect(scUpDown.Handle, ref clRect);
                Win32.InvalidateRect(scUpDown.Handle, ref clRect, true);
            }
        }

        /// <summary>
        /// The image list was created by this control, so it is disposed here together with the
        /// component container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                leftRightImages?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Методы

        /// <summary>
        /// Lets the designer edit TabPages, creating plain TabPage items.
        /// </summary>
        internal class TabpageExCollectionEditor : CollectionEditor
        {
            public TabpageExCollectionEditor(Type type)
                : base(type)
            {
            }

            protected override Type CreateCollectionItemType()
            {
                return typeof(TabPage);
            }
        }
    }

    /// <summary>
    /// A tab page that hosts an IWorkForm as an embedded child filling the page.
    /// </summary>
    public class FTabPage : TabPage
    {
        /// <summary>
        /// A page made by a designer (WorkForm's tabs): it holds controls, no work form.
        /// </summary>
        public FTabPage()
        {
        }

        /// <summary>
        /// The form is cast to Control to be added, and TopLevel is cleared first, because WinForms
        /// refuses to add a top-level form as a child control.
        /// </summary>
        public FTabPage(IWorkForm form, string text)
        {
            Form = form;
            form.TopLevel = false;
            Controls.Add((Control)form);
            form.Dock = DockStyle.Fill;
            form.BringToFront();
            form.Show();
            Text = text;
        }

        /// <summary>
        /// Null for pages made by the parameterless constructor. SelectedForm reads this property.
        /// </summary>
        public IWorkForm Form { get; }

        public new string Text
        {
            get
            {
                return base.Text;
            }

            // Each assignment appends one space, so writing back a text that was read adds
            // another. For example, "A" becomes "A ", and then "A  ".
            set
            {
                base.Text = value + " ";
            }
        }
    }
}
