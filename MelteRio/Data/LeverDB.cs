/*
 * Declares an empty marker attribute that can be placed only on fields, and the stored minimum
 * offset record keyed by system, name and value.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using MelteRio.Data.Excel;
using Common.Data.Input;

namespace MelteRio.Data {
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class NoFlagAttribute : Attribute {
	}
	[Serializable]
	public class LeverDB : ItemDB, IHasName, ISystemItem {
		public override string[] IdKeys {
			// Value is part of the key through ToString, so one name with offsets 0.1 and 0.15
			// yields two distinct keys.
			get { return new[] { SystemId, "_", Name, "_", Value.ToString() }; }
		}
		public string SystemId { get; set; }
		public string[] SubSystemsId { get; set; }
		[Excel("Наименование", "Наименование, которое используется в интерфейсе программы")]
		[Required]
		public string Name { get; set; }
		[Excel("Вылет, м", "Расстояние от наружней грани вертикального профиля до наружней грани облицовки")]
		[Required]
		public double Value { get; set; }
		public bool IsByHand { get; set; }


		public bool Equals(FacingDB other) {
			return base.Equals(other);
		}
	}
}
