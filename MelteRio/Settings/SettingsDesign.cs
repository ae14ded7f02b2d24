using MelteRio.Data.Enums;
using MelteRio.Settings;
using System;
using System.Runtime.Serialization;

namespace MelteRio.Settings
{
    /// <summary>
    /// Настройки общие
    /// </summary>
    [Serializable]
    [Data.Attributes.FClass("Оформление")]
    public class SettingsDesign : Settings<SettingsDesign>, ISettings
    {
        /// <summary>
        /// Надпись над исходными данными - разделитель вертикального размера схемы
        /// </summary>
        public string VSchemaSplitter { get; set; }

        /// <summary>
        /// Отметка несущего кронштейна
        /// </summary>
        public string WeightBracketMark { get; set; }

        /// <summary>
        /// Надпись "Несущий"
        /// </summary>
        public string WeightBracketText { get; set; }

        /// <summary>
        /// Надпись "Несущего"
        /// </summary>
        public string WeightBracketTextParent { get; set; }

        /// <summary>
        /// Надпись "Несущие"
        /// </summary>
        public string WeightBracketTextMany { get; set; }

        /// <summary>
        /// Надпись "Опорный"
        /// </summary>
        public string WindBracketText { get; set; }

        /// <summary>
        /// Надпись "Опорного"
        /// </summary>
        public string WindBracketTextParent { get; set; }

        /// <summary>
        /// Надпись "Опорные"
        /// </summary>
        public string WindBracketTextMany { get; set; }

        /// <summary>
        /// Отметка отсутствия горизонтального предела (напр.: 200x)
        /// Смотри также в HProfile
        /// </summary>
        [System.ComponentModel.DefaultValue("x")]
        public string NoHProfileMark { get; set; }

        /// <summary>
        /// Текст "Вылет"
        /// </summary>
        [System.ComponentModel.DefaultValue("Вылет")]
        public string LeverTxt { get; set; }

        /// <summary>
        /// Defaults are set both on construction and before deserialization, so wording missing
        /// from an older file gets the standard text.
        /// </summary>
        public SettingsDesign() => InitDefault();
        [OnDeserializing]
        public void OnDeserializedMethod(StreamingContext context) => InitDefault();

        public void Init() { }

        /// <summary> Values are written on the schema diagrams of the report. </summary>
        public bool IsShowValuesOnDiagram { get; set; }

        private void InitDefault()
        {
            // These strings are inserted into labels and reports; an empty string removes the
            // marker or word from the output.
            VSchemaSplitter = "_";
            WeightBracketMark = "'";
            NoHProfileMark = "x";
            WeightBracketText = "Несущий";
            WeightBracketTextParent = "Несущего";
            WeightBracketTextMany = "Несущие";
            WindBracketText = "Опорный";
            WindBracketTextParent = "Опорного";
            WindBracketTextMany = "Опорные";
            LeverTxt = "Вылет";
        }
    }
}
