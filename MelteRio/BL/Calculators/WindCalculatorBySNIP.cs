/*
 * Works out wind loads from a district pressure table, height-dependent coefficients and
 * aerodynamic coefficients. Each Calculate first sets the shared fields through FillFields. It
 * then writes the district pressure and the height and pulse coefficients into CommonData,
 * computes the correlation coefficients and sets the aerodynamic coefficients. Only after that
 * does it build the linear loads and their deflection values, each step reading what the earlier
 * ones wrote. The main path writes to LoadResult and BeamResult, the top path to TopProfileResult.
 * The static WindSquare repeats the area-pressure formula without touching any result object.
 */
namespace MelteRio.BL.Calculators
{
    using System;

    using Data;
    using Settings;

    [Calculator]
    sealed class WindCalculatorBySNIP : WindCalculator
    {
        /// <summary>
        /// Set only on the main path, because CalculateWindLinear reads the correlation
        /// coefficients from mainResult.BeamResult.
        /// </summary>
        MainResult mainResult;
        /// <summary>
        /// Supplies LenghtBeam for the correlation lookup and is set by whichever Calculate runs.
        /// </summary>
        BeamDB beamDB;

        public override void Calculate(MainResult mainResult, WindZone zone)
        {
            FillFields(mainResult);
            this.mainResult = mainResult;
            beamDB = mainResult.BeamDB;

            // Must come before CalculateWindLinear, which reads DistrictValue from cData rather
            // than from the table.
            CalculateDistricValue();

            cData.WindHighCoef = GetCoef(TypeWindCoef.High);
            cData.WindPulseCoef = GetCoef(TypeWindCoef.Pulse);

            // The correlation coefficients go to BeamResult, not LoadResult, and
            // CalculateWindLinear reads them from there.
            mainResult.BeamResult.WindCoefCorrelation = CalculateCoefCorrelation(false, false);
            mainResult.BeamResult.WindCoefCorrelationPlus = CalculateCoefCorrelation(true, false);
            SetCoefAero(zone);

            CalculateWindLinear();
            CalculateWindLinearDeflectBySNIP();
        }

        public override void Calculate(TopProfileResult topResult, WindZone zone)
        {
            FillFields(topResult);
            // FillFields has already stored topResult, so only the beam is set here; mainResult is
            // not touched on this path.
            beamDB = topResult.BeamDB;
            CalculateDistricValue();

            cData.WindHighCoef = GetCoef(TypeWindCoef.High);
            cData.WindPulseCoef = GetCoef(TypeWindCoef.Pulse);
            topResult.WindCoefCorrelation = CalculateCoefCorrelation(false, true);
            topResult.WindCoefCorrelationPlus = CalculateCoefCorrelation(true, true);
            SetCoefAeroTop(zone);

            CalculateWindLinearTop();
            CalculateWindLinearDeflectTopBySNIP();
        }

        void CalculateDistricValue()
        {
            // The District enum value indexes the eight-entry table, so only values 0 to 7 are in
            // range; any other value throws IndexOutOfRangeException.
            cData.WindData.DistrictValue = windDistrictValues[(int)cData.WindData.District];
        }

        void CalculateWindLinear()
        {
            // Example: DistrictValue 0.23, WindHighCoef 1.38, a pulse coefficient of 0.8,
            // aerodynamic coefficient 0.8 and responsibility 1 give 0.23 × 1.38 × 1.8 × 0.8 × 1.4
            // = 0.63988, rounded to 0.64.
            loadResult.WindSquare = Math.Round(
                cData.WindData.DistrictValue *
                cData.WindHighCoef *
                (1.0 + cData.WindPulseCoef) *
                loadResult.WindCoefAero *
                1.4 *
                cData.ResponsibilityData.Value, 3);
            // The correlation coefficient is applied on top of the area pressure, which
            // CalculateLinearNoCorrelation in the base class does not do. Example: 0.64 × 0.83 ×
            // 1.2 × 1 = 0.63744, rounded to 0.637.
            loadResult.WindLinear = Math.Round(loadResult.WindSquare *
                mainResult.BeamResult.WindCoefCorrelation * cData.StepVProfile * cData.IntermediateProfileValue, 3);
            loadResult.WindSquare_Plus = Math.Round(
                cData.WindData.DistrictValue *
                cData.WindHighCoef *
                (1.0 + cData.WindPulseCoef) *
                loadResult.WindCoefAero_Plus *
                1.4 *
                cData.ResponsibilityData.Value, 3);
            loadResult.WindLinear_Plus = Math.Round(loadResult.WindSquare_Plus * mainResult.BeamResult.WindCoefCorrelationPlus * cData.StepVProfile
                * cData.IntermediateProfileValue, 3);
        }

