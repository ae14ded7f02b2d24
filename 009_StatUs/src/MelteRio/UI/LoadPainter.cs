/*
 * Picks display colors for result rows and load values in data grids. Pass/fail flags on a result
 * select fixed colors, one of them read from the shared color settings. A numeric load is placed
 * on a three-stop gradient: the public GetColorByLoad derives the stops from the load mode, then
 * the private overload interpolates between them. Selection colors are made by darkening whatever
 * back color a cell already has, so they depend on the coloring step running first.
 */
using MelteRio.Data;
using MelteRio.Settings;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace MelteRio.UI
{
    public class LoadPainter
    {
        /// <summary>
        /// Fetched once when the class is first used. The two properties below convert its integer
        /// values with Color.FromArgb on every access rather than caching a Color.
        /// </summary>
        private static readonly SettingsColors settings
            = Settings<SettingsColors>.Instance;

        #region color property
        private Color NoShemaCorrectBySNiPColor
        {
            get { return Color.FromArgb(settings.NoShemaCorrectBySNiPColor); }
        }

        private Color NoCorrectBySNiPForeColor
        {
            get { return Color.FromArgb(settings.NoCorrectBySNiPForeColor); }
        }
        #endregion

        #region color constant
        // special
        private static readonly Color noCorrectBySNiPColor = Color.FromArgb(242, 236, 0);
        private static readonly Color onlyOneZoneColor = Color.LightSkyBlue;
        private static readonly Color twoZoneColor = Color.FromArgb(114, 188, 121);

        private static readonly Color noCorrectBySNiPTopColor =
            Color.FromArgb(255, 232, 64);
        private static readonly Color onlyOneZoneTopColor =
            Color.FromArgb(153, 202, 232);
        private static readonly Color twoZoneTopColor = 
            Color.FromArgb(159, 207, 112);

        // intermedia
        private static readonly Color intermediaMinColor = Color.AliceBlue;
        private static readonly Color intermediaMidColor = Color.White;
        private static readonly Color intermediaMaxColor = Color.Orange;

        // force
        private static readonly Color forceMinColor = Color.White;
        private static readonly Color forceMidColor = Color.FromArgb(40, 185, 255);
        private static readonly Color forceMaxColor = Color.FromArgb(0, 130, 191);

        // stress
        private static readonly Color stressMinColor = Color.White;
        private static readonly Color stressMidColor = Color.FromArgb(255, 0, 0);
        private static readonly Color stressMaxColor = Color.FromArgb(180, 0, 0);

        // stress H
        private static readonly Color stressHMinColor = Color.White;
        private static readonly Color stressHMidColor = Color.FromArgb(0, 255, 0);
        private static readonly Color stressHMaxColor = Color.FromArgb(0, 120, 0);

        // deflection
        private static readonly Color deflectMinColor = Color.White;
        private static readonly Color deflectMidColor = Color.FromArgb(146, 205, 220);
        private static readonly Color deflectMaxColor = Color.FromArgb(0, 120, 120);

        // bracket
        private static readonly Color bracketMinColor = Color.White;
        private static readonly Color bracketMidColor = Color.FromArgb(255, 128, 0);
        private static readonly Color bracketMaxColor = Color.FromArgb(128, 64, 0);

        // price
        private static readonly Color priceMinColor = Color.White;
        private static readonly Color priceMidColor = Color.FromArgb(255, 0, 180);
        private static readonly Color priceMaxColor = Color.FromArgb(112, 48, 160);
        #endregion

        #region public
        /// <summary>
        /// When CorrectBySNIP fails, the settings color is used. Otherwise CorrectOtherBySNIP picks
        /// between onlyOneZoneColor and twoZoneColor.
        /// </summary>
        public Color GetColorByCorrect(MainResult result)
        {
            if (!result.Summary.CorrectBySNIP)
            {
                return NoShemaCorrectBySNiPColor;
            }
            return !result.Summary.CorrectOtherBySNIP ? onlyOneZoneColor : twoZoneColor;
        }

        public Color GetForeColorByCorrect(MainResult result, Color defaultColor)
        {
            return result.Summary.CorrectBySNIP ? defaultColor : NoCorrectBySNiPForeColor;
        }

        /// <summary>
        /// Same decision as the MainResult overload, but it reads the flags directly from the
        /// result and uses the fixed top colors instead of a settings color.
        /// </summary>
        public Color GetColorByCorrect(TopProfileResult result)
        {
            if (!result.CorrectBySNIP)
            {
                return noCorrectBySNiPTopColor;
            }
            return !result.CorrectOtherBySNIP ? onlyOneZoneTopColor : twoZoneTopColor;
        }

        /// <summary>
        /// Only max sets the middle stop: half of max by default, a quarter for Deflect and a third
        /// for Price. With Deflect, min 0 and max 8, the middle is 2, so values from 2 to 8 blend
        /// from deflectMidColor to deflectMaxColor.
        /// </summary>
        public Color GetColorByLoad(double value, double min, double max, LoadMode mode, bool checking)
        {
            switch (mode)
            {
                case LoadMode.Stress:
                    return GetColorByLoad(
                        value, min, max / 2, max,
                        stressMinColor, stressMidColor, stressMaxColor,
                        checking);
                case LoadMode.Deflect:
                    return GetColorByLoad(
                        value, min, max / 4, max,
                        deflectMinColor, deflectMidColor, deflectMaxColor,
                        checking);
                case LoadMode.HProfile:
                    return GetColorByLoad(
                        value, min, max / 2, max,
                        stressHMinColor, stressHMidColor, stressHMaxColor,
                        checking);
                case LoadMode.Bracket:
                    return GetColorByLoad(
                        value, min, max / 2, max,
                        bracketMinColor, bracketMidColor, bracketMaxColor,
                        checking);
                case LoadMode.Price:
                    return GetColorByLoad(
                        value, min, max / 3, max,
                        priceMinColor, priceMidColor, priceMaxColor,
                        checking);
                // min and max are ignored here, because the stops are fixed at 0.9, 1.0 and 1.25.
                // A value of 1.0 gets plain white and 1.25 gets full orange.
                case LoadMode.Intermedia:
                    return GetColorByLoad(
                        value, 0.9, 1.0, 1.25,
                        intermediaMinColor, intermediaMidColor, intermediaMaxColor,
                        checking);
                default:
                    return GetColorByLoad(
                        value, min, max / 2, max,
                        forceMinColor, forceMidColor, forceMaxColor,
                        checking);
            }
        }

        public void SetSelectionColor(DataGridViewRow row)
        {
            // Cells are handled one by one, so each gets a darker shade of its own back color.
            foreach (DataGridViewCell cell in row.Cells)
            {
                SetSelectionColor(cell);
            }
        }

        /// <summary>
        /// Subtracts 54, 36 and 8 from red, green and blue, stopping at zero, so white 255,255,255
        /// becomes 201,219,247. It reads the cell's own Style.BackColor, so it belongs after that
        /// color is set. An unset style color reads as 0,0,0 and gives black.
        /// </summary>
        public void SetSelectionColor(DataGridViewCell cell)
        {
            byte r =  (byte)Math.Max(cell.Style.BackColor.R - 54, 0);
            byte g = (byte)Math.Max(cell.Style.BackColor.G - 36, 0);
            byte b = (byte)Math.Max(cell.Style.BackColor.B - 8, 0);
            cell.Style.SelectionBackColor = Color.FromArgb(r, g, b);
        }
        #endregion

        #region private
        /// <summary>
        /// NaN values and an empty range give white before any arithmetic. Values above max get the
        /// overflow or max color, and values below min get the min color. Any other value blends
        /// linearly within its segment, and the casts to byte truncate. With Stress, min 0, max 100
        /// and value 25, mid is 50 and coeff is 0.5, so white blends to 255,127,127.
        /// </summary>
        private Color GetColorByLoad(double value, double min, double mid, double max,
            Color colorMin, Color colorMid, Color colorMax, bool checking)
        {
            if (double.IsNaN(value) || (min == max))
                return Color.White;
            if (value > max)
                return checking ? noCorrectBySNiPColor : colorMax;
            if (value < min)
                return colorMin;

            if (value < mid)
            {
                var coeff = (value - min) / (mid - min);
                var r = Math.Min(255, colorMin.R + (colorMid.R - colorMin.R) * coeff);
                var g = Math.Min(255, colorMin.G + (colorMid.G - colorMin.G) * coeff);
                var b = Math.Min(255, colorMin.B + (colorMid.B - colorMin.B) * coeff);
                return Color.FromArgb((byte)r, (byte)g, (byte)b);
            }

            // A value equal to mid lands here with coeff2 0 and gets exactly colorMid, and a value
            // equal to max gets colorMax.
            var coeff2 = (value - mid) / (max - mid);
            var r2 = Math.Min(colorMid.R + (colorMax.R - colorMid.R) * coeff2, 255);
            var g2 = Math.Min(colorMid.G + (colorMax.G - colorMid.G) * coeff2, 255);
            var b2 = Math.Min(colorMid.B + (colorMax.B - colorMid.B) * coeff2, 255);
            return Color.FromArgb((byte)r2, (byte)g2, (byte)b2);
        }
        #endregion
    } 
}
