/*
 * Describes a catalog washer: its section modulus, its anchor-to-edge distance, its material, and
 * a table linking it to brackets. FillEmptyValues copies Name into an empty Text. When Name is
 * edited, ChangeProperty rebuilds the Id and moves the storage's washer-bracket rows from the old
 * id to the new one. The id keys match ProfileDB's, without the "_hor" suffix.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Common.Data.Input;
using MelteRio.Data.Attributes;

namespace MelteRio.Data
{
	[Serializable]
	public class WasherDB : ItemDB, IHasName, ISystemItem, IHasSubSystem, IHasMaterial
	{
		/// <summary>
		/// For example, SystemId "S1" and Name "W40" give keys {"S1", "_", "W40"}.
		/// </summary>
		public override string[] IdKeys => new[] {SystemId, "_", Name};

		public string SystemId { get; set; }

		public string[] SubSystemsId { get; set; }

		#region Обязательные свойства

		/// <summary>
		/// Обозначение
		/// </summary>
		[FProperty("Обозначение", "Краткое обозначение, которое используется в интерфейсе программы")]
		[Required]
		public string Name { get; set; }

		/// <summary>
		/// Описание
		/// </summary>
		[FProperty("Описание", "Описание, которое используется в отчёте Word")]
		public string Text { get; set; }

		/// <summary>
		/// Момент сопротивления, см^3
		/// </summary>
		[FProperty("Wx, см³", "Момент сопротивления")]
		[Required]
		public double Wx { get; set; }

		/// <summary>
		/// Расстояние от оси анкера до края шайбы по оси X
		/// </summary>
		[FProperty("ex, м", "Расстояние от оси анкера до края шайбы по оси X")]
		[Required]
		public double DistEdgeToAnker { get; set; }

        /// <summary>
        /// Свойство, указывающее, применяется ли шайба на всю длину пяты
        /// </summary>
        [FProperty("На всю длину пяты", "Укажите, применяется ли шайба на всю длины пяты или нет")]
        [DefaultValue(false)]
        public bool IsOnFullHeel { get; set; }

        /// <summary>
        /// Таблица отношений шайб и кронштейнов
        /// </summary>
        public WasherDB_BracketDB[] WashersDB_BracketsDB { get; set; }

        /// <summary>
        /// Материал кронштейнов, с которыми совместима шайба
        /// </summary>
        [FProperty("Материал", "Материал, кронштейнов, с которыми совместима шайба")]
		[Required]
		public MaterialItem Material { get; set; }

		#endregion

		#region ICostCompute

		[FProperty("Цена")]
		public double Price { get; set; }

		#endregion

		public bool IsWxAsSum { get; set; }

		public override void FillEmptyValues()
		{
			if (StringMethods.IsEmpty(Text))
				Text = Name;
		}

		public override void ChangeProperty(System.Reflection.PropertyInfo prop, object prevValue, object value, 
            Files.DBStorage storage)
		{
			if (!Equals(prop.Name, nameof(Name)))
				return;

			var prevName = prevValue as string;
			if (prevName == null)
				return;

			var currName = value?.ToString();
			if (currName == null)
				return;

			// Uses the same rename sequence as ProfileDB. The old Name gives prevId, then Id is
			// cleared so the new Name builds currId, and the new Name remains set.
			Name = prevName;
			SetIdIfEmpty();
			var prevId = Id;

			Name = currName;
			Id = null;
			SetIdIfEmpty();
			var currId = Id;

            // Only rows of the storage's WashersDB_BracketsDB table whose WasherId equals the old
            // id are rewritten. Other rows keep their WasherId.
            foreach (var washerDBBracketDB in storage.WashersDB_BracketsDB)
            {
                if (washerDBBracketDB.WasherId == prevId)
                    washerDBBracketDB.WasherId = currId;
            }
		}

	}
}