        /// <summary>
        /// Returns 1 when the setting is off. Otherwise lbStep is the step (vertical profile or top
        /// wind) times the beam length, looked up in a table covering 2 to 20, interpolated
        /// linearly and rounded to two places. Example: step 1.2 and beam length 5 give 6, which
        /// lies between 5 and 10, so the result is 0.85 + (0.75 − 0.85) × 1/5 = 0.83; the plus
        /// table gives 0.88.
        /// </summary>
        double CalculateCoefCorrelation(bool isPlus, bool isTop)
        {
            if (cData.SettingsCalculation.CoefCorrelationCalculated)
            {
                double lbStep;
                if (!isTop)
                {
                    lbStep = cData.StepVProfile * beamDB.LenghtBeam;
                }
                else
                {
                    lbStep = cData.StepTopWind * beamDB.LenghtBeam;
                }
                var table = isPlus ? correlationPlusCoefs : correlationCoefs;
                // Below 2 the first value is returned, and above 20 the last value, without
                // interpolating.
                if (lbStep < table[0, 0])
                {
                    return table[0, 1];
                }
                if (lbStep > table[3, 0])
                {
                    return table[3, 1];
                }
                // The loop covers the three intervals between the four rows; a NaN lbStep fails
                // every comparison and reaches the throw.
                for (int i = 0; i < 3; i++)
                {
                    if (lbStep >= table[i, 0] && lbStep <= table[i + 1, 0])
                    {
                        var x1 = table[i, 0];
                        var x2 = table[i + 1, 0];
                        var y1 = table[i, 1];
                        var y2 = table[i + 1, 1];
                        return Math.Round(y1 + (y2 - y1) * (lbStep - x1) / (x2 - x1), 2);
                    }
                }
                throw new InvalidOperationException();
            }
            return 1;
        }

        /// <summary>
        /// Reads land and height from the shared CommonData. The static overload below takes them
        /// as arguments, which is how WindSquare calls it without instance state.
        /// </summary>
        double GetCoef(TypeWindCoef typeCoef) => GetCoef(typeCoef, cData.WindData.Land, cData.Height);

        /// <summary>
        /// columnsCoefs maps coefficient type and land to a column of coefs, whose column 0 holds
        /// heights. Heights outside 5 to 480 take the end rows, and heights between rows are
        /// interpolated and rounded to two places. Example: height 30 in the first High column lies
        /// between 1.25 at 20 and 1.5 at 40, giving 1.375, which Math.Round's default round-to-even
        /// makes 1.38.
        /// </summary>
        static double GetCoef(TypeWindCoef typeCoef, WindLand windLand, double height)
        {
            // Both enums are cast to array indexes, so a value outside the table's rows or columns
            // throws IndexOutOfRangeException.
            var column = columnsCoefs[(int)typeCoef, (int)windLand];
            if (height < coefs[0, 0])
            {
                return coefs[0, column];
            }
            if (height > coefs[12, 0])
            {
                return coefs[12, column];
            }

            // The loop covers twelve intervals between thirteen rows; only a NaN height falls
            // through to the throw.
            for (int i = 0; i < 12; i++)
            {
                if (height >= coefs[i, 0] && height <= coefs[i + 1, 0])
                {
                    var x1 = coefs[i, 0];
                    var x2 = coefs[i + 1, 0];
                    var y1 = coefs[i, column];
                    var y2 = coefs[i + 1, column];
                    return Math.Round(y1 + (y2 - y1) * (height - x1) / (x2 - x1), 2);
                }
            }

            throw new InvalidOperationException();
        }

        /// <summary>
        /// Design wind pressure at the building height of the common data's wind (district, land,
        /// zone), kN/m², as CalculateWindLinear works it out: w0 × k × (1 + ζ) × c × 1.4 × yn. The
        /// aerodynamic coefficient is the user's one when given, otherwise the settings' one for the zone.
        /// </summary>
        public static double WindSquare(CommonData cData, bool isPlus)
        {
            var windData = cData.WindData;
            var settings = Settings<SettingsCalculation>.Instance;
            // A zero input coefficient means the settings' value is used. This choice depends on
            // whether the input is non-zero, whereas SetCoefAero goes by WindMode, and the
            // positive branch ignores the zone.
            double coefAero = isPlus
                ? (windData.InputCoefAero_Plus != 0 ? windData.InputCoefAero_Plus : settings.WindCoefAeroPositive)
                : windData.InputCoefAero != 0 ? windData.InputCoefAero
                : windData.Zone == WindZone.Angle ? settings.WindCoefAeroAngle : settings.WindCoefAeroNorm;

            // No correlation coefficient is applied, so the result matches the area pressure of
            // CalculateWindLinear, not a linear load.
            return Math.Round(windDistrictValues[(int)windData.District] *
                GetCoef(TypeWindCoef.High, windData.Land, cData.Height) *
                (1.0 + GetCoef(TypeWindCoef.Pulse, windData.Land, cData.Height)) *
                coefAero * 1.4 * cData.ResponsibilityData.Value, 3);
        }

