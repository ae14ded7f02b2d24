using MelteRio.Data;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Проверка одной позиции кронштейна схемы: напряжение в консоли не больше R и вырывающее
    /// усилие анкера не больше допустимого
    /// </summary>
    [Calculator]
    public sealed class SummaryPosCalculator
    {
        public bool IsCorrect(Schema schema, int pos)
        {
            if (schema.Results == null || schema.Results.Length == 0) return false;

            var brDB = schema.BracketsDB[pos];
            var anker = schema.Ankers[pos];
            foreach (var results in schema.Results)
            {
                var brRes = results.BracketResults[pos];
                if (SchemaCalculator.BracketPercent(brDB, brRes) > 100) return false;
                if (anker != null && anker.ForceMax > 0 && brRes.AnkerForceY > anker.ForceMax) return false;
            }

            return true;
        }
    }
}
