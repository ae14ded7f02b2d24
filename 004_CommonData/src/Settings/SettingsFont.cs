/*
 * Font settings (size, ARGB color, bold, underline) that turn into a System.Drawing font or are
 * applied to a Word interop font. Instances compare by value over all four properties. Clone
 * copies all four properties, since each is a value type.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Drawing;

namespace Common.Data.Settings
{
    public sealed class SettingsFont : ICloneable, IEquatable<SettingsFont>
    {

        public int Size { get; set; }

        public int Color { get; set; }

        public bool Bold { get; set; }

        public bool Underline { get; set; }

        public System.Drawing.Font ToFont()
        {
            var fontStyle = FontStyle.Regular;
            if (Bold)
                fontStyle |= FontStyle.Bold;

            if (Underline)
                fontStyle |= FontStyle.Underline;

            // The family name is fixed; only size and style come from the settings.
            return new System.Drawing.Font("ISOCPEUR", Size, fontStyle);
        }

        public WdColor WdColor()
        {
            // Reorders the channels so red is the low byte, then green, then blue, dropping alpha:
            // ARGB (255,0,0) gives 255, pure blue gives 16711680.
            var color = System.Drawing.Color.FromArgb(Color);
            return (WdColor)(color.R + 256 * color.G + 256 * 256 * color.B);
        }

        public int WdBold() =>
            Bold ? 1 : 0;

        public WdUnderline WdUnderline() =>
            (WdUnderline)(Underline ? 1 : 0);

        public void SetStyle(Microsoft.Office.Interop.Word.Font font)
        {
            font.Size = Size;
            font.Color = WdColor();
            // Written as the int 1 or 0, the same values WdBold returns.
            font.Bold = Bold ? (int)1 : (int)0;
            font.Underline = WdUnderline();
        }

        public object Clone() => MemberwiseClone();

        public bool Equals(SettingsFont other) => !(other is null) && Size == other.Size && Color == other.Color && Bold == other.Bold && Underline == other.Underline;

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((SettingsFont)obj);
        }

        /// <summary>
        /// Two nulls are equal; a null and a non-null are not.
        /// </summary>
        public static bool operator ==(SettingsFont a, SettingsFont b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(SettingsFont a, SettingsFont b) => !(a == b);

        public override int GetHashCode()
        {
            int hashCode = 1446366777;
            hashCode = hashCode * -1521134295 + Size.GetHashCode();
            hashCode = hashCode * -1521134295 + Color.GetHashCode();
            hashCode = hashCode * -1521134295 + Bold.GetHashCode();
            hashCode = hashCode * -1521134295 + Underline.GetHashCode();
            return hashCode;
        }
    }
}
