/*
 * Base for converters whose lookups take no systemId, so they search whole tables. By default
 * ToExcel and FromExcel return the value unchanged.
 */
namespace MelteRio.Data.Export.Converters
{
    public abstract class NoOffsetExcelConverter : ExcelConverter
    {
        public new abstract string[] GetValidationList(Files.DBStorage data);

        public virtual object ToExcel(Files.DBStorage data, object value)
        {
            return value;
        }
        public virtual object FromExcel(Files.DBStorage data, object value)
        {
            return value;
        }
    }
}
