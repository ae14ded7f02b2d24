/*
 * Exposes SystemDB unchanged as the row type of the "Системы" sheet.
 */
namespace MelteRio.Data.Excel
{
    [System.Serializable]
    [ExcelClass("Системы", "Общие данные о системе")]
    public class SystemExcel : Data.SystemDB 
    {
        public SystemExcel()
        { }
    }
}
