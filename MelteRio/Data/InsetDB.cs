/*
 * A catalogue record for an inset, keyed by SystemId and Name: section modulus, open length,
 * thickness, material and an alloy-derived resistance. InsetDBNull is a preset record with Id
 * "None", Name and Text "Нет", and zero Wx.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Input;

namespace MelteRio.Data
{
    [Serializable]
    public class InsetDB : ItemDB, ISystemItem, IHasSubSystem, IHasName, IHasText, IHasAlloy
    {
        #region Основные параметры

        public string SystemId { get; set; }

        public override string[] IdKeys => new[] { SystemId, "_", Name };

        #region Начальные параметры

        [FProperty("Обозначение", "Краткое обозначение, которое используется в интерфейсе программы")]
        [Required]
        public string Name { get; set; }

        [FProperty("Описание", "Описание, которое используется в отчёте Word")]
        public string Text { get; set; }

        #region Связи

        public string[] SubSystemsId { get; set; }

        #endregion

        #endregion

        public double Z { get; set; }

        [FProperty("Wx, см³", "Момент сопротивления")]
        [Required]
        public double Wx { get; set; }

        [FProperty("Длина, м", "Длина открытой части соединителя")]
        public double Width { get; set; }

        [FProperty("Материал", "Материал, из которого возможно изготовление вставки")]
        [Required]
        public MaterialItem Material { get; set; }

        /// <summary>
        /// This thickness in mm is what SetAlloy passes to GetRy.
        /// </summary>
        [FProperty("t, мм", "Толщина вставки")]
        [DefaultValue(0)]
        [LimitMm]
        public double Thickness { get; set; }

        // Размерность мм
        public double LeverSize { get; set; }

        /// <summary>
        /// Включать ли массу момент сопротивления в плечо инерции нагрузки
        /// </summary>
        public bool IsWeight { get; set; }

        #region Расчётные параметры Алюминия

        public AlloyDB AlloyDB { get; set; }

        /// <summary>
        /// Устанавливает значения R по указанному типу расплавов AlloyDB
        /// </summary>
        public void SetAlloy(AlloyDB alloy, bool isSetRByThicknessMax)
        {
            // R comes from GetRy at this inset's own Thickness. With a single thickness the
            // largest-thickness option gives the same value.
            AlloyDB = alloy;
            R = alloy.GetRy(Thickness);
            E = AlloyDB.E;
        }

        /// <summary>
        /// Расчётное сопротивление материала, МПа
        /// </summary>
        public double R { get; set; }

        /// <summary>
        /// Модуль Юнга, МПа
        /// </summary>
        public double E { get; set; }

        #endregion

        /// <summary>
        /// Расчитывать ли данную вставку автоматически
        /// </summary>
        public bool IsAuto { get; set; }

        [FProperty("Цена")]
        [DefaultValue(0)]
        public double Price { get; set; }

        #endregion

        #region Перегрузки

        /// <summary>
        /// Equality is delegated to ItemDB.Equals.
        /// </summary>
        public bool Equals(InsetDB other) => base.Equals(other);

        /// <summary>
        /// When Text is empty it takes Name, so the report description falls back to the short
        /// name.
        /// </summary>
        public override void FillEmptyValues()
        {
            if (StringMethods.IsEmpty(Text)) Text = Name;
        }

        /// <summary>
        /// Formats as Id, a colon, then Z.
        /// </summary>
        public override string ToString()
        {
            return $"{Id}: {Z}";
        }

        #endregion
    }

    [Serializable]
    public sealed class InsetDBNull : InsetDB
    {
        /// <summary>
        /// The constructor presets the fields, so every new InsetDBNull carries the same Id, names
        /// and zero Wx.
        /// </summary>
        public InsetDBNull()
        {
            Id = "None";
            Name = "Нет";
            Text = "Нет";
            Wx = 0;
        }
    }
}
