namespace MelteRio.Data.Settings.Calculation.Attributes {

    /// <summary> Соответствие пользовательского контрола и его свойства. </summary>
    public class CustomAttribute : SettingsAttribute, ISettingsAttribute {



        /// <summary> Инициализирует новый экземпляр класса <see cref="CustomAttribute" />. </summary>
        /// <param name="name"> Имя. </param>
        public CustomAttribute(string name)
            : base(name) { }

        /// <summary> Описание. </summary>
        public string Descr { get; set; }
        /// <summary> Возможность перемещения вверх. </summary>
        public bool CanTop { get; set; }
    }
}
