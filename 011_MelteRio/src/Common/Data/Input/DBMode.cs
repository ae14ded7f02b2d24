using System;

namespace Common.Data.Input {
	/// <summary>
	/// Bit flags: Default is 0, so HasFlag(Default) is always true; Admin is a high bit kept apart
	/// from the storage modes.
	/// </summary>
	[Flags]
	public enum DBMode {
		Default = 0,
		System = 1,
		User = 2,
		CalcFile = 4,
		Admin = 1024,
	}
}
