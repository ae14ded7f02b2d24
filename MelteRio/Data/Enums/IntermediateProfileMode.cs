namespace MelteRio.Data.Enums {
    /// <summary>
    /// Тип расчёта
    /// </summary>
    public enum IntermediateProfileMode {
        /// <summary>
        /// None is 0.
        /// </summary>
        None, ForAllProfile, ForeachProfileIndividual,
    }
}
