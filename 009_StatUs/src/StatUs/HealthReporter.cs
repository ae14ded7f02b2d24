/*
 * Base for objects that forward HealthDescriptor notifications to HealthNotification subscribers
 * and can be paused. While Enabled is false, posted notifications are held back by notification
 * ID: a PROBLEM is stored, a later OK with the same ID cancels it, and everything else is dropped.
 * Setting Enabled back to true sends the stored PROBLEMs and clears the store.
 */
using System;
using System.Collections;

namespace Status
{
	public abstract class HealthReporter : IDisposable
	{
		public event HealthNotificationEventHandler HealthNotification;

		public HealthReporter( Util.ILogger logger )
		{
			mLogger = logger;
			mPendingDescriptors = new Hashtable();
			Enabled = true;
		}

		public bool Enabled
		{
			get
			{
				lock ( this )
				{
					return mEnabled;
				}
			}
			set
			{
				lock ( this )
				{
					mEnabled = value;
					// Pending notifications are sent inside the lock, so nothing can be queued
					// between sending and clearing.
					if ( mEnabled && mPendingDescriptors.Count > 0 )
					{
						PostPendingNotifications();
					}
				}
			}
		}

		public virtual void Dispose()
		{
			HealthNotification = null;
		}

		protected Util.ILogger Logger
		{
			get
			{
				return mLogger;
			}
		}

		protected void PostHealthNotification(
			HealthStatus status,
			string message,
			HealthNotificationType type,
						string componentName,
						DateTime time,
			string componentId,
			string notificationID)
		{
			HealthDescriptor descriptor =
				new HealthDescriptor( status, message, type, componentName, time, componentId, notificationID);

			HealthNotificationEventArgs notificationArgs =
				new HealthNotificationEventArgs( descriptor );

			OnHealthNotification( this, notificationArgs );
		}

		protected void PostHealthNotification(
			HealthStatus status,
			string message,
			HealthNotificationType type,
						string componentName,
						DateTime time,
			string componentId)
		{
			// Because the ID is empty, notifications posted through this overload are discarded
			// rather than queued while the reporter is disabled.
			PostHealthNotification(status, message, type, componentName, time, componentId, String.Empty);
		}
		
		protected void OnHealthNotification( object sender, HealthNotificationEventArgs args )
		{
			if ( Enabled )
			{
				if ( HealthNotification != null )
				{
					HealthNotification( this, args );
				}
			}
			else
			{
				UpdatePendingNotification( args );
			}
		}

		private void UpdatePendingNotification( HealthNotificationEventArgs args )
		{
			string notificationID = args.Descriptor.NotificationID;
			// Example: while disabled, a PROBLEM with ID "a" is stored, and a later OK with ID "a"
			// removes it, so nothing is sent on re-enable. A WARNING, or an OK with no stored
			// entry, leaves the table unchanged.
			if ( notificationID != String.Empty )
			{
				lock ( this )
				{
					if ( args.Descriptor.Type == HealthNotificationType.OK &&
						mPendingDescriptors.Contains( notificationID ) )
					{
						mPendingDescriptors.Remove( notificationID );
					}
					else if ( args.Descriptor.Type == HealthNotificationType.PROBLEM )
					{
						mPendingDescriptors[ notificationID ] = args;
					}
				}
			}
		}

		private void PostPendingNotifications()
		{
			lock ( this )
			{
				if ( HealthNotification != null )
				{
					foreach ( HealthNotificationEventArgs args in mPendingDescriptors.Values )
					{
						HealthNotification( this, args );
					}
				}
				// The table is cleared even when nobody is subscribed, so held notifications are
				// lost if the reporter is re-enabled without a listener.
				mPendingDescriptors.Clear();
			}
		}

		private Util.ILogger mLogger;
		private bool mEnabled;
		private IDictionary mPendingDescriptors;
	}
}
