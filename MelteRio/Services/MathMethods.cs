using System;

namespace MelteRio.Services
{
    /// <summary>
    /// Сравнение и округление чисел расчётов и проверок. Методы вызываются и через имя класса,
    /// и по простому имени после using static (так их вызывают окна), поэтому они не методы
    /// расширения; те же действия в виде методов расширения (x.Is(y), x.Round(2)) — в MathExtensions.
    /// </summary>
    public static class MathMethods
    {
        /// <summary>
        /// Допуск сравнения: значения, различающиеся меньше чем на него, равны.
        /// Величины программы (метры, миллиметры, коэффициенты, цены) вводятся не точнее 1e-4,
        /// а погрешность перевода decimal↔double и арифметики много меньше 1e-6.
        /// </summary>
        private const double Eps = 1e-6;

        /// <summary>
        /// Равны ли числа с допуском Eps
        /// </summary>
        public static bool Is(double a, double b) => Math.Abs(a - b) < Eps;

        /// <summary>
        /// Различаются ли числа больше чем на допуск Eps
        /// </summary>
        public static bool No(double a, double b) => !Is(a, b);

        /// <summary>
        /// Отлично ли число от нуля больше чем на допуск Eps
        /// </summary>
        public static bool No(double a) => No(a, 0);

        /// <summary>
        /// Округление до digits знаков после запятой; половина округляется от нуля: 2.5 → 3, -2.5 → -3
        /// </summary>
        public static double Round(double value, int digits = 0) => Math.Round(value, digits, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Модуль числа
        /// </summary>
        public static double Abs(double value) => Math.Abs(value);

        /// <summary>
        /// Перевод из мм² в см²
        /// </summary>
        public static double Mm2ToCm2(double value) => value / 1e2;

        /// <summary>
        /// Перевод из мм³ в см³
        /// </summary>
        public static double Mm3ToCm3(double value) => value / 1e3;

        /// <summary>
        /// Перевод из мм⁴ в см⁴
        /// </summary>
        public static double Mm4ToCm4(double value) => value / 1e4;
    }

    /// <summary>
    /// MathMethods в виде методов расширения: a.Is(b), a.No(b), x.Round(2), x.Abs(), x.Mm4ToCm4().
    /// </summary>
    public static class MathExtensions
    {
        public static bool Is(this double a, double b) => MathMethods.Is(a, b);

        public static bool No(this double a, double b) => MathMethods.No(a, b);

        public static double Round(this double value, int digits = 0) => MathMethods.Round(value, digits);

        public static double Abs(this double value) => MathMethods.Abs(value);

        public static float Abs(this float value) => Math.Abs(value);

        public static double Mm2ToCm2(this double value) => MathMethods.Mm2ToCm2(value);

        public static double Mm3ToCm3(this double value) => MathMethods.Mm3ToCm3(value);

        public static double Mm4ToCm4(this double value) => MathMethods.Mm4ToCm4(value);
    }
}
