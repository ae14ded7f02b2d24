using System;

namespace MelteRio.BL.Services
{
    /// <summary>
    /// Разбор строк, которые вводятся в окнах программы.
    /// </summary>
    public static class StatUsStringMethods
    {
        /// <summary>
        /// Пролёты горизонтального профиля из текста "n x L" (так они и показываются: "3 x 0.6"):
        /// part 0 — число пролётов n, part 1 — длина пролёта L. Знак "∞" вместо n — неразрезной
        /// профиль, более 5 пролётов: он читается как 6. Разделитель — латинская или русская "x" или "×".
        /// Текст другого вида даёт FormatException с сообщением для пользователя.
        /// </summary>
        public static double GetHpSpans(string text, int part)
        {
            var parts = (text ?? "").Split('x', 'X', 'х', 'Х', '×');
            if (parts.Length != 2 || part < 0 || part > 1)
                throw new FormatException("Введите число пролётов и длину пролёта в виде \"n x L\", например \"3 x 0.6\"");

            var value = parts[part].Trim();
            if (part == 0 && value == "∞") return 6;
            return StringMethods.ToDouble(value);
        }
    }
}
