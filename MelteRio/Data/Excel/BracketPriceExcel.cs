/*
 * Extends the bracket price record with readable system and bracket columns for Excel. Each column
 * is mapped through its converter onto the stored SystemId or BracketId, and both columns are
 * required.
 */
using MelteRio.Data.Export.Converters;
using System.ComponentModel.DataAnnotations;
using Common.Data.Input;

namespace MelteRio.Data.Excel {
	[ExcelClass("Цены кронштейнов", "Цены кронштейнов для разных вылетов и конфигураций")]
	public class BracketPriceExcel : BracketPriceDB, ISystemItemExcel {
		[Excel("Система", "Укажите в какой системе используется вставка")]
		[ExcelProxy(nameof(SystemId), typeof(SystemConverter))]
		[Required]
		public string System { get; set; }
		[Excel("Кронштейн", "Обозначение кронштейна, с которым применяется удлинитель")]
		[ExcelProxy(nameof(BracketId), typeof(BracketConverter))]
		[Required]
		public string BracketName { get; set; }
	}
}
