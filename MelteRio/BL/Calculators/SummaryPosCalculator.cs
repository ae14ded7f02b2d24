using System;
using MelteRio.Data;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Проверка одной позиции кронштейна схемы во всех её случаях: напряжения в консолях и в пятке не больше
    /// расчётных сопротивлений и вырывающее усилие анкера не больше допустимого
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
                if (brDB.R > 0 && Math.Max(brRes.StressConsole1Max, brRes.StressConsole2Max) > brDB.R) return false;
                if (brDB.R_heel > 0 && brRes.StressHeelMax > brDB.R_heel) return false;
                if (anker != null && anker.ForceMax > 0 && brRes.AnkerForceYMax > anker.ForceMax) return false;
            }

            return true;
        }
    }
}
