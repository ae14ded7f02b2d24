using System.Collections.Specialized;

using AldeVex.Configuration;
using AldeVex.Util;

using SystemInfrastructure;

namespace Status
{
	/// <summary>
	/// Provider of all known <code>IStatusListener</code> implementations.  This factory reads
	/// the list from the Infrastructure app.config, created a list, and then returns it
	/// to the caller.  The caller then iterates through the list, hooking the listeners up
	/// as necessary.
	/// </summary>
	public class StatusListenerFactoryConfig : Config
	{
		/// <summary>
		/// Fully qualified type names of listeners to create, filled from configuration.
		/// </summary>
		public StringCollection StatusListenerTypes = new StringCollection();
		public StatusListenerFactoryConfig() : base(false)
		{
			// Loads at construction; a failed load leaves the list empty.
			this.TryLoad();
		}
	}

	public class StatusListenerFactory
	{
		/// <summary>
		/// Created once when the type is first used, so configuration changes are not picked up
		/// later.
		/// </summary>
		public static StatusListenerFactoryConfig Config = new StatusListenerFactoryConfig();
		/// <summary>
		/// Returns a <code>StatusListenerCollection</code> with all known <code>IStatusListener</code>
		/// implementations.
		/// </summary>
		/// 
		/// <param name="session">
		/// <code>ISession</code> that may be used to read session-related settings from
		/// the app.config file.</param>
		/// 
		/// <returns>
		/// A <code>StatusListenerCollection</code> containing implementation object known status 
		/// listeners.
		/// </returns>
		public static StatusListenerCollection FactoryListeners( ISession session )
		{
			StatusListenerCollection listeners = new StatusListenerCollection();

			// One failing type name or initializer throws and aborts the whole call; no partial
			// collection is returned.
			foreach ( string statusListenerType in Config.StatusListenerTypes )
			{
				// Each type needs a parameterless constructor and must implement IStatusListener.
				IStatusListener statusListener = ( IStatusListener )ReflectionUtil.NewInstance( statusListenerType );
				statusListener.Initialize( session );
				listeners.Add( statusListener );
			}

			return listeners;
		}
	}
}
