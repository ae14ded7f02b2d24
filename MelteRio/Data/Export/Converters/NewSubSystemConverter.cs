namespace MelteRio.Data.Export.Converters
{
    /// <summary>
    /// Значения свойства "Подсистема" расположены в колонке C
    /// </summary>
    public class NewSubSystemConverter : SubSystemConverter
    {
        /// <summary>
        /// Same behaviour as the base class, only the system column letter differs.
        /// </summary>
        public override string SystemExcelColumn { get { return "C"; } }
    }
}
