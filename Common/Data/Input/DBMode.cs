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
		// Names the data-base editors use: SystemDB and UserDB are the System and User storages,
		// NONE is the read-only Default storage; MainSystemDB is a mode of its own.
		NONE = Default,
		SystemDB = System,
		UserDB = User,
		MainSystemDB = 8,
	}
}
