/*
 * Font settings stored as a size, an ARGB colour integer and bold and underline flags. They
 * convert to a GDI+ font in the fixed ISOCPEUR face or are applied to a Word interop font, and
 * equality and hashing cover the same four values.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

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
            var fs = FontStyle.Regular;

            if (Bold)
                fs |= FontStyle.Bold;

            if (Underline)
                fs |= FontStyle.Underline;

            return new System.Drawing.Font("ISOCPEUR", Size, fs);
        }

        public WdColor WdColor()
        {
            // Packs the colour as R + 256·G + 65536·B and drops alpha, so pure red gives 255 and
            // pure blue gives 16711680.
            var c = System.Drawing.Color.FromArgb(Color);
            return (WdColor)(c.R + 256 * c.G + 256 * 256 * c.B);
        }

        public int WdBold()
        {
            if (!Bold)
                return 0;
            return 1;
        }

        public WdUnderline WdUnderline()
        {
            if (!Underline)
                return Word.WdUnderline.wdUnderlineNone;
            return Word.WdUnderline.wdUnderlineSingle;
        }

        public void SetStyle(Word.Font font)
        {
            font.Size = Size;
            font.Color = WdColor();
            // Bold and Underline are written as 0 or 1, matching WdBold and the none and single
            // values of WdUnderline.
            font.Bold = Bold ? 1 : 0;
            font.Underline = (WdUnderline)(Underline ? 1 : 0);
        }

        #region IClonable

        /// <summary>
        /// Every field is a value type, so the memberwise copy is fully independent.
        /// </summary>
        public object Clone() => MemberwiseClone();
        #endregion

        #region IEquatable

        public bool Equals(SettingsFont other)
        {
            if (other is null) return false;
            return Size == other.Size && Color == other.Color && Bold == other.Bold && Underline == other.Underline;
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((SettingsFont)obj);
        }

        /// <summary>
        /// Null-safe: two nulls are equal, and a null left side never calls Equals.
        /// </summary>
        public static bool operator ==(SettingsFont a, SettingsFont b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(SettingsFont a, SettingsFont b) => !(a == b);

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap. Mutating a font stored in a hash set
            // changes its hash.
            unchecked
            {
                var hashCode = 1446366777;
                hashCode = hashCode * -1521134295 + Size.GetHashCode();
                hashCode = hashCode * -1521134295 + Color.GetHashCode();
                hashCode = hashCode * -1521134295 + Bold.GetHashCode();
                hashCode = hashCode * -1521134295 + Underline.GetHashCode();
                return hashCode;
            }
        }

        #endregion
    }
}
