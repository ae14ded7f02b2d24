/*
 * The kinds of notification: HealthReporter queues PROBLEM and lets a matching OK cancel it.
 */
namespace Status
{
	public enum HealthNotificationType
	{
		WARNING,
		PROBLEM,
		OK
	}
}
