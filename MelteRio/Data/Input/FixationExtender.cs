/*
 * Flag set of places where a part can attach to an extender: the facade shelf, a vertical wall, a
 * horizontal wall or two vertical walls, plus a flag for a horizontal profile at the extender's
 * end. Each value has a Russian name and description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MelteRio.Data.Enums;

namespace MelteRio.Data.Input
	{
	[Flags]
	public enum FixationExtender {
		/// <summary>
		/// Any is zero, so no attachment flag is set.
		/// </summary>
		[Display(Name = "Любой")]
		Any = 0x00,
		[Display(Name = "Полка", Description = "Возможно крепление к фасадной полке удлинителя")]
		Shelf = 0x01,
		[Display(Name = "Верт.стенка", Description = "Возможно крепление к вертикальной стенке удлинителя")]
		VSide = 0x02,
		[Display(Name = "Гор.стенка", Description = "Возможно крепление к горизонтальной стенке удлинителя")]
		HSide = 0x04,
		[Display(Name = "2 верт.стенки", Description = "Возможно крепление к двум вертикальным стенкам удлинителя")]
		VSide2 = 0x08,
		[Display(Name = "Гор.профиль", Description = "На конце удлинителя применяется горизонтальный профиль")]
		HProfile = 0x10,

		/// <summary>
		/// The NoFlag values are named combinations; for example, Shelf_VSide = 0x01 | 0x02 = 0x03
		/// and Shelf_VSide_HSide = 0x07.
		/// </summary>
		[NoFlag]
		[Display(Name = "Полка|Верт.стенка")]
		Shelf_VSide = Shelf | VSide,
		[NoFlag]
		[Display(Name = "Полка|Гор.стенка")]
		Shelf_HSide = Shelf | HSide,
		[NoFlag]
		[Display(Name = "Полка|Верт.стенка|Гор.стенка")]
		Shelf_VSide_HSide = Shelf | VSide | HSide,
	}
}
