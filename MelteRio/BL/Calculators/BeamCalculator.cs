using MelteRio.Data;
using MelteRio.Settings;
using System;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Shares beam load out to the brackets and profiles and sets allowed deflections per span. Its
    /// state is held in fields for one call.
    /// </summary>
    [Calculator]
    public sealed class BeamCalculator
    {
        // Поля

        CommonData cData;
        BeamDB      beamDB;
        BeamResult  beamResult;

        bool areAllWeightBrackets;
        int bracketCount;
        int spanCountFull;

        // Открытые методы

        public BeamResult Calculate(BeamDB beamDB, CommonData cData)
        {
            // A new result is made here; the weight brackets and horizontal profiles are set only
            // on first calculation, not on recalculation.
            FillFields(beamDB, cData, null);
            SetWeightBrackets();
            SetHProfiles();
            CalculateOrRecalculate();
            return beamResult;
        }

        /// <summary>
        /// Reuses the stored result, so the bracket and profile flags set by Calculate stay as they
        /// were.
        /// </summary>
        public void Recalculate(MainResult mainResult)
        {
            FillFields(mainResult.BeamDB, mainResult.CommonData, mainResult.BeamResult);
            CalculateOrRecalculate();
        }

        public void Recalculate(Schema schema)
        {
            FillFields(schema.BeamDB, schema.CommonData, schema.BeamResult);
            CalculateOrRecalculate();
        }

        // Заполнение полей

        void FillFields(BeamDB beamDB, CommonData cData, BeamResult beamResult)
        {
            this.beamDB = beamDB;
            this.cData = cData;
            bracketCount = beamDB.BracketCount;
            spanCountFull = beamDB.Spans.Length;
            this.beamResult = beamResult ?? new BeamResult(beamDB);
            areAllWeightBrackets = cData.SubSystemDB.AreAllWeightBrackets;
        }

        // Расчет или пересчет

        void CalculateOrRecalculate()
        {
            // Four ways of sharing the load, chosen by whether every bracket carries weight and
            // whether the beam starts with a console.
            if (areAllWeightBrackets && !beamDB.IsConsole(0))
            {
                CalculateLenghtsWeightToProfileAllWeightNoConsole();
                CalculateLenghtsWeightToBracketAllWeightNoConsole();
            }
            else if (areAllWeightBrackets)
            {
                CalculateLenghtsWeightToProfileAllWeight();
                CalculateLenghtsWeightToBracketAllWeight();
            }
            else if (!beamDB.IsConsole(0))
            {
                CalculateLenghtsWeightToProfileOneWeightNoConsole();
                CalculateLenghtsWeightToBracketOneWeight();
            }
            else
            {
                CalculateLenghtsWeightToProfileOneWeight();
                CalculateLenghtsWeightToBracketOneWeight();
            }

            // Runs after the load sharing, in every branch.
            CalculateAllowDeflect();
        }

        // Установка весовых кронштейнов

        void SetWeightBrackets()
        {
            for (int i = 0; i < bracketCount; i++)
            {
                // Brackets at the beginning carry weight, except the last bracket when there are
                // insets; it falls to the subsystem-wide rule.
                if (beamDB.PosBracket(i) == 0)
                {
                    if (!(beamDB.InsetCount > 0 && i == bracketCount - 1))
                    {
                        beamResult.IsWeightBrackets[i] = true;
                        continue;
                    }
                }

                beamResult.IsWeightBrackets[i] = areAllWeightBrackets;
            }
        }

        // Установка горизонтальных профилей

        void SetHProfiles()
        {
            for (int i = 0; i < bracketCount; i++)
            {
                if (beamDB.PosBracket(i) == 0)
                {
                    beamResult.IsHProfile[i] = cData.IsHProfile1;
                    beamResult.LengthsHProfile[i] = cData.StepHBrackets1;
                }
                else
                {
                    beamResult.IsHProfile[i] = cData.IsHProfile2;
                    // With identical brackets the second group takes the first group's step.
                    beamResult.LengthsHProfile[i] = cData.IsSameBrackets ? cData.StepHBrackets1 : cData.StepHBrackets2;
                }
            }
        }

        // Рассчет длин вылетов к профилю для односторонних кронштейнов и для всех кронштейнов или для двухсторонних с вылетом

        void CalculateLenghtsWeightToProfileAllWeight()
        {
            double[] lenghtsWeightToProfile = beamResult.LengthsWeightToProfile;

            // End spans (consoles) go whole to their profile; inner spans are split in half
            // between neighbours.
            lenghtsWeightToProfile[0] = beamDB.Spans[0];
            lenghtsWeightToProfile[spanCountFull - 1] = beamDB.Spans[spanCountFull - 1];

            for (int i = 1; i < spanCountFull - 1; i++)
                lenghtsWeightToProfile[i] = Math.Round(beamDB.Spans[i] / 2, 3);
        }

        // Рассчет длин вылетов для односторонних кронштейнов и для всех кронштейнов или для двухсторонних с вылетом

        void CalculateLenghtsWeightToBracketAllWeight()
        {
            double[] lenghtsWeightToBracket = beamResult.LengthsWeightToBracket;

            // With equal weight sharing each bracket takes beam length over bracket count.
            // Example: 6 m over 4 brackets gives 1.5.
            if (cData.IsEqualWeight)
            {
                for (int i = 0; i < bracketCount; i++)
                    lenghtsWeightToBracket[i] = Math.Round(beamDB.LenghtBeam / bracketCount, 3);

                return;
            }

            // A single bracket carries the whole beam.
            if (bracketCount == 1)
            {
                lenghtsWeightToBracket[0] = beamDB.LenghtBeam;
                return;
            }

            // An end bracket takes its console plus half the next span. Example: console 0.3, span
            // 1.2 gives 0.9.
            lenghtsWeightToBracket[0] = Math.Round(beamDB.Spans[0] + beamDB.Spans[1] / 2, 3);
            lenghtsWeightToBracket[bracketCount - 1] = Math.Round(beamDB.Spans[spanCountFull - 2] / 2 + beamDB.Spans[spanCountFull - 1], 3);

            for (int i = 1; i < bracketCount - 1; i++)
                lenghtsWeightToBracket[i] = Math.Round((beamDB.Spans[i] + beamDB.Spans[i + 1]) / 2, 3);
        }

        // Рассчет длин вылетов к профилю для односторонних кронштейнов и для всех кронштейнов или для двухсторонних с вылетом

        void CalculateLenghtsWeightToProfileAllWeightNoConsole()
        {
            double[] lenghtsWeightToProfile = beamResult.LengthsWeightToProfile;

            lenghtsWeightToProfile[spanCountFull - 2] = beamDB.Spans[spanCountFull - 2];

            for (int i = 1; i < spanCountFull - 2; i++)
                lenghtsWeightToProfile[i] = Math.Round(beamDB.Spans[i] / 2, 3);
        }

        // Рассчет длин вылетов для односторонних кронштейнов и для всех кронштейнов или для двухсторонних с вылетом

        void CalculateLenghtsWeightToBracketAllWeightNoConsole()
        {
            double[] lenghtsWeightToBracket = beamResult.LengthsWeightToBracket;

            // A single bracket carries the whole beam.
            if (bracketCount == 1)
            {
                lenghtsWeightToBracket[0] = beamDB.LenghtBeam;
                return;
            }

            if (cData.IsEqualWeight)
            {
                // With insets the length covers all of them; a count of zero is treated as one.
                double lenghtBeam = beamDB.LenghtBeam * Math.Max(beamDB.InsetCount, 1);

                for (int i = 0; i < bracketCount; i++)
                    lenghtsWeightToBracket[i] = Math.Round(lenghtBeam / bracketCount, 3);

                return;
            }

            lenghtsWeightToBracket[0] = Math.Round(beamDB.Spans[1] / 2, 3);
            lenghtsWeightToBracket[bracketCount - 1] = Math.Round(beamDB.Spans[bracketCount - 1] / 2 + beamDB.Spans[bracketCount], 3);

            for (int i = 1; i < bracketCount - 1; i++)
                lenghtsWeightToBracket[i] = Math.Round((beamDB.Spans[i] + beamDB.Spans[i + 1]) / 2, 3);
        }

        // Рассчет длин вылетов к профилю для односторонних кронштейнов и для всех кронштейнов или для двухсторонних с вылетом

        void CalculateLenghtsWeightToProfileOneWeightNoConsole()
        {
            double[] lenghtsWeightToProfile = beamResult.LengthsWeightToProfile;

            double lenghtToProfile = 0;
            // Adds spans from the start until a weight bracket is met; each profile gets the
            // length collected so far.
            for (int i = 1; i < spanCountFull - 2; i++)
            {
                /// Досрочный выход из цикла (если начиная с этого пролета есть весовой
                /// кронштейн, то рассчет прекращается)
                if (beamResult.IsWeightBrackets[i - 1])
                    break;

                lenghtToProfile = Math.Round(lenghtToProfile + beamDB.Spans[i], 3);
                lenghtsWeightToProfile[i] = lenghtToProfile;
            }

            // The backward pass overwrites values from the forward pass until it reaches a weight
            // bracket.
            lenghtToProfile = beamDB.Spans[spanCountFull - 2];
            for (int i = spanCountFull - 2; i > 0; i--)
            {
                /// Досрочный выход из цикла (если начиная с этого пролета есть весовой
                /// кронштейн, то рассчет прекращается)
                lenghtsWeightToProfile[i] = lenghtToProfile;

                if (beamResult.IsWeightBrackets[i - 1])
                    break;

                lenghtToProfile = Math.Round(lenghtToProfile + beamDB.Spans[i - 1], 3);
            }
        }

        // Рассчет длин вылетов для односторонних кронштейнов и для всех кронштейнов или для двухсторонних с вылетом

        void CalculateLenghtsWeightToBracketOneWeight()
        {
            for (int j = 0; j < bracketCount; j++)
            {
                // Only weight brackets carry load, each taking the full beam length; others take
                // none.
                if (beamResult.IsWeightBrackets[j])
                    beamResult.LengthsWeightToBracket[j] = beamDB.LenghtBeam;
                else
                    beamResult.LengthsWeightToBracket[j] = 0;
            }
        }

        // Рассчет длин вылетов к профилю для односторонних кронштейнов и для всех кронштейнов или для двухсторонних с вылетом

        void CalculateLenghtsWeightToProfileOneWeight()
        {
            double[] lenghtsWeightToProfile = beamResult.LengthsWeightToProfile;

            lenghtsWeightToProfile[0] = beamDB.Spans[0];

            double lenghtToProfile = beamDB.Spans[0];

            for (int i = 1; i < spanCountFull - 1; i++)
            {
                /// Досрочный выход из цикла (если начиная с этого пролета есть весовой
                /// кронштейн, то рассчет прекращается)
                if (beamResult.IsWeightBrackets[i - 1])
                    break;

                lenghtToProfile = Math.Round(lenghtToProfile + beamDB.Spans[i], 3);
                lenghtsWeightToProfile[i] = lenghtToProfile;
            }

            lenghtToProfile = beamDB.Spans[spanCountFull - 1];
            for (int i = spanCountFull - 1; i > 0; i--)
            {
                /// Досрочный выход из цикла (если начиная с этого пролета есть весовой
                /// кронштейн, то рассчет прекращается)
                lenghtsWeightToProfile[i] = lenghtToProfile;

                if (beamResult.IsWeightBrackets[i - 1])
                    break;

                lenghtToProfile = Math.Round(lenghtToProfile + beamDB.Spans[i - 1], 3);
            }
        }

        // Рассчет допустимых прогибов

        void CalculateAllowDeflect()
        {
            double deflectCoef = cData.SettingsCalculation.DeflectCoef;

            // Создание, если их нет
            if (beamResult.AllowDeflectVProfiles == null)
                beamResult.AllowDeflectVProfiles = new double[spanCountFull];

            for (int i = 0; i < spanCountFull; i++)
            {
                // Console spans are allowed twice the deflection of inner spans, as in the top
                // profile check.
                if (beamDB.IsConsole(i))
                    beamResult.AllowDeflectVProfiles[i] = Math.Round(beamDB.Spans[i] * 100 * 2 / deflectCoef, 2);
                else
                    beamResult.AllowDeflectVProfiles[i] = Math.Round(beamDB.Spans[i] * 100 / deflectCoef, 2);
            }
        }
    }
}
