/*
 * Five fastener kinds (anchor, bolt, rivet, self-tapping screw and screw) numbered 0 to 4, with
 * Russian display names.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
	public enum AnkerType {
		[Display(Name = "Анкер")]
		Anker,
		[Display(Name = "Болт")]
		Bolt,
		[Display(Name = "Заклёпка")]
		Rivet,
		[Display(Name = "Саморез")]
		SelfTappingScrew,
		[Display(Name = "Винт")]
		Screw,
	}
}
