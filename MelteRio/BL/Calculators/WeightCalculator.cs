/*
 * Turns facing and profile weights into distributed dead loads. For the main case it creates a new
 * LoadResult on the MainResult, then fills linear and area loads for each vertical profile and
 * each bracket from the facing weight, the profile weight and the responsibility value. For the
 * top profile it fills a design linear load and an unfactored one for deflection. The two methods
 * share no state, and each reads only the CommonData of its own argument.
 */
namespace MelteRio.BL.Calculators
{
    using Data;
    using System;

    [Calculator]
    sealed class WeightCalculator
    {
        public void Calculate(MainResult mainResult)
        {
            var cData = mainResult.CommonData;
            // The new LoadResult replaces any earlier one on mainResult, and FillFields in the
            // wind calculators reads mainResult.LoadResult, which is the object made here.
            var loadResult = mainResult.LoadResult = new LoadResult(mainResult.BeamDB, false, false, mainResult.CommonData);
            // Example: a facing Weight of 20 gives 20 × 9.81 / 1000 = 0.1962, rounded to 0.196.
            var weightOfOneSquareMeter =
    Math.Round((double)(cData.FacingDB.Weight) * 9.81 / 1000, 3);
            for (var i = 0; i < mainResult.VProfilesDB.Length; i++)
            {
                var profileDB = mainResult.VProfilesDB[i];
                // не суммируем вес профиля горизонтального если установлен вариант "несущ. Ригель" 
                var weightOfSubsystem = cData.SubSystemDB.HasHProfile == HProfilesMode.OnlyHProfiles1 ?
                     0 : Math.Round((double)(profileDB.Weight) * 9.81 / 1000, 3);

                // The area value below is this linear value divided by StepVProfile, apart from
                // rounding. Example with WeightCoef 1.1, StepVProfile 1.2, responsibility 1 and no
                // subsystem weight: 0.196 × 1.1 × 1.2 = 0.25872 becomes 0.259, and the area value
                // 0.2156 becomes 0.216.
                loadResult.WeightLinearForVProfiles[i] = Math.Round(weightOfOneSquareMeter * cData.FacingDB.WeightCoef *
                    cData.StepVProfile * cData.ResponsibilityData.Value + weightOfSubsystem * 1.05 * cData.ResponsibilityData.Value, 3);

                // A zero StepVProfile makes this area value infinite or NaN, because double
                // division does not throw.
                loadResult.WeightSquareForVProfiles[i] = Math.Round(weightOfOneSquareMeter *
                    cData.FacingDB.WeightCoef * cData.ResponsibilityData.Value +
                    ((weightOfSubsystem * 1.05 * cData.ResponsibilityData.Value) / cData.StepVProfile), 3);
            }
            for (var i = 0; i < mainResult.BracketCount; i++)
            {
                // Bracket i takes profile i + 1, so VProfilesDB needs at least BracketCount + 1
                // entries, or this index throws IndexOutOfRangeException.
                var profileDB = mainResult.VProfilesDB[i + 1];
                // не суммируем вес профиля горизонтального если установлен вариант "несущ. Ригель" 
                var weightOfSubsystem = cData.SubSystemDB.HasHProfile == HProfilesMode.OnlyHProfiles1 ?
                    0 : Math.Round((double)(profileDB.Weight) * 9.81 / 1000, 3);

                loadResult.WeightLinearForBrackets[i] = Math.Round(weightOfOneSquareMeter * cData.FacingDB.WeightCoef *
                    cData.StepVProfile * cData.ResponsibilityData.Value + weightOfSubsystem * 1.05 * cData.ResponsibilityData.Value, 3);

                loadResult.WeightSquareForBrackets[i] = Math.Round(weightOfOneSquareMeter *
                    cData.FacingDB.WeightCoef * cData.ResponsibilityData.Value +
                    ((weightOfSubsystem * 1.05 * cData.ResponsibilityData.Value) /
                        cData.StepVProfile), 3);
            }
        }
        public void Calculate(TopProfileResult result)
        {
            var cData = result.CommonData;
            var profile = result.ProfileDB;
            var weightOfOneSquareMeter =
                Math.Round((double)(cData.FacingDB.Weight) * 9.81 / 1000, 3);
            // Unlike the main case, the profile weight is counted whatever HasHProfile says.
            var weightOfSubsystem = Math.Round((double)(profile.Weight) * 9.81 / 1000, 3);
            result.WeightLinear =
           Math.Round((cData.IsTopWeight ? weightOfOneSquareMeter * cData.FacingDB.WeightCoef *
               cData.StepTopWeight * cData.ResponsibilityData.Value : 0) +
               weightOfSubsystem * 1.05 * cData.ResponsibilityData.Value, 3);
            // The deflection value leaves out WeightCoef, the 1.05 factor and the responsibility
            // value that WeightLinear applies.
            result.WeightLinearDeflect = Math.Round((cData.IsTopWeight
                ? weightOfOneSquareMeter * cData.StepTopWeight
                : 0) + weightOfSubsystem, 3);
        }
    }
}
