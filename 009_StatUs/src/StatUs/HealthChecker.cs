/*
 * Base for components that inspect an IStatusInfo in CheckStatus and report what they find through
 * the HealthNotification event. A subclass calls TriggerHealthNotification, which wraps the given
 * values and this checker's name, component ID and notification ID in a HealthDescriptor, then
 * raises the event. With no subscribers, nothing is built.
 */
using System;

namespace Status
{
	public abstract class HealthChecker
	{
		private string mComponentName = String.Empty;
		private string mComponentID = String.Empty;
		/// <summary>
		/// This value is fixed for each instance, so every descriptor a checker raises carries the
		/// same ID. HealthReporter keys its pending notifications by this ID.
		/// </summary>
		private string mNotificationID = Guid.NewGuid().ToString();

		public abstract void CheckStatus( IStatusInfo status );
		
		public string ComponentName
		{
			get
			{
				return mComponentName;
			}
			set
			{
				mComponentName = value;
			}
		}
		public string ComponentID
		{
			get
			{
				return mComponentID;
			}
			set
			{
				mComponentID = value;
			}
		}

		public string NotificationID
		{
			get
			{
				return mNotificationID;
			}
		}

		public HealthChecker()
		{}

		public event HealthNotificationEventHandler HealthNotification;

		protected void TriggerHealthNotification( HealthNotificationType type, HealthStatus status, string text, DateTime time )
		{
			if ( HealthNotification != null )
			{
				HealthDescriptor healthDescriptor
					= new HealthDescriptor(
					status, text,
					type,
					mComponentName,
					time,
					mComponentID,
					mNotificationID);
				
				HealthNotificationEventArgs notificationEventArgs
					= new HealthNotificationEventArgs( healthDescriptor );

				HealthNotification( this, notificationEventArgs );
			}
		}
	}
}
