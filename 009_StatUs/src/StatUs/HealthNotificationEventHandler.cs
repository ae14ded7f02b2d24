/*
 * Delegate type for HealthNotification events raised by checkers and reporters.
 */
namespace Status
{
	public delegate void HealthNotificationEventHandler( object sender, HealthNotificationEventArgs eventArgs );
}
