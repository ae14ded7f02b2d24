namespace MelteRio.Data {
    /// <summary>
    /// Режим расчёта ветра
    /// </summary>
    public enum WindMode {
        /// <summary>
        /// По СНиПу
        /// </summary>
        BySNIP = 0x00,

        /// <summary>
        /// По введённому пользователем прогибу для расчёта весовой и ветровой для разной прочности
        /// </summary>
        ByUserWindCalc = 0x01,

        /// <summary>
        /// По введённому пользователем прогибу для расчёта деформативности
        /// </summary>
        ByUserWindDeflect = 0x02,

        /// <summary>
        /// Values are out of order, with Off = 4 and ByUserWindCalcAndDeflect = 5; they are stored
        /// numbers, so do not renumber them.
        /// </summary>
        ByUserCoefAero = 0x03,

        /// <summary>
        /// По введённому пользователем прогибу для расчёта деформативности и для расчёта весовой и ветровой для разной прочности
        /// </summary>
        ByUserWindCalcAndDeflect = 0x05,

        /// <summary>
        /// Выключен
        /// </summary>
        Off = 0x04,
    }
}
