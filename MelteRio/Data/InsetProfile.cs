namespace MelteRio.Data
{
    /// <summary>
    /// Perpendiculare de cap
    /// </summary>
    public enum InsetProfile : int
    {
        /// <summary>
        /// Perpendicular absent
        /// </summary>
        NoInset = 0,

        /// <summary>
        /// Perpendicular pana la 10 cm
        /// </summary>
        LessOrEquals10 = 1,

        /// <summary>
        /// Perpendicular peste 10 cm
        /// </summary>
        More10 = 2,
        /// <summary>
        /// Any matches every inset category; its value 3 sits after the three concrete cases, so
        /// new cases would renumber it.
        /// </summary>
        Any = 3
    }
}
