/*
 * Builds a modal message window entirely in code. A two-column table holds the optional system
 * icon and the text in row 0, and the optional "do not show again" check box in row 1. Row 2 holds
 * the settings link, and row 3 holds a button strip spanning both columns. MessageIcons turns the
 * MessageBoxButtons choice into an ordered DialogResult array and gives each result its caption.
 * Each button carries its DialogResult, which becomes the value ShowDialog returns. IsNoShowMore
 * is read after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI
{
    /// <summary>
    /// Окно сообщения программы: текст, значок, кнопки как у MessageBox, флажок "Больше не показывать"
    /// (IsNoShowMore) и ссылка на настройку предупреждений, если её передали.
    /// ShowDialog возвращает нажатую кнопку.
    /// </summary>
    public class MessageForm : Form
    {
        private readonly CheckBox cbNoShowMore;

        /// <summary>
        /// The shorter constructors fill in OK as the only button, Information as the default icon
        /// and no settings action.
        /// </summary>
        public MessageForm(string text) : this(text, MessageBoxButtons.OK, MessageBoxIcon.Information, null) { }

        public MessageForm(string text, MessageBoxIcon icon) : this(text, MessageBoxButtons.OK, icon, null) { }

        public MessageForm(string text, Action settingShow) : this(text, MessageBoxButtons.OK, MessageBoxIcon.Information, settingShow) { }

        public MessageForm(string text, MessageBoxIcon icon, Action settingShow) : this(text, MessageBoxButtons.OK, icon, settingShow) { }

        /// <param name="settingShow">Открывает настройку этого предупреждения; null — ни ссылки, ни флажка</param>
        public MessageForm(string text, MessageBoxButtons buttons, MessageBoxIcon icon, Action settingShow)
        {
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            // The window sizes itself to the table. The label's 600-pixel maximum width therefore
            // caps its width, and longer text wraps downward instead.
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.White;

            var table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12), Dock = DockStyle.Fill };
            var image = MessageIcons.ToImage(icon);
            // With MessageBoxIcon.None, no picture is added and column 0 of the first row stays
            // empty.
            if (image != null)
                table.Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) }, 0, 0);
            table.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(600, 0), Margin = new Padding(0, 0, 0, 12) }, 1, 0);

            // The check box is hidden when there is no settings action, but IsNoShowMoreVisible
            // can still show it later.
            cbNoShowMore = new CheckBox { Text = "Больше не показывать", AutoSize = true, Visible = settingShow != null };
            table.Controls.Add(cbNoShowMore, 1, 1);
            if (settingShow != null)
            {
                var link = new LinkLabel { Text = "Настроить предупреждения", AutoSize = true };
                // The action runs while the dialog stays open.
                link.LinkClicked += (s, e) => settingShow();
                table.Controls.Add(link, 1, 2);
            }

            var buttonsPanel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, Margin = new Padding(0, 12, 0, 0) };
            var results = MessageIcons.ToResults(buttons);
            var buttonControls = new Button[results.Length];
            for (int i = 0; i < results.Length; i++)
                buttonControls[i] = new Button { Text = MessageIcons.ToText(results[i]), DialogResult = results[i], AutoSize = true };
            // Справа налево: первая кнопка (Да/ОК) оказывается левой.
            for (int i = results.Length - 1; i >= 0; i--)
                buttonsPanel.Controls.Add(buttonControls[i]);
            // The buttons always go to row 3, even when row 2 holds no link.
            table.Controls.Add(buttonsPanel, 0, 3);
            table.SetColumnSpan(buttonsPanel, 2);

            // Enter presses the first button, for example Yes for YesNoCancel. The results array
            // is never empty, because ToResults falls back to a single OK.
            AcceptButton = buttonControls[0];
            // Esc — отмена, если она есть, иначе последняя кнопка (Нет/ОК).
            var cancelIndex = Array.IndexOf(results, DialogResult.Cancel);
            // For YesNo, IndexOf returns -1, so Esc gives No at index 1. For AbortRetryIgnore, Esc
            // gives Ignore.
            CancelButton = buttonControls[cancelIndex >= 0 ? cancelIndex : results.Length - 1];
            Controls.Add(table);
        }

        /// <summary>
        /// Отмечен флажок "Больше не показывать"
        /// </summary>
        public bool IsNoShowMore => cbNoShowMore.Checked;

        /// <summary>
        /// Показывать ли флажок "Больше не показывать"
        /// </summary>
        public bool IsNoShowMoreVisible
        {
            get => cbNoShowMore.Visible;
            set => cbNoShowMore.Visible = value;
        }
    }

    /// <summary>
    /// Значки и кнопки окон сообщений (MessageForm, SimpleMessageForm) в том же виде, что у MessageBox.
    /// </summary>
    internal static class MessageIcons
    {
        /// <summary>
        /// Each call returns a new bitmap made from the matching system icon, or null for None and
        /// any unlisted value.
        /// </summary>
        public static Image ToImage(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }

        /// <summary>
        /// Results come in display order, left to right, with the affirmative one first. OK and any
        /// unlisted value fall back to a single OK.
        /// </summary>
        public static DialogResult[] ToResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>
        /// OK and any unlisted result, such as None, get the OK caption.
        /// </summary>
        public static string ToText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Cancel: return "Отмена";
                case DialogResult.Abort: return "Прервать";
                case DialogResult.Retry: return "Повторить";
                case DialogResult.Ignore: return "Пропустить";
                case DialogResult.Yes: return "Да";
                case DialogResult.No: return "Нет";
                default: return "ОК";
            }
        }
    }
}
