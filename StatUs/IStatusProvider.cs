using System;

namespace Status
{
	/// <summary>
	/// Provides a means of returning the current system status to a status provider user.
	/// Implementations should be able to return a composite aggregate of the system 
	/// status via a recursive approach.
	/// </summary>
	public interface IStatusProvider
	{
		/// <summary>
		/// Raised when new status is ready; scheduled checks read Status directly instead.
		/// </summary>
		event EventHandler StatusAvailable;
		/// <summary>
		/// May return a disposable snapshot, which the scheduled checker disposes after use.
		/// </summary>
		IStatusInfo Status { get; }
	}
}
