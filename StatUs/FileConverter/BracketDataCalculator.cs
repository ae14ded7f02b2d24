using MelteRio.Data;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Данные кронштейна схемы (<see cref="BracketData"/>) на позиции pos: плечи и расстояния
    /// кронштейна, допустимые прогибы, расстояния до облицовки. Файлы старых версий их не хранят
    /// </summary>
    public class BracketDataCalculator
    {
        private readonly Schema schema;
        private readonly int pos;

        /// <param name="model">Модель открываемого файла (данные кронштейна берутся из самой схемы)</param>
        public BracketDataCalculator(Model.Model model, Schema schema, int pos)
        {
            this.schema = schema;
            this.pos = pos;
        }

        private BracketData Data => schema.BracketsDatas[pos];

        /// <summary>
        /// Все данные кронштейна: плечи и расстояния из расчётных значений кронштейна, шайба,
        /// заклёпка каркаса, прогибы и расстояния до облицовки
        /// </summary>
        public void Calculate()
        {
            var bracket = schema.BracketsDB[pos];
            var data = Data;
            // плечо, которое берёт расчёт схемы (SchemaCalculator): расчётное, иначе первое плечо кронштейна
            data.ArmWeightAnker = bracket.ArmWeightAnker_Calc > 0 ? bracket.ArmWeightAnker_Calc : bracket.ArmWeightAnker1;
            data.ArmWindAnker = bracket.ArmWindAnker_Calc;
            data.ArmWind = bracket.ArmWind_Calc;
            data.ArmWind_Z = bracket.ArmWind_Z;
            data.DistWindToShelf = bracket.DistWindToShelf_Calc;
            data.DistWindToHatAnker = bracket.DistWindToHatAnker_Calc;
            data.DistWindToWasher = bracket.DistWindToWasher_Calc;
            data.W_HeelWithWasher = bracket.W_HeelWithWasher;
            data.DistHatAnkerToHatAnker = bracket.DistHatAnkerToHatAnker_Calc;
            data.DistWasherToWasher = bracket.DistWasherToWasher_Calc;
            data.MxMax = bracket.MxMax;
            data.NyMax = bracket.NyMax;
            data.NyConsoleMax = bracket.NyConsoleMax;
            data.WasherDB = schema.WasherDB;
            data.RivetDB = schema.RivetFrame;
            CalculateDeflects();
            CalculateLevers();
        }

        /// <summary>
        /// Допустимые прогибы кронштейна и удлинителя: допустимый прогиб консоли схемы (Schema.AllowDeflectBracket)
        /// </summary>
        public void CalculateDeflects()
        {
            var data = Data;
            var extender = schema.ExtendersDB?.ElementAtOrDefault(pos);
            data.ExtenderCount = extender == null ? 0 : 1;
            data.AllowDeflectBracket = schema.AllowDeflectBracket;
            data.AllowDeflectExtender = extender == null ? 0 : schema.AllowDeflectBracket;
        }

        /// <summary>
        /// Расстояния от кронштейна и удлинителя до облицовки из данных вылета схемы
        /// </summary>
        public void CalculateLevers()
        {
            var leverData = schema.CommonData.LeverData;
            if (leverData == null) return;
            Data.DistBracket11ToFacing = leverData.DistBracket11ToFacing;
            Data.DistExtender11ToFacing = leverData.DistExtender11ToFacing;
        }
    }
}
