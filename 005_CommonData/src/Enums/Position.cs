namespace Common.Data.Enums
{
    /// <summary>
    /// Главенствующий/главенствуемый
    /// </summary>
    public enum Position
    {
        /// <summary>
        /// Matches either position; it is not a position of its own.
        /// </summary>
        All = 0,

        /// <summary>
        /// Главенствующий
        /// </summary>
        Main = 1,

        /// <summary>
        /// Главенствуемый
        /// </summary>
        Second = 2,
    }
}
