using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>
    /// Number box that shows its value with at most DecimalPlacesMax decimals (no trailing zeros) followed by
    /// the measure unit, e.g. "2.5 кН/м²". Typed text may carry the unit and either decimal separator.
    /// </summary>
    public class FNumericUpDown : NumericUpDown
    {
        private readonly ToolTip toolTip = new ToolTip();
        private uint decimalPlacesMax;
        private string measureUnit;
        private string toolTipText;

        [DefaultValue(typeof(uint), "0")]
        [Category("FNumericUpDown")]
        public uint DecimalPlacesMax
        {
            get { return decimalPlacesMax; }
            set
            {
                decimalPlacesMax = value;
                UpdateEditText();
            }
        }

        [DefaultValue(null)]
        [Category("FNumericUpDown")]
        public string MeasureUnit
        {
            get { return measureUnit; }
            set
            {
                measureUnit = value;
                UpdateEditText();
            }
        }

        [DefaultValue(null)]
        [Category("FNumericUpDown")]
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                toolTip.SetToolTip(this, value);
                foreach (Control control in Controls)
                    toolTip.SetToolTip(control, value);
            }
        }

        /// <summary>
        /// The value rounded to DecimalPlacesMax, without trailing zeros, then the unit after a space.
        /// </summary>
        private string FormatValue(decimal value)
        {
            var text = Math.Round(value, (int)Math.Min(decimalPlacesMax, 28u), MidpointRounding.AwayFromZero)
                .ToString("0." + new string('#', (int)Math.Min(decimalPlacesMax, 28u)), CultureInfo.CurrentCulture);
            return string.IsNullOrEmpty(measureUnit) ? text : text + " " + measureUnit;
        }

        /// <summary>
        /// Reads the typed text into Value: the unit is dropped, "1,5" and "1.5" both give 1.5, the number
        /// is rounded to DecimalPlacesMax and kept between Minimum and Maximum. Text that is no number
        /// leaves Value as it was.
        /// </summary>
        private void ParseText()
        {
            try
            {
                var text = Text ?? "";
                if (!string.IsNullOrEmpty(measureUnit))
                    text = text.Replace(measureUnit, "");
                text = text.Trim();
                if (text.Length == 0) return;
                decimal value;
                using (new AutoCulture(text))
                {
                    if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value)) return;
                }
                value = Math.Round(value, (int)Math.Min(decimalPlacesMax, 28u), MidpointRounding.AwayFromZero);
                Value = Math.Max(Minimum, Math.Min(Maximum, value));
            }
            finally
            {
                UserEdit = false;
            }
        }

        protected override void UpdateEditText()
        {
            if (UserEdit) ParseText();
            var text = FormatValue(Value);
            // Only a real change raises TextChanged, which clears ChangingText again.
            if (text == Text) return;
            ChangingText = true;
            Text = text;
        }

        protected override void ValidateEditText()
        {
            ParseText();
            UpdateEditText();
        }

        public override void UpButton()
        {
            if (UserEdit) ParseText();
            base.UpButton();
        }

        public override void DownButton()
        {
            if (UserEdit) ParseText();
            base.DownButton();
        }
    }
}
