namespace MelteRio.Data
{
    /// <summary>
    /// Тут описаны константы
    /// </summary>
    public class CONSTS
    {
        /// <summary>
        /// русская локаль
        /// </summary>
        public const string CULTURE = "ru-RU";
    }
}
