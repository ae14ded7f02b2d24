/*
 * Flag set of places on a profile where attachment is possible (shelf, wall or two walls), plus
 * HProfile and named combinations.
 */
using System;
using System.ComponentModel.DataAnnotations;

using MelteRio.Data.Enums;

namespace MelteRio.Data.Input {
	[Flags]
	public enum FixationProfile {
		[Display(Name = "Любой")]
		Any = 0x00,
		[Display(Name = "Полка", Description = "Возможно крепление к фасадной полке профиля")]
		Shelf = 0x01,
		[Display(Name = "Стенка", Description = "Возможно крепление к стенке профиля")]
		Side = 0x02,
		/// <summary>
		/// Side2 uses 0x08, so Shelf_Side2 equals 0x09.
		/// </summary>
		[Display(Name = "2 стенки", Description = "Возможно крепление к двум стенкам профиля")]
		Side2 = 0x08,

		/// <summary>
		/// HProfile is marked NoFlag and has no display name.
		/// </summary>
		[NoFlag]
		HProfile = 0x10,

		[NoFlag]
		[Display(Name = "Полка|Стенка")]
		Shelf_Side = Shelf | Side,
		[NoFlag]
		[Display(Name = "Полка|2 стенки")]
		Shelf_Side2 = Shelf | Side2,
	}
}
