using Common.Data.Input;
using System;

namespace MelteRio.Data.Excel
{
    /// <summary> Анкер </summary>
    [ExcelClass("Анкеры", "Список анкеров, применяемых в расчёте")]
    [Serializable]
    public class AnkerExcel : Anker { }
}
