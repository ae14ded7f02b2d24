using MelteRio.Data;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Расчёт схемы по модели (модель даёт каталог; сам расчёт ведёт схема)
    /// </summary>
    public sealed partial class SchemaCalculator
    {
        public static void Recalculate(Model.Model model, Schema schema, int pos = -1, bool needFem = false)
        {
            new SchemaCalculator().Recalculate(schema, pos, needFem);
        }

        /// <summary>
        /// Расчёт схемы в заданной зоне ветра
        /// </summary>
        public static void Calculate(Model.Model model, Schema schema, WindZone windZone)
        {
            if (schema.CommonData.WindData != null) schema.CommonData.WindData.Zone = windZone;
            new SchemaCalculator().Calculate(schema);
        }

        /// <summary>
        /// Пересчёт после замены кронштейна на позиции
        /// </summary>
        public static void RecalculateBracket(Model.Model model, Schema schema, int pos)
        {
            new SchemaCalculator().Recalculate(schema, pos, false);
        }
    }
}
