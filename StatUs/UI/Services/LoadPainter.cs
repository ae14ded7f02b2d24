/*
 * Chooses WinForms grid colors for calculation results. Most colors come from the shared color
 * settings and are read again each time a property is used, while a few palettes are fixed.
 * GetColorByLoad maps a value onto a mode-specific three-color gradient and handles warning and
 * overload cases. The eight-argument overload does the linear interpolation, and GetColorByPercent
 * reuses it. PaintSelection derives a darker selection background from each cell's current
 * background, so backgrounds must be set before it runs.
 */
using System;
using MelteRio.Settings;
using System.Windows.Forms;
using System.Drawing;
using StatUs.Data;
using MelteRio.Data;
using MelteRio.Services;

namespace StatUs.UI.Services
{
	public class LoadPainter
	{
		#region Colors

		/// <summary>
		/// Holds the instance captured when the class is first used; every color property below
		/// reads its current value from it on each access.
		/// </summary>
		static readonly SettingsColors settings = Settings<SettingsColors>.Instance;

		private Color NoCorrectBySNiPColor
		{
		    get { return Color.FromArgb(settings.NoCorrectBySNiPColor); }
		}

		private Color WarningColor
		{
		    // Unlike its neighbours, the warning color is fixed and cannot be changed through
		    // settings.
		    get { return Color.FromArgb(0xF2, 0xEC, 0x00); }
		}

		private Color NoShemaCorrectBySNiPColor
		{
		    get { return Color.FromArgb(settings.NoShemaCorrectBySNiPColor); }
		}

		private Color NoCorrectBySNiPForeColor
		{
		    get { return Color.FromArgb(settings.NoCorrectBySNiPForeColor); }
		}

		private static readonly Color onlyOneZoneColor = Color.LightSkyBlue;
		private static readonly Color twoZoneColor = Color.FromArgb(114, 188, 121);

		private static readonly Color intermediaMinColor = Color.AliceBlue;
        private static readonly Color intermediaMidColor = Color.White;
        private static readonly Color intermediaMaxColor = Color.Orange;	

		private static readonly Color priceMinColor = Color.White;
		private static readonly Color priceMidColor = Color.FromArgb(0xFF, 0, 0xB4);
		private static readonly Color priceMaxColor = Color.FromArgb(0x70, 0x30, 0xA0);

		private static readonly Color priceMinShort = Color.White;
		private static readonly Color priceMidShort = Color.FromArgb(0x64, 0xC8, 0x64);
		private static readonly Color priceMaxShort = Color.FromArgb(0x32, 0x96, 0x32);

        private Color ForceMinColor
        {
            get { return Color.FromArgb(settings.ForceMinColor); }
        }

        private Color ForceMidColor
        {
            get { return Color.FromArgb(settings.ForceMidColor); }
        }

        private Color ForceMaxColor
        {
            get { return Color.FromArgb(settings.ForceMaxColor); }
        }

        private Color StressMinColor
        {
            get { return Color.FromArgb(settings.StressMinColor); }
        }

        private Color StressMidColor
        {
            get { return Color.FromArgb(settings.StressMidColor); }
        }

        private Color StressMaxColor
        {
            get { return Color.FromArgb(settings.StressMaxColor); }
        }

        private Color StressHMinColor
        {
            get { return Color.FromArgb(settings.StressHMinColor); }
        }

        private Color StressHMidColor
        {
            get { return Color.FromArgb(settings.StressHMidColor); }
        }

        private Color StressHMaxColor
        {
            get { return Color.FromArgb(settings.StressHMaxColor); }
        }

        private Color DeflectMinColor
        {
            get { return Color.FromArgb(settings.DeflectMinColor); }
        }

        private Color DeflectMidColor
        {
            get { return Color.FromArgb(settings.DeflectMidColor); }
        }

        private Color DeflectMaxColor
        {
            get { return Color.FromArgb(settings.DeflectMaxColor); }
        }

        private Color BracketMinColor
        {
            get { return Color.FromArgb(settings.BracketMinColor); }
        }

