using System.Collections;

namespace Status
{
	/// <summary>
	/// Collection of all known <code>IStatusListener<code> implementations.
	/// </summary>
	public class StatusListenerCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Default constructor.  Initializes collection.
		/// </summary>
		public StatusListenerCollection()
		{
		}

		/// <summary>
		/// Indexer for collection.
		/// </summary>
		public IStatusListener this[ int index ]
		{
			// The cast throws if the stored item is not an IStatusListener.
			get { return ( IStatusListener )List[ index ]; }
			set { List[ index ] = value; }
		}

		/// <summary>
		/// Adds parameter to the collection.
		/// </summary>
		public void Add( IStatusListener listener )
		{
			// Duplicates and null are accepted as given.
			List.Add( listener );
		}

		/// <summary>
		/// Utility method to quickly create an empty collection.
		/// </summary>
		public static StatusListenerCollection Empty
		{
			// Returns a new instance each time, so callers may modify it freely.
			get
			{
				return new StatusListenerCollection();
			}
		}
	}
}
