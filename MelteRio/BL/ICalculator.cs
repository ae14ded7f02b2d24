namespace MelteRio.BL
{
    public interface ICalculator
    {
        /// <summary>
        /// Расчёт веса всего кронштейна с одной или двумя консолями.
        /// </summary>
        /// <param name="s0">
        /// Шаг кронштейна.
        /// </param>
        /// <param name="s1">
        /// Шаг вертикального профиля.
        /// </param>
        /// <param name="lb">
        /// Длина кронштейна.
        /// </param>
        double CalculateAllWeight(double s0, double s1, double lb);

        /// <summary>
        /// Расчёт веса всего кронштейна без консоли,
        /// первый кронштейн в линии панелей.
        /// </summary>
        /// <param name="s0">
        /// Шаг кронштейна.
        /// </param>
        /// <param name="s1">
        /// Шаг вертикального профиля.
        /// </param>
        /// <param name="lb">
        /// Длина кронштейна.
        /// </param>
        double CalculateAllWeightNoConsoleFirstBracket(double s0, double s1, double lb);

        /// <summary>
        /// Расчёт веса всего кронштейна без консоли,
        /// Нет первого кронштейна в линии панелей.
        /// </summary>
        /// <param name="s0">
        /// Шаг кронштейна.
        /// </param>
        /// <param name="s1">
        /// Шаг вертикального профиля.
        /// </param>
        /// <param name="lb">
        /// Длина кронштейна.
        /// </param>
        double CalculateAllWeightNoConsoleOneBracket(double s0, double s1, double lb);

        /// <summary>
        /// Weight of a single bracket, taking the same steps and length as the whole-bracket
        /// methods.
        /// </summary>
        double CalculateOneWeight(double s0, double s1, double lb);
        /// <summary>
        /// Presumably loads catalogue data that the other methods depend on.
        /// </summary>
        void Load();
    }
}