        private Color BracketMidColor
        {
            get { return Color.FromArgb(settings.BracketMidColor); }
        }

        private Color BracketMaxColor
        {
            get { return Color.FromArgb(settings.BracketMaxColor); }
        }
	    /// <summary>
	    /// Checks in order of severity: a failed main check gives the error background, a pass on
	    /// the main check only gives light sky blue, and passing both checks gives green.
	    /// </summary>
	    public Color GetColorByCorrect(Schema result)
        {
            if (!result.Summary.IsCorrectBySNIP)
                return NoShemaCorrectBySNiPColor;

            if (!result.Summary.IsCorrectOtherBySNIP) return onlyOneZoneColor;
            return twoZoneColor;
        }

        /// <summary>
        /// Only results that fail the main check get a special foreground; all others keep the
        /// caller's color.
        /// </summary>
        public Color GetForeColorByCorrect(Schema result, Color defaultColor)
        {
            if (!result.Summary.IsCorrectBySNIP)
                return NoCorrectBySNiPForeColor;

            return defaultColor;
        }

        /// <summary>
        /// Same decision as the Schema overload, read directly from the TopSchema's own flags.
        /// </summary>
        public Color GetColorByCorrect(TopSchema result)
        {
            if (!result.IsCorrectBySNIP)
                return NoShemaCorrectBySNiPColor;

            if (!result.IsCorrectOtherBySNIP) return onlyOneZoneColor;
            return twoZoneColor;
        }

        /// <summary>
        /// Picks the gradient and its midpoint for the mode, then delegates. With checking set,
        /// values above max get the error color instead of the top gradient color.
        /// </summary>
        public Color GetColorByLoad(double value, double min, double max, LoadMode mode = LoadMode.Force, bool checking = false)
		{
			// A warning overrides the gradient only when the multi-color variant and warnings are
			// on and checking is requested. For example, with WarningPercent 90 and max 200, a
			// value of 185 is 92.5% and gets the warning color, while 201 is above max and falls
			// through to the overload case.
			if (settings.ResultsColorsVariant == SettingsColors.ResultsColors.Many && settings.IsWarning && checking && value / max * 100 >= settings.WarningPercent && value <= max)
			{
				return WarningColor;
			}

			switch (mode)
            {
                case LoadMode.Stress:
                    // Midpoints differ by mode: half of max here, a quarter for Deflect, and a
                    // third for the price palettes, which shifts where the middle color is
                    // reached.
                    return GetColorByLoad(value, min, max / 2, max, StressMinColor, StressMidColor, StressMaxColor, checking);
                case LoadMode.Deflect:
                    return GetColorByLoad(value, min, max / 4, max, DeflectMinColor, DeflectMidColor, DeflectMaxColor, checking);
                case LoadMode.HProfile:
                    return GetColorByLoad(value, min, max / 2, max, StressHMinColor, StressHMidColor, StressHMaxColor, checking);
                case LoadMode.Bracket:
                    return GetColorByLoad(value, min, max / 2, max, BracketMinColor, BracketMidColor, BracketMaxColor, checking);
				case LoadMode.Price:
					return GetColorByLoad(value, min, max / 3, max, priceMinColor, priceMidColor, priceMaxColor, checking);
				case LoadMode.PriceShort:
					return GetColorByLoad(value, min, max / 3, max, priceMinShort, priceMidShort, priceMaxShort, checking);
				case LoadMode.Intermedia:
					// Ignores the caller's min and max and uses a fixed 0.9 to 1.25 range centred
					// at 1.0.
					return GetColorByLoad(value, 0.9, 1.0, 1.25, intermediaMinColor,intermediaMidColor, intermediaMaxColor, checking);
				case LoadMode.LoweringCoef:
		            // The colors are reversed compared with Intermedia, so low values show orange
		            // and values above 1.0 move toward the pale blue.
		            return GetColorByLoad(value, min, 1.0, max, intermediaMaxColor, intermediaMidColor, intermediaMinColor, checking);
                default:
                    return GetColorByLoad(value, min, max / 2, max, ForceMinColor, ForceMidColor, ForceMaxColor, checking);
            }
		}

