namespace MelteRio.Data.Settings.Calculation.Attributes {
    using Enums;

    /// <summary> Соответствие CheckBox-а и его свойства. </summary>
    public class CheckBoxAttribute : SettingsAttribute, ISettingsAttribute {
        /// <summary> Инициализирует новый экземпляр класса <see cref="CheckBoxAttribute" />. </summary>
        /// <param name="name"> Имя. </param>
        public CheckBoxAttribute(string name)
            : base(name) { }


        /// <summary> Описание. </summary>
        public string Descr { get; set; }
        /// <summary> Возможность перемещения вверх. </summary>
        public bool CanTop { get; set; }
        /// <summary> Признак того, что чекбокс выводится наоборот. </summary>
        public bool IsNegative { get; set; }
    }
}
