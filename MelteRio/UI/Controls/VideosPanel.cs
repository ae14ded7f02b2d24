/*
 * Shows one video as a clickable card with its icon, title and description. Clicking any of the
 * three opens the video's link through the shell, and each one's tooltip shows the link and the
 * release date. The pointer entering the panel or any child raises EnterMouse, while IsFocused
 * only switches the background between two greys.
 */
using MelteRio.Market;
using MelteRio.UI;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace StatUs.UI.Controls
{
    public partial class VideosPanel : UserControl
    {
        #region Constructors

        public VideosPanel()
        {
            InitializeComponent();
            // Starts with the unhighlighted background.
            IsFocused = false;
        }

        public VideosPanel(StatUsVideo video) : this()
        {
            Video = video;
            // The icon is stored as a Base64 string and decoded into an image.
            pbIcon.Image = ImageMethods.Base64ToImage(Video.Icon);
            lbTitle.Text = Video.Name;
            lbInfo.Text = Video.Info;

            MouseEnter += (s, e) =>
            {
                EnterMouse(this, EventArgs.Empty);
            };
            pnMain.MouseEnter += (s, e) =>
            {
                EnterMouse(this, EventArgs.Empty);
            };
            // Leaving clears the highlight, but entering only raises EnterMouse and does not set
            // IsFocused here.
            pnMain.MouseLeave += (s, e) =>
            {
                IsFocused = false;
            };

            // Covers only the direct children of pnMain: the icon, the title and the info label.
            foreach (Control item in pnMain.Controls)
            {
                ttip.SetToolTip(item, $"Перейти по ссылке:\n{Video.Link}\nДата выпуска: {Video.CreateDate:D}");
                item.MouseEnter += (s, e) =>
                {
                    EnterMouse(this, EventArgs.Empty);
                };
                item.Click += (s, e) =>
                {
                    GoTo(Video.Link);
                };
            }
        }

        #endregion

        /// <summary>
        /// The empty default handler lets the event be raised without a null check.
        /// </summary>
        public event EventHandler EnterMouse = (a, b) => { };

        #region Methods

        private readonly IMessageService messageService = new MessageService();

        void GoTo(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                // A link that fails to open is reported, not thrown.
                messageService.ReportException(ex);
            }
        }

        #endregion


        #region Properties

        public StatUsVideo Video { get; }

        /// <summary>
        /// Write-only: true gives a lighter grey, and false returns to the same grey as the
        /// control's own background.
        /// </summary>
        public bool IsFocused
        {
            set
            {
                if (value)
                {
                    pnMain.BackColor = Color.FromArgb(75, 75, 75);
                }
                else
                {
                    pnMain.BackColor = Color.FromArgb(50, 50, 50);
                }
            }
        }

        #endregion

    }
}
