namespace MelteRio.Data.Settings.Calculation.Attributes {
    /// <summary> Соответствие ComboBox-а и его свойства. </summary>
    public class ComboBoxAttribute : SettingsAttribute, ISettingsAttribute {


        /// <summary> Инициализирует новый экземпляр класса <see cref="ComboBoxAttribute" />. </summary>
        /// <param name="name"> Имя. </param>
        /// <param name="items"> Элементы. </param>
        public ComboBoxAttribute(string name, string items)
            : base(name) {
            // Items are separated by semicolons, so "A;B;C" gives three entries; an empty string
            // gives one empty entry.
            Items = items.Split(';');
        }


        /// <summary> Описание. </summary>
        public string Descr { get; set; }
        /// <summary> Возможность перемещения вверх. </summary>
        public bool CanTop { get; set; }
        /// <summary> Элементы выбора. </summary>
        public string[] Items { get; }
    }
}