        /// <summary>
        /// Each cell's selection color is derived from its own background, so rows with mixed
        /// backgrounds keep that difference when selected.
        /// </summary>
        public void PaintSelection(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
                PaintSelection(cell);
        }

        public void PaintSelection(DataGridViewCell cell)
        {
            cell.Style.SelectionBackColor = GetSelectionColor(cell.Style.BackColor);
        }

        public void PaintSelection(DataGridViewCellFormattingEventArgs e)
        {
            e.CellStyle.SelectionBackColor = GetSelectionColor(e.CellStyle.BackColor);
        }

        /// <summary>
        /// Darkens mostly the red and green channels and clamps each at zero. For example, White
        /// (255,255,255) becomes (201,219,247).
        /// </summary>
        public Color GetSelectionColor(Color BackColor)
        {
            var r = (byte) Math.Max(BackColor.R - 54, 0);
            var g = (byte) Math.Max(BackColor.G - 36, 0);
            var b =(byte) Math.Max(BackColor.B - 8, 0);

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Negative percents fade from dark blue at -100 to white at 0, and positive ones fade from
        /// white to red at 100. For example, 25 gives (255,216,216), because the green and blue
        /// channels are halfway from 255 to 178 and truncated.
        /// </summary>
        public Color GetColorByPercent(double percent)
        {
            var gold2 = Color.FromArgb(0, 100, 200);
            var gold1 = Color.FromArgb(128, 178, 225);

            var red1 = Color.FromArgb(255, 100, 100);
            var red2 = Color.FromArgb(255, 178, 178);

            if (percent < 0)
            {
                return GetColorByLoad(percent, -100, -50, 0, gold2, gold1, Color.White, false);
            }
            return GetColorByLoad(percent, 0, 50, 100, Color.White, red2, red1, false);
        }

        /// <summary>
        /// Divides the interpolation fraction: with 2, a value halfway through a segment is
        /// coloured only a quarter of the way toward the next color.
        /// </summary>
        public double Coef { get; set; } = 1;

        public Color GetColorByLoad(double value, double min, double mid, double max, Color colorMin, Color colorMid, Color colorMax, bool checking)
        {
            // NaN and a zero-width range both give white, which also keeps the fraction below from
            // dividing by zero when min equals max.
            if (double.IsNaN(value) || min == max) return Color.White;
            // Overload is tested before the lower bound, so a value above max never reaches
            // interpolation.
            if (value > max)
            {
                if (checking) return NoCorrectBySNiPColor;
                return colorMax;
            }

            if (value < min) return colorMin;
            // Lower segment: p runs from 0 at min to 1 at mid, each channel moves linearly from
            // colorMin toward colorMid, and the byte cast truncates any fraction.
            if (value < mid)
            {
                var p = (value - min) / (mid - min) / Coef;
                var r = Math.Min(255, colorMin.R + (colorMid.R - colorMin.R) * p);
                var g = Math.Min(255, colorMin.G + (colorMid.G - colorMin.G) * p);
                var b = Math.Min(255, colorMin.B + (colorMid.B - colorMin.B) * p);
                return Color.FromArgb((byte)r, (byte)g, (byte)b);
            }
            // A value equal to mid under MathMethods.Is returns colorMid directly; everything else
            // above mid is interpolated on the upper segment.
            if (MathMethods.Is(value, mid)) return colorMid;

            // Upper segment: for example, with min 0, mid 50, max 100 and Coef 1, the value 75
            // gives a fraction of 0.5, which is halfway from colorMid to colorMax.
            var b2 = (value - mid) / (max - mid) / Coef;
            var r2 = Math.Min(colorMid.R + (colorMax.R - colorMid.R) * b2,255);
            var g2 = Math.Min(colorMid.G + (colorMax.G - colorMid.G) * b2,255);
            var b3 = Math.Min(colorMid.B + (colorMax.B - colorMid.B) * b2,255);
            return Color.FromArgb((byte)r2, (byte)g2, (byte)b3);
        }
		#endregion
	}
}
