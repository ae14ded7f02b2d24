/*
 * Wraps one HealthDescriptor so it can be passed through HealthNotificationEventHandler events.
 */
using System;

namespace Status
{
	public class HealthNotificationEventArgs : EventArgs
	{
		public HealthDescriptor Descriptor;

		public HealthNotificationEventArgs()
		{}

		public HealthNotificationEventArgs( HealthDescriptor descriptor )
		{
			Descriptor = descriptor;
		}
	}
}
