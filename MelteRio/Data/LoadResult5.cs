/*
 * Holds the results for one load variant: the wind, ice and seismic flags, three combination
 * coefficients taken from one row of a coefficient matrix, and per-span vertical and horizontal
 * result arrays. The constructor builds both arrays from the schema's BeamDB and then fills the
 * coefficients through the static SetCoefsCombination. After deserialization, OnDeserializedMethod
 * rebuilds HorResults from the obsolete flat Hor* values when it is absent. GetVertResult and
 * GetHorResult index those arrays directly.
 */
namespace MelteRio.Data {
    using MelteRio.Services;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Класс, содержащий результаты расчёта нагрузок для одного варианта нагрузки.
    /// </summary>
    [Serializable]
    public sealed class LoadResult5 : ILoadResult, ICombinationPart {
        #region public methods

        /// <summary>
        /// coefsCombination needs at least three rows and four columns, because SetCoefsCombination
        /// reads rows 0 to 2 and columns 0 to 3.
        /// </summary>
        public LoadResult5(Schema schema, Wind wind, Ice ice, Seismic seismic,
                           double[,] coefsCombination) {
            IsWind = wind;
            IsIce = ice;
            IsSeismic = seismic;
            BeamDB db = schema.BeamDB;
            // Both arrays are built from db.SpanCountFull, so one span index serves GetVertResult
            // and GetHorResult alike.
            this.VertResults = ArrayService.Init<VertLoadResult>(db.SpanCountFull);
            this.HorResults = ArrayService.Init<HorLoadResult>(db.SpanCountFull);
            // The flags are assigned first because SetCoefsCombination reads IsSeismic and IsIce
            // back from this object.
            SetCoefsCombination(this, schema.CommonData, coefsCombination);
        }

        /// <summary>
        /// Runs after the serializer has filled the fields, so VertResults is already set when
        /// HorResults is checked.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context) {
#pragma warning disable 618
            // Warning 618 is silenced above because this reads the Obsolete Hor* properties. When
            // HorResults is missing, one HorLoadResult is made per VertResults entry, each holding
            // the same flat values, so VertResults must not be null here.
            if (this.HorResults == null) {
                this.HorResults = new HorLoadResult[VertResults.Length];
                for (var i = 0; i < VertResults.Length; i++) {
                    HorResults[i] = new HorLoadResult {
                        ValueSquare = HorSquare,
                        ValueSquare_Plus = HorSquare_Plus,
                        ValueSquareDeflect = HorSquareDeflect,
                        ValueSquareDeflect_Plus = HorSquareDeflect_Plus,
                        ValueLinear = HorLinear,
                        ValueLinear_Plus = HorLinear_Plus,
                        ValueLinearDeflect = HorLinearDeflect,
                        ValueLinearDeflect_Plus = HorLinearDeflect_Plus
                    };
                }
            }
#pragma warning restore 618
        }
        #endregion

        #region static methods

        /// <summary>
        /// Static, so it serves any ILoadResult. Seismic results use row 0; otherwise row 1 when
        /// IsCombinationCoefs is set, else row 2. Column 0 gives the weight coefficient and column
        /// 3 the ice coefficient. The wind coefficient comes from column 2 when the IsNo&lt;Ice&gt;
        /// cast of IsIce is true, else from column 1. Example: non-seismic, IsCombinationCoefs
        /// false and the cast false gives weight [2,0], wind [2,1] and ice [2,3].
        /// </summary>
        public static void SetCoefsCombination(ILoadResult loadRes, CommonData cdata, double[,] coefsCombination) {
            var isCombinationCoefs = cdata.SettingsCalculation.IsCombinationCoefs;
            var lineNumber = loadRes.IsSeismic ? 0 : isCombinationCoefs ? 1 : 2;
            loadRes.WeightCoefCombination = coefsCombination[lineNumber, 0];
            loadRes.WindCoefCombination = coefsCombination[lineNumber, (IsNo<Ice>)loadRes.IsIce ? 2 : 1];
            loadRes.IceCoefCombination = coefsCombination[lineNumber, 3];
        }

