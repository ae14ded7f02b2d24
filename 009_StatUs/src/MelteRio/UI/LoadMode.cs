namespace MelteRio.UI
{
    /// <summary>
    /// Тип загружаемых папок (параметр в конфиге)
    /// </summary>
    public enum LoadMode
    {
        /// <summary>
        /// Values are read from the config, so renaming a member changes what config text maps to.
        /// </summary>
        Stress,

        Deflect,

        Force,

        HProfile,

        Bracket,

        Price,

        Intermedia
    }
}