        void SetCoefAero(WindZone zone)
        {
            // In this mode the method returns at once, so WindZoneText and WindCoefAero_Plus are
            // not assigned on this call.
            if (cData.WindData.Mode == WindMode.ByUserCoefAero)
            {
                loadResult.WindCoefAero = cData.WindData.InputCoefAero;
                return;
            }
            // A zone other than Normal or Angle matches no case and leaves WindCoefAero and
            // WindZoneText as they were.
            switch (zone)
            {
                case WindZone.Normal:
                    loadResult.WindCoefAero = Settings<SettingsCalculation>.Instance.WindCoefAeroNorm;
                    loadResult.WindZoneText = "Рядовая";
                    break;

                case WindZone.Angle:
                    loadResult.WindCoefAero = Settings<SettingsCalculation>.Instance.WindCoefAeroAngle;
                    loadResult.WindZoneText = "Угловая";
                    break;

            }
            // The positive coefficient is always set, in either zone.
            loadResult.WindCoefAero_Plus = Settings<SettingsCalculation>.Instance.WindCoefAeroPositive;
        }

        void SetCoefAeroTop(WindZone zone)
        {
            // There is no user-coefficient check here: the top path always takes the settings'
            // values, even in ByUserCoefAero mode.
            switch (zone)
            {
                case WindZone.Normal:
                    topResult.WindCoefAero = Settings<SettingsCalculation>.Instance.WindCoefAeroNorm;
                    topResult.WindZoneText = "Рядовая";
                    break;

                case WindZone.Angle:
                    topResult.WindCoefAero = Settings<SettingsCalculation>.Instance.WindCoefAeroAngle;
                    topResult.WindZoneText = "Угловая";
                    break;

            }
            topResult.WindCoefAeroPlus = Settings<SettingsCalculation>.Instance.WindCoefAeroPositive;
        }

        void CalculateWindLinearTop()
        {
            // Builds the linear load in one expression from the factors already left in cData and
            // topResult, using StepTopWind and TopIntermediateWindValue in place of the
            // vertical-profile step.
            topResult.WindLinear = Math.Round(
                cData.WindData.DistrictValue *
                cData.WindHighCoef *
                (1.0 + cData.WindPulseCoef) *
                topResult.WindCoefAero *
                topResult.WindCoefCorrelation *
                1.4 *
                cData.StepTopWind * cData.TopIntermediateWindValue *
                cData.ResponsibilityData.Value, 3);
            topResult.WindLinearPlus = Math.Round(
                cData.WindData.DistrictValue *
                cData.WindHighCoef *
                (1.0 + cData.WindPulseCoef) *
                topResult.WindCoefAeroPlus *
                topResult.WindCoefCorrelationPlus *
                1.4 *
                cData.StepTopWind * cData.TopIntermediateWindValue *
                cData.ResponsibilityData.Value, 3);
        }

        #region Constants

        static readonly double[] windDistrictValues = new double[]
        {
            0.17, 0.23, 0.3, 0.38, 0.48, 0.6, 0.73, 0.85
        };
        /// <summary>
        /// Column 0 is height; columns 1–3 hold the High coefficient and columns 4–6 the Pulse
        /// coefficient, one per land type, as columnsCoefs records. Heights must stay in ascending
        /// order for the interpolation loop.
        /// </summary>
        static readonly double[,] coefs = new double[,]
        {
            { 5,      0.75,  0.5,   0.4,    0.85,    1.22,     1.78 },
            { 10,     1,     0.65,  0.4,    0.76,    1.06,     1.78 },
            { 20,     1.25,  0.85,  0.55,    0.69,    0.92,     1.5  },
            { 40,     1.5,   1.1,   0.8,    0.62,    0.8,      1.26 },
            { 60,     1.7,   1.3,   1,    0.58,    0.74,     1.14 },
            { 80,     1.85,  1.45,  1.15,   0.56,    0.7,      1.06 },
            { 100,    2,     1.6,   1.25,    0.54,    0.67,     1    },
            { 150,    2.25,  1.9,   1.55,   0.51,    0.62,     0.9  },
            { 200,    2.45,  2.1,   1.8,     0.49,    0.58,     0.84 },
            { 250,    2.65,  2.3,   2,      0.47,    0.56,     0.8  },
            { 300,    2.75,  2.5,   2.2,    0.46,    0.54,     0.76 },
            { 350,    2.75,  2.75,  2.35,   0.46,    0.52,     0.73 },
            { 480,    2.75,  2.75,  2.75,   0.46,    0.5,      0.68 }
        };

        static readonly int[,] columnsCoefs = new int[,]
        {
            //                k1; k2; k3
            //          ветер: 1;  2;  3
            //          пульс: 4;  5;  6
            { 1,      2,     3 },
            { 4,      5,     6 }
        };

        /// <summary>
        /// Each row pairs an lbStep with a coefficient, in ascending lbStep.
        /// CalculateCoefCorrelation expects exactly four rows.
        /// </summary>
        static readonly double[,] correlationCoefs = new double[,]
        {
            { 2, 1 },
            { 5, 0.85 },
            { 10, 0.75 },
            { 20, 0.65 }
        };

        /// <summary>
        /// Same layout as the table above, used when isPlus is true.
        /// </summary>
        static readonly double[,] correlationPlusCoefs = new double[,]
        {
            { 2, 1 },
            { 5, 0.9 },
            { 10, 0.8 },
            { 20, 0.75 }
        };
        #endregion
    }
}
