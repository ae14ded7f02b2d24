using System;

namespace MelteRio.Data.Excel
{
    /// <summary> Ограничения по вырыванию заклёпок </summary>
    [ExcelClass("Допустимые вырывы заклёпок", "Данные о допустимых значениях вырывающего усилия, полученные по испытаниям")]
    [Serializable]
    public class RivetLimitExcel : RivetLimitDB
    {
    }
}
