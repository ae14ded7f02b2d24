using MelteRio.Data.Settings.Calculation;

namespace MelteRio.Data.Settings.Calculation.Attributes {
    /// <summary> Соответствие NumericUpDown-а и его свойства. </summary>
    public class NumericUpDownAttribute : SettingsAttribute, ISettingsAttribute {


        /// <summary> Инициализирует новый экземпляр класса <see cref="NumericUpDownAttribute" />. </summary>
        /// <param name="name"> Имя. </param>
        /// <param name="min"> Минимальное значение. </param>
        /// <param name="max"> Максимальное значение. </param>
        public NumericUpDownAttribute(string name, int min, int max)
            : base(name) {
            // Min and Max are integers, so fractional limits cannot be set here even when
            // DecimalPlacesMax allows decimals.
            Min = min;
            // No check is made that Min is not greater than Max; the caller must pass them in
            // order.
            Max = max;
        }


        /// <summary> Описание. </summary>
        public string Descr { get; set; }
        /// <summary> Возможность перемещения вверх. </summary>
        public bool CanTop { get; set; }
        /// <summary> Единица измерения. </summary>
        public string MeasureUnit { get; set; }
        /// <summary> Максимальное количество знаков. </summary>
        public int DecimalPlacesMax { get; set; }
        /// <summary> Минимальное значение. </summary>
        public int Min { get; }
        /// <summary> Максимальное значение. </summary>
        public int Max { get; }
    }
}
