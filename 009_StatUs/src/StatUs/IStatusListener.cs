using System;

using SystemInfrastructure;

namespace Status
{
	/// <summary>
	/// Provides method for hooking up to status updates without assuming a particular
	/// client technology.  These listeners are required in providing front-end access
	/// to the <code>IRuntime</code> without requiring a dependenc on Remoting in the 
	/// Infrastructure code-base.
	/// </summary>
	public interface IStatusListener
	{
		/// <summary>
		/// Called once by the factory, before the listener is added to the collection.
		/// </summary>
		void Initialize( ISession session );
		/// <summary>
		/// Signature matches EventHandler so it can subscribe to StatusAvailable.
		/// </summary>
		void OnStatusAvailable( object sender, EventArgs e );
	}
}
