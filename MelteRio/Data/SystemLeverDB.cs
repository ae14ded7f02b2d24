/*
 * Describes a lever choice tied to a system and its subsystems; the static ByHand entry stands for
 * manual input.
 */
using System;

namespace MelteRio.Data
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("{Id, nq}")]
	public sealed class SystemLeverDB
	{
		public string Id { get; set; }
		public string SystemId { get; set; }
		public string[] SubsystemsId { get; set; }
		public string Text { get; set; }

		public static SystemLeverDB ByHand = new SystemLeverDB {Text = "Задать вручную", Id = "ByHand"};
		
		public static bool IsByHand(SystemLeverDB systemLeverDB)
		{
			if (systemLeverDB == null)
			{
				return false;
			}

			// Matching by Id also recognises copies of ByHand, not just the shared instance; null
			// gives false.
			return systemLeverDB.Id == "ByHand";
		}
	}
}
