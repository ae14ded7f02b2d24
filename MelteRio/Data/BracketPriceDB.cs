/*
 * Stores one bracket price: the price of a named configuration for a given bracket within a
 * system.
 */
using Common.Data.Input;
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using MelteRio.Data.Excel;

namespace MelteRio.Data {
	[Serializable]
	public class BracketPriceDB : ItemDB, ISystemItem, IHasName {

		public string SystemId { get; set; }
		/// <summary>
		/// The key parts run in order: system, bracket, then configuration name, with "_" strings
		/// between them.
		/// </summary>
		public override string[] IdKeys {
			get { return new[] { SystemId, "_", BracketId, "_", Name }; }
		}
		public string BracketId { get; set; }
		[Excel("Конфигурация", "Любое обозначение конфигурации, которое используется в интерфейсе программы")]
		[Required]
		public string Name { get; set; }
		[Excel("Цена, руб", "Цена кронштейна")]
		public double Price { get; set; }
		/// <summary>
		/// Prints as the Id, a colon, then the price.
		/// </summary>
		public override string ToString() {
			return String.Format("{0}: {1}", Id, Price);
		}
	}
}
