/*
 * A status snapshot handed from providers to health checkers, and it can be cloned.
 */
namespace Status
{
	public interface IStatusInfo
	{
		IStatusInfo Clone();
	}
}
