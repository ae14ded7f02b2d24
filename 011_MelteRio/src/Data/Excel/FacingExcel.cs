using System;

namespace MelteRio.Data.Excel
{
    /// <summary> Слой облицовочного материала </summary>
    [ExcelClass("Облицовки", "Данные об облицовке помогают автоматизировать ввод веса и названия облицовки")]
    [Serializable]
    public class FacingExcel : FacingDB
    {
    }
}
