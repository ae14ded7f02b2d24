using System;

namespace MelteRio
{
    /// <summary>
    /// Запись целого числа в системе счисления с основанием 2..62 (цифры, затем латинские буквы)
    /// </summary>
    public static class To
    {
        private const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// Число из записи text по основанию radix (до 36 - без учёта регистра букв)
        /// </summary>
        public static int ToI(string text, int radix)
        {
            int value = 0;
            foreach (char c in text.Trim())
            {
                int digit = Digits.IndexOf(radix <= 36 ? char.ToUpperInvariant(c) : c);
                if (digit < 0 || digit >= radix) throw new FormatException($"'{c}' не цифра по основанию {radix}");
                value = checked(value * radix + digit);
            }

            return value;
        }

        /// <summary>
        /// Запись числа по основанию radix; isUpper - буквы в верхнем регистре (для оснований до 36)
        /// </summary>
        public static string ToS(int value, int radix, bool isUpper)
        {
            if (value == 0) return "0";

            string sign = value < 0 ? "-" : "";
            long rest = Math.Abs((long)value);
            string text = "";
            while (rest > 0)
            {
                text = Digits[(int)(rest % radix)] + text;
                rest /= radix;
            }

            if (radix <= 36 && !isUpper) text = text.ToLowerInvariant();
            return sign + text;
        }
    }
}
