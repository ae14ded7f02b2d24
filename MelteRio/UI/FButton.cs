/*
 * Draws a WinForms control as a flat clickable button, painted entirely by its own code, that can
 * also carry a collapse arrow, a check box, a small edit button and a progress overlay. Property
 * setters store their value and call Invalidate, and OnPaint then draws in a fixed order:
 * background and border, image, arrow (only when OpenOnClick), text, then the progress overlay.
 * The mouse handlers switch a private hover/press state that chooses the background fill. Changing
 * BackColor recomputes the derived colours used for pressed, hover and disabled states. A designer
 * and an action list expose a few properties in the Visual Studio smart-tag panel.
 */
using MelteRio.Properties;
using MelteRio.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MelteRio.Controls.FButton
{
    /// <summary>
    /// The designer attribute links this control to FButtonDesigner below, which supplies the
    /// smart-tag action list.
    /// </summary>
    [DesignerAttribute(typeof(FButtonDesigner))]
    [ToolboxBitmap(typeof(Button))]
    public sealed class FButton : Control
    {
        /// <summary>
        /// Chooses which fill RedrawBackground uses: BackColor for Out, clickColor for Click and
        /// inColor for In.
        /// </summary>
        private enum MouseStateEnum
        {
            In, Out, Click
        }

        /// <summary>
        /// Chooses the arrow shape in RedrawIcon, and with Left it also chooses a border rectangle
        /// whose top and bottom edges fall outside the control.
        /// </summary>
        public enum CollapseDirectionEnum
        {
            Down, Left, Right
        }

        private ContentAlignment textalign = ContentAlignment.MiddleCenter;
        private ContentAlignment imagealign = ContentAlignment.MiddleCenter;
        private MouseStateEnum mouseState = MouseStateEnum.Out;
        private ProgressBarCircle progressBar;
        private bool isProgressive;
        private Color noEnabledColor = Color.White;
        private Color iconColor = Color.Black;
        private Color borderColor = Color.Black;
        private bool opened = true;
        private bool isButton = true;
        private Color clickColor;
        private Color inColor;
        private Color lightBorderColor;
        private BorderStyle borderStyle = BorderStyle.FixedSingle;
        private Image image;
        private Image imageNoEnabled;
        /// <summary>
        /// Horizontal offset in pixels added to text and image positions so they clear the check
        /// box (13) or the collapse arrow (10); it stays 0 when neither is shown.
        /// </summary>
        private int widhtIcon;
        private bool openOnClick;
        private bool hasButton;
        private bool hasCheckBox;
        /// <summary>
        /// Inner 16x16 edit button, created by HasEditButton and shown only while the pointer is
        /// over this control.
        /// </summary>
        private FButton button;
        private CheckBox checkBox;
        /// <summary>
        /// Holds Checked only while no check box exists; once a check box exists, the check box
        /// holds the value.
        /// </summary>
        private bool _checked;

        /// <summary>
        /// UserPaint with double buffering means every pixel comes from OnPaint, so nothing the
        /// base control draws shows through except what OnPaintBackground allows.
        /// </summary>
        public FButton()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // clickColor, inColor, lightBorderColor, noEnabledColor and iconColor are computed
            // only here, so they are refreshed only when BackColor actually changes.
            this.BackColorChanged += (s, e) =>
            {
                SetNoEnabledColor(this.BackColor);
                SetIconColor();
                SetClickAndInColor();
                this.Invalidate();
            };
        }
        /// <summary>
        /// Created on first access with this control as its argument, so a control that never
        /// becomes progressive never creates one.
        /// </summary>
        private ProgressBarCircle ProgressBar
        {
            get
            {
                if (this.progressBar == null)
                    this.progressBar = new ProgressBarCircle(this);
                return this.progressBar;
            }
        }

        [Category("Appearance")]
        public ContentAlignment TextAlign
        {
            get
            {
                return this.textalign;
            }
            set
            {
                this.textalign = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        public ContentAlignment ImageAlign
        {
            get
            {
                return this.imagealign;
            }
            set
            {
                this.imagealign = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        public Image Image
        {
            get
            {
                return image;
            }
            // The greyed copy is made once, when the image is set, and reused by every disabled
            // paint; setting null leaves the earlier greyed copy in place, but RedrawImage draws
            // nothing when image is null.
            set
            {
                image = value;
                if (image != null)
                    imageNoEnabled = image.ToNoEnabled();
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                this.borderColor = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        [Category("FButton")]
        public bool OpenOnClick
        {
            get
            {
                return this.openOnClick;
            }
            // The offset depends on both flags: with a check box it is 13 whether or not
            // OpenOnClick is set; without one it is 10 for the arrow or 0.
            set
            {
                this.openOnClick = value;
                if (this.openOnClick)
                    this.widhtIcon = HasCheckBox ? 13 : 10;
                else
                    this.widhtIcon = HasCheckBox ? 13 : 0;
                Invalidate();
            }
        }

        [DefaultValue(CollapseDirectionEnum.Down)]
        [Category("FButton")]
        public CollapseDirectionEnum CollapseDirection { get; set; }

        [DefaultValue(true)]
        [Category("FButton")]
        public bool Opened
        {
            get
            {
                return this.opened;
            }
            set
            {
                this.opened = value;
                Invalidate();
            }
        }

        [DefaultValue(true)]
        [Category("FButton")]
        public bool IsButton
        {
            get
            {
                return isButton;
            }
            set
            {
                this.isButton = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Called on each mouse press; every control it returns gets its Visible set to the current
        /// Opened value.
        /// </summary>
        [Browsable(false)]
        public Func<Control[]> OpeningControls { get; set; }

        [Browsable(false)]
        public bool IsProgressive
        {
            get
            {
                return isProgressive;
            }
            // A progressive button is disabled, so it ignores mouse input and paints in its
            // disabled colours, while the progress bar is enabled and drawn over it in OnPaint.
            set
            {
                this.isProgressive = value;
                this.Enabled = !this.isProgressive;
                this.ProgressBar.Enabled = this.isProgressive;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        [Category("FButton")]
        public bool HasEditButton
        {
            get
            {
                return this.hasButton;
            }
            // Only creates the inner button when none exists, so setting true twice keeps the same
            // instance and its Click subscription.
            set
            {
                this.hasButton = value;
                if (this.hasButton)
                {
                    if (this.button == null)
                    {
                        this.button = new FButton();
                        this.button.Size = new Size(16, 16);
                        this.button.Image = global::MelteRio.Properties.Resources.EditDarkIcon;
                        this.button.BorderStyle = BorderStyle.None;
                        this.button.Cursor = Cursors.Default;
                        this.button.Visible = false;
                        // Places the 16px button 4px in from the bottom-right corner; OnResize
                        // repeats this so it stays there.
                        this.button.Location = new Point(this.Width - 20, this.Height - 20);
                        this.Controls.Add(button);
                        this.button.BringToFront();
                        // Forwards the inner button's click as this control's EditClick event.
                        this.button.Click += (s, e) =>
                        {
                            EditClick(s, e);
                        };
                        new ToolTip().SetToolTip(button, "Редактировать список");
                    }
                }
                else
                {
                    // Turning HasEditButton off disposes the inner button and drops the reference.
                    // HasEditButton true therefore always means the button exists.
                    this.button?.Dispose();
                    this.button = null;
                }
            }
        }

        [Category("FButton")]
        public bool EditButtonVisible
        {
            get
            {
                // Reports false when no edit button exists; the setter then does nothing, so
                // setting visibility before HasEditButton has no effect.
                return this.button != null && this.button.Visible;
            }
            set
            {
                if (this.button != null)
                    this.button.Visible = value;
            }
        }

        [DefaultValue(false)]
        [Category("FButton")]
        public bool HasCheckBox
        {
            get
            {
                return this.hasCheckBox;
            }
            // Creating or removing the check box also changes widhtIcon, so text and image move
            // aside to make room for it.
            set
            {
                this.hasCheckBox = value;
                if (this.hasCheckBox && this.checkBox == null)
                {
                    this.checkBox = new CheckBox();
                    this.checkBox.Size = new Size(16, 16);
                    this.checkBox.Cursor = Cursors.Default;
                    // Fixed at (2,3), which lies inside the 13px offset reserved by widhtIcon, so
                    // the check box sits left of the text.
                    this.checkBox.Location = new Point(2, 3);
                    this.checkBox.Text = "";
                    this.Controls.Add(checkBox);
                    this.checkBox.BringToFront();
                    // Re-raises the check box change as this control's CheckedChanged and
                    // repaints, because RedrawBackground draws an underline while Checked is true.
                    this.checkBox.CheckedChanged += (s, e) =>
                    {
                        CheckedChanged(s, e);
                        Invalidate();
                    };
                    this.widhtIcon = 13;
                }
                else if (!this.hasCheckBox && this.checkBox != null)
                {
                    this.Controls.Remove(this.checkBox);
                    this.checkBox.Dispose();
                    this.checkBox = null;
                    // Falls back to the offset the arrow needs, matching what the OpenOnClick
                    // setter would compute with no check box.
                    this.widhtIcon = this.OpenOnClick ? 10 : 0;
                }
                Invalidate();
            }
        }

        [Category("FButton")]
        public bool Checked
        {
            // Reads from the check box when one exists, otherwise from the backing field.
            get
            {
                if (this.checkBox != null)
                    return this.checkBox.Checked;
                else return this._checked;
            }
            set
            {
                if (this.checkBox != null)
                    this.checkBox.Checked = value;
                else
                    this._checked = value;
            }
        }

        /// <summary>
        /// Starting with an empty handler lets EditClick be raised without a null check even when
        /// no one has subscribed.
        /// </summary>
        public event EventHandler EditClick = (a,e) => { };

        /// <summary>
        /// One tooltip instance per control; each ToolTipText assignment replaces the text shown
        /// for this control.
        /// </summary>
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText;

        /// <summary>Text of the tooltip shown over the button.</summary>
        [DefaultValue(null)]
        [Category("FButton")]
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// Starts with an empty handler so the check box lambda can raise it with no subscribers.
        /// </summary>
        public event EventHandler CheckedChanged = (a,e) => { };

        [DefaultValue(BorderStyle.FixedSingle)]
        [Category("Appearance")]
        public BorderStyle BorderStyle
        {
            get
            {
                return this.borderStyle;
            }
            set
            {
                this.borderStyle = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The arrow colour is black on a light back colour and white otherwise; lightness here
        /// means the red or green component is above 120.
        /// </summary>
        private void SetIconColor()
        {
            if (BackColor.R > 120 || BackColor.G > 120 || BackColor.G > 120)
            {
                iconColor = Color.Black;
            }
            else
            {
                iconColor = Color.White;
            }
        }

        /// <summary>
        /// Light back colours are darkened and dark ones lightened, each channel clamped to 0..255.
        /// Example: BackColor (200,150,100) gives click (160,110,60), hover (180,130,80), hover
        /// border (80,30,0); BackColor (30,40,50) gives click (50,60,70) and hover (40,50,60).
        /// </summary>
        private void SetClickAndInColor()
        {
            if (BackColor.R > 120 || BackColor.G > 120 || BackColor.G > 120)
            {
                clickColor = Color.FromArgb((byte)Math.Max(BackColor.R - 40, 0), (byte)Math.Max(BackColor.G - 40, 0), (byte)Math.Max(BackColor.B - 40, 0));
                inColor = Color.FromArgb((byte)Math.Max(BackColor.R - 20, 0), (byte)Math.Max(BackColor.G - 20, 0), (byte)Math.Max(BackColor.B - 20, 0));
                lightBorderColor = Color.FromArgb((byte)Math.Max(BackColor.R - 120, 0), (byte)Math.Max(BackColor.G - 120, 0), (byte)Math.Max(BackColor.B - 120, 0));
                return;
            }

            // Dark branch, reached only when the light test above fails.
            clickColor = Color.FromArgb((byte)Math.Min(BackColor.R + 20, 255), (byte)Math.Min(BackColor.G + 20, 255), (byte)Math.Min(BackColor.B + 20, 255));
            inColor = Color.FromArgb((byte)Math.Min(BackColor.R + 10, 255), (byte)Math.Min(BackColor.G + 10, 255), (byte)Math.Min(BackColor.B + 10, 255));
            lightBorderColor = Color.FromArgb((byte)Math.Min(BackColor.R + 20, 255), (byte)Math.Min(BackColor.G + 20, 255), (byte)Math.Min(BackColor.B + 20, 255));
        }

        /// <summary>
        /// Builds a grey from weights that add up to 1.2, clamped to 255, with alpha halved.
        /// Example: (100,100,100) gives 30+40+50 = 120 for each channel; white gives 306, clamped
        /// to 255, with alpha 127.
        /// </summary>
        private void SetNoEnabledColor(Color color)
        {
            byte rgb = (byte)Math.Min(color.R * 0.3 + color.G * 0.4 + color.B * 0.5, 0xFF);
            noEnabledColor = Color.FromArgb((byte)(color.A * 0.5), rgb, rgb, rgb);
        }

        /// <summary>
        /// The order matters: the background is painted first so the image, arrow and text end up
        /// on top, and the progress overlay is painted last so it covers everything.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Guard against a null argument; nothing is drawn in that case.
            if (e == null)
                return;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            RedrawBackground(e.Graphics);
            RedrawImage(e.Graphics);
            if (OpenOnClick)
                RedrawIcon(e.Graphics);
            RedrawText(e.Graphics);
            if (IsProgressive)
                ProgressBar.Redraw(e.Graphics);
        }

        /// <summary>
        /// The base background is painted only when there is an image or the control is disabled;
        /// otherwise it is skipped, because RedrawBackground fills the whole area itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (Image != null || !Enabled)
                base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// Fills the area with the colour for the current state, then draws the border and, if
        /// Checked, an underline; the check box background is changed to match so it blends in.
        /// </summary>
        private void RedrawBackground(Graphics graphics)
        {
            var path = new GraphicsPath();//граница контрола
            // The fill rectangle reaches one pixel past every edge, so no unpainted seam is left
            // at the borders.
            path.AddRectangle(new Rectangle(ClientRectangle.X - 1, ClientRectangle.Y - 1, ClientRectangle.Width + 2, ClientRectangle.Height + 2));

            var path2 = new GraphicsPath();//граница границ
            // For Left the rectangle runs from y = -1 to y = Height, so only its left and right
            // sides are visible; Fixed3D uses the full client rectangle, whose right and bottom
            // sides lie on the far edges; the default shrinks by one so all four sides fit.
            if (CollapseDirection == CollapseDirectionEnum.Left)
                path2.AddRectangle(new Rectangle(0, -1, Width - 1, Height + 1));
            else if (BorderStyle == BorderStyle.Fixed3D)
                path2.AddRectangle(ClientRectangle);
            else
                path2.AddRectangle(new Rectangle(0, 0, Width - 1, Height - 1));

            // Disabled controls skip the mouse states entirely and always use noEnabledColor.
            if (Enabled)
            {
                if (mouseState == MouseStateEnum.Out)
                {
                    using (var brush = new SolidBrush(BackColor))
                        graphics.FillPath(brush, path);
                    if (BorderStyle != BorderStyle.None)
                        using (var borderPen = new Pen(BorderColor))
                            graphics.DrawPath(borderPen, path2);
                    if (this.checkBox != null)
                        this.checkBox.BackColor = this.BackColor;
                }
                else if (mouseState == MouseStateEnum.Click)
                {
                    using (var brush = new SolidBrush(clickColor))
                        graphics.FillPath(brush, path);
                    if (BorderStyle != BorderStyle.None)
                        using (var borderPen = new Pen(BorderColor))
                            graphics.DrawPath(borderPen, path2);
                    if (this.checkBox != null)
                        this.checkBox.BackColor = clickColor;
                }
                else if (mouseState == MouseStateEnum.In)
                {
                    using (var brush = new SolidBrush(inColor))
                        graphics.FillPath(brush, path);
                    // On hover the border uses lightBorderColor rather than BorderColor.
                    if (BorderStyle != BorderStyle.None)
                        using (var borderPen = new Pen(lightBorderColor))
                            graphics.DrawPath(borderPen, path2);
                    if (this.checkBox != null)
                        this.checkBox.BackColor = inColor;
                }
                // A 5px line two pixels above the bottom edge marks the checked state, in every
                // enabled mouse state.
                if (this.Checked)
                    using (var borderPen = new Pen(BorderColor, 5))
                        graphics.DrawLine(borderPen, 0, this.Height - 2, this.Width, this.Height - 2);
            }
            else
            {
                // Resets the state so the control does not come back in its hover or pressed look
                // once it is re-enabled.
                mouseState = MouseStateEnum.Out;
                using (var brush = new SolidBrush(noEnabledColor))
                    graphics.FillPath(brush, path);
                if (BorderStyle != BorderStyle.None)
                    using (var borderPen = new Pen(this.BorderColor))
                        graphics.DrawPath(borderPen, path2);
            }
            path.Dispose();
            path2.Dispose();
        }

        /// <summary>
        /// Measures the text, then chooses its top-left point from TextAlign; when an image is
        /// shown with the same alignment, the text moves aside or below it to avoid overlap.
        /// </summary>
        private void RedrawText(Graphics graphics)
        {
            // Used only for the width and height in the position formulas; the text is then drawn
            // with Graphics.DrawString.
            Size headerSize = TextRenderer.MeasureText(Text, Font);
            Point pText = new Point(0, 0);
            Size imageSize = new Size(0, 0);
            if (image != null)
                imageSize = image.Size;

            switch (this.TextAlign)
            {
                case ContentAlignment.TopLeft:
                    if (image == null)
                        pText = new Point(widhtIcon + 4, 4);
                    else
                    {
                        if (this.ImageAlign == ContentAlignment.TopLeft)
                            pText = new Point(4 + imageSize.Width + 4, 4 + (imageSize.Height / 2 - headerSize.Height / 2) - 2);
                        else
                            pText = new Point(widhtIcon + 4, 4);
                    }
                    break;
                case ContentAlignment.TopCenter:
                    if (image == null)
                        pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2, 4);
                    else
                    {
                        if (this.ImageAlign == ContentAlignment.TopCenter)
                            pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2, 4 + imageSize.Height);
                        else
                            pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2, 4);
                    }
                    break;
                case ContentAlignment.TopRight:
                    if (image == null)
                        pText = new Point(Width + widhtIcon - headerSize.Width - 4, 4);
                    else
                    {
                        if (this.ImageAlign == ContentAlignment.TopRight)
                            pText = new Point(Width + widhtIcon - imageSize.Width - 4 - headerSize.Width, 4 + (imageSize.Height / 2 - headerSize.Height / 2));
                        else
                            pText = new Point(Width + widhtIcon - headerSize.Width - 4, 4);
                    }
                    break;
                case ContentAlignment.MiddleLeft:
                    if (image == null)
                        pText = new Point(widhtIcon + 4, Height / 2 - headerSize.Height / 2);
                    else
                    {
                        if (this.ImageAlign == ContentAlignment.MiddleLeft)
                            pText = new Point(widhtIcon + 4 + imageSize.Width, Height / 2 - headerSize.Height / 2);
                        else
                            pText = new Point(widhtIcon + 4, Height / 2 - headerSize.Height / 2);
                    }
                    break;
                case ContentAlignment.MiddleCenter:
                    // Example: with no image, Width 100, Height 30, widhtIcon 0 and text 40x15, x
                    // = 50 + 0 - 20 + 2 = 32 and y = 15 - 7 - 1 = 7, using integer division.
                    if (image == null)
                        pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2 + 2, Height / 2 - headerSize.Height / 2 - 1);
                    else
                    {
                        // With the image also centred, the text starts half an image height below
                        // the middle, which puts it under the image that RedrawImage centres.
                        if (ImageAlign == ContentAlignment.MiddleCenter)
                            pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2, Height / 2 - imageSize.Height / 2 + imageSize.Height);
                        else
                            pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2 + 2, Height / 2 - headerSize.Height / 2 - 1);
                    }
                    break;
                case ContentAlignment.MiddleRight:
                    if (image == null)
                        pText = new Point(Width + widhtIcon - headerSize.Width - 4, Height / 2 - headerSize.Height / 2);
                    else
                    {
                        if (this.ImageAlign == ContentAlignment.MiddleRight)
                            pText = new Point(Width + widhtIcon - imageSize.Width - 4 - headerSize.Width, Height / 2 - headerSize.Height / 2);
                        else
                            pText = new Point(Width + widhtIcon - headerSize.Width - 4, Height / 2 - headerSize.Height / 2);
                    }
                    break;
                case ContentAlignment.BottomLeft:
                    if (image == null)
                        pText = new Point(widhtIcon + 4, Height - headerSize.Height - 4);
                    else
                    {
                        if (this.ImageAlign == ContentAlignment.BottomLeft)
                            pText = new Point(widhtIcon + 4 + imageSize.Width, Height - 4 - Image.Height + (imageSize.Height / 2 - headerSize.Height / 2));
                        else
                            pText = new Point(widhtIcon + 4, Height - headerSize.Height - 4);
                    }
                    break;
                case ContentAlignment.BottomCenter:
                    if (image == null)
                        pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2, Height - headerSize.Height - 4);
                    else
                    {
                        if (this.ImageAlign == ContentAlignment.BottomCenter)
                            pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2, Height - 4 - Image.Height - headerSize.Height);
                        else
                            pText = new Point(Width / 2 + widhtIcon - headerSize.Width / 2, Height - headerSize.Height - 4);
                    }
                    break;
                case ContentAlignment.BottomRight:
                    if (image == null)
                        pText = new Point(Width + widhtIcon - headerSize.Width - 4, Height - headerSize.Height - 4);
                    else
                    {
                        if (this.ImageAlign == ContentAlignment.BottomRight)
                            pText = new Point(Width + widhtIcon - imageSize.Width - 4 - headerSize.Width, Height - 4 - Image.Height + (imageSize.Height / 2 - headerSize.Height / 2));
                        else
                            pText = new Point(Width + widhtIcon - headerSize.Width - 4, Height - headerSize.Height - 4);
                    }
                    break;
            }
            // Disabled text is always gray, whatever ForeColor is.
            using (var brush = new SolidBrush(Enabled ? ForeColor : Color.Gray))
                graphics.DrawString(Text, Font, brush, pText);
        }

        /// <summary>
        /// Places the image from ImageAlign with a 4px margin; the left and right cases add
        /// widhtIcon, the centred ones do not.
        /// </summary>
        private void RedrawImage(Graphics graphics)
        {
            if (image != null)
            {
                Point pImage = new Point(0, 0);
                switch (this.ImageAlign)
                {
                    case ContentAlignment.TopLeft:
                        pImage = new Point(widhtIcon + 4, 4);
                        break;
                    case ContentAlignment.TopCenter:
                        pImage = new Point(Width / 2 - image.Width / 2, 4);
                        break;
                    case ContentAlignment.TopRight:
                        pImage = new Point(Width + widhtIcon - image.Width - 4, 4);
                        break;
                    case ContentAlignment.MiddleLeft:
                        pImage = new Point(widhtIcon + 4, Height / 2 - image.Height / 2);
                        break;
                    case ContentAlignment.MiddleCenter:
                        // Example: Width 100, Height 30 and a 16x16 image give (42, 7).
                        pImage = new Point(Width / 2 - image.Width / 2, Height / 2 - image.Height / 2);
                        break;
                    case ContentAlignment.MiddleRight:
                        pImage = new Point(Width + widhtIcon - image.Width - 4, Height / 2 - image.Height / 2);
                        break;
                    case ContentAlignment.BottomLeft:
                        pImage = new Point(widhtIcon + 4, Height - image.Height - 4);
                        break;
                    case ContentAlignment.BottomCenter:
                        pImage = new Point(Width / 2 - image.Width / 2, Height - image.Height - 4);
                        break;
                    case ContentAlignment.BottomRight:
                        pImage = new Point(Width + widhtIcon - image.Width - 4, Height - image.Height - 4);
                        break;
                }
                // Draws the greyed copy made by the Image setter when the control is disabled, at
                // the original image's size.
                graphics.DrawImage(Enabled ? image : imageNoEnabled, new Rectangle(pImage, image.Size));
            }
        }

        /// <summary>
        /// Draws a small triangle: for Down it sits near the bottom-left corner; otherwise it is
        /// centred and points left when Opened with Left and right in every other case.
        /// </summary>
        private void RedrawIcon(Graphics graphics)
        {
            GraphicsPath gp = new GraphicsPath();
            if (Opened && CollapseDirection == CollapseDirectionEnum.Down)
            {
                // Opened with Down: a filled right-angled triangle whose corners are 8 and 15
                // pixels above the bottom edge.
                Point[] side = { new Point(4, this.Height - 8), new Point(11, this.Height - 8), new Point(11, this.Height - 15) };

                gp.AddLines(side);
                gp.CloseFigure();
                using (var brush = new SolidBrush(Color.FromArgb(200, Enabled ? iconColor : Color.Gray)))
                    graphics.FillPath(brush, gp);
                using (var pen = new Pen(Color.FromArgb(200, Enabled ? iconColor : Color.Gray)))
                    graphics.DrawPath(pen, gp);
            }
            else if (!Opened && CollapseDirection == CollapseDirectionEnum.Down)
            {
                // Closed with Down: a triangle pointing right, only outlined at a lower alpha
                // (160) and filled only while the pointer is over the control.
                Point[] side = { new Point(4, this.Height - 8), new Point(11, this.Height - 13), new Point(4, this.Height - 18) };

                gp.AddLines(side);
                gp.CloseFigure();

                if (mouseState == MouseStateEnum.In)
                    using (var brush = new SolidBrush(Color.FromArgb(200, Enabled ? iconColor : Color.Gray)))
                        graphics.FillPath(brush, gp);
                using (var pen = new Pen(Color.FromArgb(160, Enabled ? iconColor : Color.Gray)))
                    graphics.DrawPath(pen, gp);
            }
            else if (Opened && CollapseDirection == CollapseDirectionEnum.Left)
            {
                // Centre of the control, so this arrow ignores widhtIcon and the text position.
                var c = new Point(this.Width / 2, this.Height / 2);
                Point[] side = { new Point(c.X + 2, c.Y - 4), new Point(c.X - 2, c.Y), new Point(c.X + 2, c.Y + 4) };

                gp.AddLines(side);
                gp.CloseFigure();
                using (var brush = new SolidBrush(Color.FromArgb(200, Enabled ? iconColor : Color.Gray)))
                    graphics.FillPath(brush, gp);
                using (var pen = new Pen(Color.FromArgb(200, Enabled ? iconColor : Color.Gray)))
                    graphics.DrawPath(pen, gp);
            }
            else
            {
                // The fallback also covers Right whether opened or not, and Left when closed.
                var c = new Point(this.Width / 2, this.Height / 2);
                Point[] side = { new Point(c.X - 2, c.Y - 4), new Point(c.X + 2, c.Y), new Point(c.X - 2, c.Y + 4) };

                gp.AddLines(side);
                gp.CloseFigure();
                using (var brush = new SolidBrush(Color.FromArgb(200, Enabled ? iconColor : Color.Gray)))
                    graphics.FillPath(brush, gp);
                using (var pen = new Pen(Color.FromArgb(200, Enabled ? iconColor : Color.Gray)))
                    graphics.DrawPath(pen, gp);
            }
            gp.Dispose();
        }

        /// <summary>
        /// Select gives this control focus on any press, even when it is not acting as a button.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Select();
            if (IsButton && Enabled)
            {
                mouseState = MouseStateEnum.Click;
                // Toggles before the opening controls are updated, so they receive the new Opened
                // value.
                if (this.OpenOnClick)
                    this.Opened = !this.Opened;
                // A null result from the delegate is treated as an empty array; when OpenOnClick
                // is off, the controls are still set to the unchanged Opened value.
                if (this.OpeningControls != null)
                    foreach (var c in OpeningControls() ?? new Control[0])
                        c.Visible = this.Opened;
                Invalidate();
            }
        }

        /// <summary>
        /// Hover shows the edit button and gives it the hover colour, so it matches the background
        /// painted for MouseStateEnum.In.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (IsButton && Enabled)
            {
                mouseState = MouseStateEnum.In;
                // HasEditButton being true guarantees the inner button was created, so no null check
                // is needed here.
                if (this.HasEditButton)
                {
                    this.button.Visible = true;
                    this.button.BackColor = this.inColor;
                    this.button.BringToFront();
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Moving onto the child edit button raises MouseLeave here even though the pointer is
        /// still inside this control's bounds.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (IsButton && Enabled)
            {
                mouseState = MouseStateEnum.Out;
                // Compares the pointer with this control's client area in screen coordinates, and
                // hides the edit button only when the pointer has really left, so the user can
                // still reach it.
                if (this.HasEditButton)
                    if (!this.RectangleToScreen(this.ClientRectangle).Contains(MousePosition))
                        this.button.Visible = false;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (IsButton && Enabled)
            {
                // After a release the state goes back to hover rather than Out, so the hover
                // colour returns straight away.
                mouseState = MouseStateEnum.In;
                Invalidate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the edit button 20px in from the bottom-right corner whatever the size; no
            // null check is needed because HasEditButton true means the button exists.
            if (this.HasEditButton)
                this.button.Location = new Point(this.Width - 20, this.Height - 20);
        }
    }

    /// <summary>
    /// Smart-tag panel for FButton in the designer, offering five properties under one "Properties"
    /// header.
    /// </summary>
    class FButtonActionList : System.ComponentModel.Design.DesignerActionList
    {
        private FButton control = null;
        private System.ComponentModel.Design.DesignerActionUIService designerActionUIService = null;

        public FButtonActionList(System.ComponentModel.IComponent component)
            : base(component)
        {
            // The cast gives null if the component is not an FButton, and every property here then
            // fails when used.
            this.control = component as FButton;
            // Used after each change to redraw the smart-tag panel so it shows the new value.
            this.designerActionUIService = this.GetService(typeof(System.ComponentModel.Design.DesignerActionUIService)) as System.ComponentModel.Design.DesignerActionUIService;
        }

        public Color BackColor
        {
            get
            {
                return control.BackColor;
            }
            set
            {
                // Setting the value through the property descriptor rather than directly lets the
                // designer's change notifications see the edit; each setter below follows the same
                // pattern.
                this.GetPropertyByName("BackColor").SetValue(control, value);
                designerActionUIService.Refresh(control);
            }
        }

        public bool IsButton
        {
            get
            {
                return control.IsButton;
            }
            set
            {
                this.GetPropertyByName("IsButton").SetValue(control, value);
                designerActionUIService.Refresh(control);
            }
        }

        public bool OpenOnClick
        {
            get
            {
                return control.OpenOnClick;
            }
            set
            {
                this.GetPropertyByName("OpenOnClick").SetValue(control, value);
                designerActionUIService.Refresh(control);
            }
        }

        public BorderStyle BorderStyle
        {
            get
            {
                return control.BorderStyle;
            }
            set
            {
                GetPropertyByName("BorderStyle").SetValue(control, value);
                designerActionUIService.Refresh(control);
            }
        }

        public DockStyle Dock
        {
            get
            {
                return control.Dock;
            }
            set
            {
                GetPropertyByName("Dock").SetValue(control, value);
                designerActionUIService.Refresh(control);
            }
        }

        /// <summary>
        /// Looks up the property on the control through TypeDescriptor and throws ArgumentException
        /// naming the property when none matches.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor GetPropertyByName(String propName)
        {
            System.ComponentModel.PropertyDescriptor prop;
            prop = System.ComponentModel.TypeDescriptor.GetProperties(control)[propName];
            if (prop != null)
                return prop;
            else
                throw new ArgumentException("Property is not found", propName);
        }

        /// <summary>
        /// Each item's first argument must name a public property of this action list, and the
        /// third puts it under the header's category.
        /// </summary>
        public override System.ComponentModel.Design.DesignerActionItemCollection GetSortedActionItems()
        {
            return new System.ComponentModel.Design.DesignerActionItemCollection
            {
                new System.ComponentModel.Design.DesignerActionHeaderItem("Properties", "Properties"),
                new System.ComponentModel.Design.DesignerActionPropertyItem("BackColor", "BackColor", "Properties"),
                new System.ComponentModel.Design.DesignerActionPropertyItem("IsButton", "IsButton", "Properties"),
                new System.ComponentModel.Design.DesignerActionPropertyItem("OpenOnClick", "OpenOnClick", "Properties"),
                new System.ComponentModel.Design.DesignerActionPropertyItem("BorderStyle", "BorderStyle", "Properties"),
                new System.ComponentModel.Design.DesignerActionPropertyItem("Dock", "Dock", "Properties")

            };
        }
    }

    /// <summary>
    /// Gives FButton its designer-time smart tag by supplying the action list above.
    /// </summary>
    class FButtonDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        private System.ComponentModel.Design.DesignerActionListCollection actionLists;

        public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                // Built on first request and cached, so repeated requests return the same
                // collection and the same action list.
                if (actionLists == null)
                {
                    actionLists = new System.ComponentModel.Design.DesignerActionListCollection();
                    actionLists.Add(new FButtonActionList(Component));
                }
                return actionLists;
            }
        }
    }
}
