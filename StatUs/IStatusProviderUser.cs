/*
 * Implemented by objects that consume status providers, such as SchedulingHealthReporter.
 */
namespace Status
{
	public interface IStatusProviderUser
	{
		void AddStatusProvider( IStatusProvider provider );
		void RemoveStatusProvider( IStatusProvider provider );
	}
}
