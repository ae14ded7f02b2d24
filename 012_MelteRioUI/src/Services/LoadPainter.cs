/*
 * Picks grid colors: a three-way color from a schema's compliance flags, a gradient color for a
 * numeric load between a minimum and a maximum, and a darker selection shade for DataGridView
 * cells. The public GetColorByLoad maps a LoadMode to a midpoint and a color triple, then hands
 * off to the private overload, which clamps outside the range and blends two of the three colors
 * inside it. Configurable colors come from the shared SettingsColors instance; the others are
 * fixed in code.
 */
using MelteRio.Data;
using MelteRio.Settings;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI.Services
{
	public class LoadPainter
	{
		/// <summary>
		/// Each property converts a stored ARGB integer on every read, so a changed setting shows
		/// on the next paint.
		/// </summary>
		private Color NoCorrectBySNiPColor { get { return Color.FromArgb(settings.NoCorrectBySNiPColor); } }
		private Color NoShemaCorrectBySNiPColor { get { return Color.FromArgb(settings.NoShemaCorrectBySNiPColor); } }
		private Color NoCorrectBySNiPForeColor { get { return Color.FromArgb(settings.NoCorrectBySNiPForeColor); } }
		private Color ForceMinColor { get { return Color.FromArgb(settings.ForceMinColor); } }
		private Color ForceMidColor { get { return Color.FromArgb(settings.ForceMidColor); } }
		private Color ForceMaxColor { get { return Color.FromArgb(settings.ForceMaxColor); } }
		private Color StressMinColor { get { return Color.FromArgb(settings.StressMinColor); } }
		private Color StressMidColor { get { return Color.FromArgb(settings.StressMidColor); } }
		private Color StressMaxColor { get { return Color.FromArgb(settings.StressMaxColor); } }
		private Color StressHMinColor { get { return Color.FromArgb(settings.StressHMinColor); } }
		private Color StressHMidColor { get { return Color.FromArgb(settings.StressHMidColor); } }
		private Color StressHMaxColor { get { return Color.FromArgb(settings.StressHMaxColor); } }
		private Color DeflectMinColor { get { return Color.FromArgb(settings.DeflectMinColor); } }
		private Color DeflectMidColor { get { return Color.FromArgb(settings.DeflectMidColor); } }
		private Color DeflectMaxColor { get { return Color.FromArgb(settings.DeflectMaxColor); } }
		private Color BracketMinColor { get { return Color.FromArgb(settings.BracketMinColor); } }
		private Color BracketMidColor { get { return Color.FromArgb(settings.BracketMidColor); } }
		private Color BracketMaxColor { get { return Color.FromArgb(settings.BracketMaxColor); } }

		private static readonly SettingsColors settings = Settings.Settings<SettingsColors>.Instance;

		private static readonly Color onlyOneZoneColor = Color.LightSkyBlue;

		private static readonly Color twoZoneColor = Color.FromArgb(114, 188, 121);

		/// <summary>
		/// Divides the blend fraction in the private GetColorByLoad; with 2, a value equal to max
		/// sits midway between the mid and max colors instead of reaching max.
		/// </summary>
		public double Coef { get; set; } = 1;

		/// <summary>
		/// Failing the main check wins; passing it but failing the other check gives light sky
		/// blue; passing both gives green.
		/// </summary>
		public Color GetColorByCorrect(Schema result)
		{
			if (!result.Summary.IsCorrectBySNIP)
			{
				return NoShemaCorrectBySNiPColor;
			}
			else if (!result.Summary.IsCorrectOtherBySNIP)
			{
				return onlyOneZoneColor;
			}
			return twoZoneColor;
		}

		public Color GetForeColorByCorrect(Schema result, Color defaultColor)
		{
			if (!result.Summary.IsCorrectBySNIP)
			{
				return NoCorrectBySNiPForeColor;
			}
			return defaultColor;
		}

		public Color GetColorByCorrect(TopSchema result)
		{
			if (!result.IsCorrectBySNIP)
			{
				return NoShemaCorrectBySNiPColor;
			}
			else if (!result.IsCorrectOtherBySNIP)
			{
				return onlyOneZoneColor;
			}
			return twoZoneColor;
		}

		/// <summary>
		/// The midpoint is a fraction of max, not of the span: Stress with min 0 and max 200 blends
		/// toward mid up to 100, while Deflect puts mid at 50.
		/// </summary>
		public Color GetColorByLoad(double value, double min, double max, LoadMode mode, bool checking)
		{
			switch (mode)
			{
				case LoadMode.Stress: return GetColorByLoad(value, min, max / 2, max, StressMinColor, StressMidColor, StressMaxColor, checking);
				case LoadMode.Deflect: return GetColorByLoad(value, min, max / 4, max, DeflectMinColor, DeflectMidColor, DeflectMaxColor, checking);
				case LoadMode.HProfile: return GetColorByLoad(value, min, max / 2, max, StressHMinColor, StressHMidColor, StressHMaxColor, checking);
				case LoadMode.Bracket: return GetColorByLoad(value, min, max / 2, max, BracketMinColor, BracketMidColor, BracketMaxColor, checking);
				case LoadMode.Price: return GetColorByLoad(value, min, max / 3, max, priceMinColor, priceMidColor, priceMaxColor, checking);
				case LoadMode.PriceShort: return GetColorByLoad(value, min, max / 3, max, priceMinShort, priceMidShort, priceMaxShort, checking);
				// Intermedia ignores min and max and uses a fixed 0.9–1–1.25 scale, so 1.1 is 40%
				// of the way from white to orange.
				case LoadMode.Intermedia: return GetColorByLoad(value, 0.9, 1, 1.25, intermediaMinColor, intermediaMidColor, intermediaMaxColor, checking);
				default: return GetColorByLoad(value, min, max / 2, max, ForceMinColor, ForceMidColor, ForceMaxColor, checking);
			}
		}

        private static readonly Color intermediaMinColor = Color.AliceBlue;
        private static readonly Color intermediaMidColor = Color.White;
        private static readonly Color intermediaMaxColor = Color.Orange;

        private static readonly Color priceMinColor = Color.White;
		private static readonly Color priceMidColor = Color.FromArgb(255, 0, 180);
		private static readonly Color priceMaxColor = Color.FromArgb(112, 48, 160);

		private static readonly Color priceMinShort = Color.White;
		private static readonly Color priceMidShort = Color.FromArgb(100, 200, 100);
		private static readonly Color priceMaxShort = Color.FromArgb(50, 150, 50);

		public void PaintSelection(DataGridViewRow row)
		{
			foreach (DataGridViewCell cell in row.Cells)
			{
				PaintSelection(cell);
			}
		}

		public void PaintSelection(DataGridViewCell cell)
		{
			cell.Style.SelectionBackColor = GetSelectionColor(cell.Style.BackColor);
		}

		/// <summary>
		/// Subtracts a fixed amount per channel, clamped at 0: white becomes (201, 219, 247). The
		/// result is always opaque, whatever the input alpha.
		/// </summary>
		public Color GetSelectionColor(Color BackColor)
		{
			byte r = (byte)Math.Max(BackColor.R - 54, 0);
			byte g = (byte)Math.Max(BackColor.G - 36, 0);
			byte b = (byte)Math.Max(BackColor.B - 8, 0);
			return Color.FromArgb(r, g, b);
		}

		private Color GetColorByLoad(double value, double min, double mid, double max, Color colorMin, Color colorMid, Color colorMax, bool checking)
		{
			// NaN, or a zero-width range that would divide by zero, gives plain white.
			if (Double.IsNaN(value) || (min == max)) return Color.White;
			// With checking set, an over-limit value shows the failing color instead of the max
			// color.
			if (value > max)
			{
				if (checking)
				{
					return NoCorrectBySNiPColor;
				}
				return colorMax;
			}
			else if (value < min)
			{
				return colorMin;
			}
			else if (value < mid)
			{
				// With min 0, mid 50, value 25 and Coef 1, c is 0.5, so each channel lands halfway
				// between colorMin and colorMid.
				double c = ((value - min) / (mid - min)) / Coef;
				var R = Math.Min(255, colorMin.R + (colorMid.R - colorMin.R) * c);
				var G = Math.Min(255, colorMin.G + (colorMid.G - colorMin.G) * c);
				var B = Math.Min(255, colorMin.B + (colorMid.B - colorMin.B) * c);
				return Color.FromArgb((byte)R, (byte)G, (byte)B);
			}
			else
			{
				// With Coef 1, value equal to mid gives colorMid and value equal to max gives
				// colorMax; Math.Min only caps channels at 255 before the byte cast.
				double c = ((value - mid) / (max - mid)) / Coef;
				double R = Math.Min(colorMid.R + (colorMax.R - colorMid.R) * c, 255);
				double G = Math.Min(colorMid.G + (colorMax.G - colorMid.G) * c, 255);
				double B = Math.Min(colorMid.B + (colorMax.B - colorMid.B) * c, 255);
				return Color.FromArgb((byte)R, (byte)G, (byte)B);
			}
		}
	}
}