        #endregion

        #region ILoadResult123

        /// <summary>
        /// Тип ветра.
        /// </summary>
        public Wind IsWind { get; set; }
        /// <summary>
        /// Тип гололёда.
        /// </summary>
        public Ice IsIce { get; set; }
        /// <summary>
        /// Тип сейсмики.
        /// </summary>
        public Seismic IsSeismic { get; set; }

        #endregion

        #region ILoadResult456

        /// <summary>
        /// Значение коэффициента сочетания вертикальных нагрузок.
        /// </summary>
        public double WeightCoefCombination { get; set; }
        /// <summary>
        /// Значение коэффициента сочетания ветровых нагрузок.
        /// </summary>
        public double WindCoefCombination { get; set; }
        /// <summary>
        /// Значение коэффициента сочетания гололёдных нагрузок.
        /// </summary>
        public double IceCoefCombination { get; set; }

        /// <summary>
        /// Массив результатов, вычисленных для каждого пролёта.
        /// </summary>
        public HorLoadResult[] HorResults { get; private set; }
        /// <summary>
        /// Возвращает результат, вычисленный для i-го пролёта.
        /// </summary>
        /// <param name="i"> Номер пролёта. </param>
        public HorLoadResult GetHorResult(int i) {
            // No bounds check: an i outside 0..HorResults.Length-1 throws
            // IndexOutOfRangeException.
            return HorResults[i];
        }

        /// <summary>
        /// Массив результатов, вычисленных для каждого пролёта.
        /// </summary>
        public VertLoadResult[] VertResults { get; private set; }
        /// <summary>
        /// Возвращает результат, вычисленный для i-го пролёта.
        /// </summary>
        /// <param name="i"> Номер пролёта. </param>
        public VertLoadResult GetVertResult(int i) {
            // Same indexing rule as GetHorResult.
            return VertResults[i];
        }

        /// <summary>
        /// Of these obsolete members, only the Hor* values are read in this class, by
        /// OnDeserializedMethod.
        /// </summary>
        [Obsolete] public double HorSquare { get; set; }
        [Obsolete] public double HorSquare_Plus { get; set; }
        [Obsolete] public double HorSquareDeflect { get; set; }
        [Obsolete] public double HorSquareDeflect_Plus { get; set; }
        [Obsolete] public double HorLinear { get; set; }
        [Obsolete] public double HorLinear_Plus { get; set; }
        [Obsolete] public double HorLinearDeflect { get; set; }
        [Obsolete] public double HorLinearDeflect_Plus { get; set; }
        [Obsolete] public double WindSquare { get; set; }
        [Obsolete] public double WindSquare_Plus { get; set; }
        [Obsolete] public double WindLinear { get; set; }
        [Obsolete] public double WindLinear_Plus { get; set; }
        [Obsolete] public double WindLinearDeflect { get; set; }
        [Obsolete] public double WindLinearDeflect_Plus { get; set; }
        [Obsolete] public double[] WeightLinearForVProfiles { get; private set; }
        [Obsolete] public double[] WeightLinearForBrackets { get; private set; }
        [Obsolete] public double[] WeightSquareForVProfiles { get; private set; }
        [Obsolete] public double[] WeightSquareForBrackets { get; private set; }
        [Obsolete] public double WindCoefAero { get; set; }
        [Obsolete] public double WindCoefAero_Plus { get; set; }
        [Obsolete] public WindZone WindZone { get; set; }

        /// <summary>
        /// Shows only the three load-type flags, not the coefficients or results.
        /// </summary>
        public override string ToString() =>
            $"IsWind:{IsWind}|Ice:{IsIce}|Seismic:{IsSeismic}";


        #endregion

    }
}
