/*
 * Eccentricity options with Russian display names, whose numeric values do not follow declaration
 * order.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Settings
{
	public enum EccentricMode
	{
		[Display(Name="Наихудший")] Yes = 0,
		[Display(Name="Средний")] Middle = 3,
		[Display(Name="Минимальный")] Min = 4,
		[Display(Name="Ограниченный")] Limit = 1,
		[Display(Name="Нет")] No = 2,
	}
}
