/*
 * Video categories by display name: program (0) and theory (1).
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Market {
	public enum VideoCategory {
		[Display(Name = "Программа")]
		Program,
		[Display(Name = "Теория")]
		Theory,
	}
}
