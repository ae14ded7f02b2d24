/*
 * Presents the minimum offset record in Excel. The sheet is used to derive the offset from
 * insulation thickness, and the system and family columns are shown as text and converted into
 * stored ids.
 */
using MelteRio.Data.Export.Converters;
using System.ComponentModel.DataAnnotations;
using Common.Data.Input;

namespace MelteRio.Data.Excel {
	[ExcelClass("Минимальные вылеты", "Данные для автоматического расчёта вылета на основании толщины утеплителя")]
	public class LeverExcel : LeverDB, ISystemItemExcel {
		[Excel("Система", "Укажите в какой системе используется значение минимального вылета")]
		[ExcelProxy(nameof(SystemId), typeof(SystemConverter))]
		[Required]
		public string System { get; set; }
		/// <summary>
		/// One text cell fills the SubSystemsId array through SubSystemConverter.
		/// </summary>
		[Excel("Семейства", "Укажите в каких семействах используется значение минимального вылета")]
		[ExcelProxy(nameof(SubSystemsId), typeof(SubSystemConverter))]
		[Required]
		public string SubSystems { get; set; }		
	}
}
