/*
 * Exposes RivetLimitDB under FClass metadata and adds no members, so its columns are the inherited
 * ones.
 */
using MelteRio.Data.Attributes;
using Common.Data.Input;
using System;

namespace MelteRio.Data.Export
{
    [Serializable]
    [FClass("Допустимые вырывы заклёпок", "Данные о допустимых значениях вырывающего усилия, полученные по испытаниям")]
    public class RivetLimitExcel : RivetLimitDB
    {

    }
    
}
