/*
 * Describes a report font by size, ARGB colour, bold and underline, and turns it into either a
 * System.Drawing.Font or the values that Word interop expects. Equality and hashing use exactly
 * these four fields, so two instances with equal values compare equal and hash alike.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Drawing;

namespace MelteRio.Settings
{
    [Serializable]
    public sealed class SettingsFont : ICloneable, IEquatable<SettingsFont>
    {
        public int Size { get; set; }
        public int Color { get; set; }
        public bool Bold { get; set; }
        public bool Underline { get; set; }

        /// <summary>
        /// The family comes from the report settings, so this description takes whatever family
        /// those settings name; Size is used as the em size in points.
        /// </summary>
        public System.Drawing.Font ToFont(SettingsReportData settings)
        {
            var style = FontStyle.Regular;
            if (Bold)
                style |= FontStyle.Bold;
            if (Underline)
                style |= FontStyle.Underline;
            var family = settings.FontFamily;
            return new System.Drawing.Font(family, Size, style);
        }

        public WdColor WdColor()
        {
            var wdColor = System.Drawing.Color.FromArgb(Color);
            // Word stores a colour as red plus green shifted 8 bits plus blue shifted 16, and
            // alpha is dropped: (255,0,0) gives 255 and (0,0,255) gives 16711680.
            return (WdColor)(wdColor.R + 256 * wdColor.G + 65536 * wdColor.B);
        }

        public int WdBold() => Bold ? 1 : 0;

        public WdUnderline WdUnderline() => (WdUnderline)(Underline ? 1 : 0);

        public void SetStyle(Microsoft.Office.Interop.Word.Font font)
        {
            font.Size = Size;
            font.Color = WdColor();
            font.Bold = Bold ? 1 : 0;
            font.Underline = (WdUnderline)(Underline ? 1 : 0);
        }

        public object Clone()
        {
            // All four members are value types, so the shallow copy shares nothing with the
            // original.
            return this.MemberwiseClone();
        }

        public bool Equals(SettingsFont other)
            => other is object &&
               Size == other.Size &&
               Color == other.Color &&
               Bold == other.Bold &&
               Underline == other.Underline;

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((SettingsFont)obj);
        }

        public static bool operator ==(SettingsFont a, SettingsFont b)
            => a is null ? b is null : a.Equals(b);
        public static bool operator !=(SettingsFont a, SettingsFont b)
            => !(a == b);

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiply-and-add wrap on overflow instead of throwing.
                var hashCode = 1446366777;
                hashCode = hashCode * -1521134295 + Size.GetHashCode();
                hashCode = hashCode * -1521134295 + Color.GetHashCode();
                hashCode = hashCode * -1521134295 + Bold.GetHashCode();
                hashCode = hashCode * -1521134295 + Underline.GetHashCode();
                return hashCode;
            }
        }
    }
}
