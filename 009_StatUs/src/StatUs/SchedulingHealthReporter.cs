/*
 * Runs health checks on a Util.Scheduler in two phases. Start schedules a one-shot warmup task
 * after startupTime seconds, and that task replaces itself with a recurring task every
 * checkInterval seconds. Each run reads the status of every registered provider, passes it to each
 * checker in HealthCheckers, then disposes the status if it is IDisposable. mTask holds the
 * currently scheduled task so that Stop and Dispose can unschedule it.
 */
using System;
using System.Collections;

namespace Status
{
	public abstract class SchedulingHealthReporter : HealthReporter, IStatusProviderUser
	{
		public SchedulingHealthReporter( Util.ILogger logger, Util.Scheduler scheduler, double startupTime, double checkInterval ) : base( logger )
		{
			mScheduler = scheduler;
			mStartupTime = startupTime;
			mCheckInterval = checkInterval;
		}

		public override void Dispose()
		{
			Stop();
			base.Dispose();
		}

		public void Start()
		{
			ScheduleWarmup();
		}

		public void Stop()
		{
			if ( mTask != null)
			{
				mScheduler.Unschedule( mTask );
			}
		}

		public void AddStatusProvider( IStatusProvider provider )
		{
			mStatusProviders.Add( provider );
		}

		public void RemoveStatusProvider( IStatusProvider provider )
		{
			mStatusProviders.Remove( provider );
		}

		protected ArrayList StatusProviders
		{
			get
			{
				return mStatusProviders;
			}
		}

		protected ArrayList HealthCheckers
		{
			get
			{
				return mHealthCheckers;
			}
		}

		private void ScheduleWarmup()
		{
			// If startupTime is zero or less, nothing is scheduled and no checks ever run.
			if ( mStartupTime > 0 )
			{
				mTask = new Util.ScheduledTask(
					new Util.RecurringRelativeSchedule(
					TimeSpan.FromSeconds( mStartupTime ),
					Util.RecurringRelativeSchedule.RecurrenceType.ONCE ),
					new Util.Task(
					"Warmup And Schedule Health Checks",
					new EventHandler( ScheduleHealthChecks ) ) );

				mScheduler.Schedule( mTask );
			}
		}

		private void ScheduleHealthChecks( object sender, EventArgs args )
		{
			// The one-shot warmup task is removed before mTask is overwritten. If checkInterval is
			// zero or less, no task remains scheduled.
			mScheduler.Unschedule( mTask );

			if ( mCheckInterval > 0 )
			{
				mTask = new Util.ScheduledTask(
					new Util.RecurringRelativeSchedule(
					TimeSpan.FromSeconds( mCheckInterval ),
					Util.RecurringRelativeSchedule.RecurrenceType.RECURRING ),
					new Util.Task(
					"Recurring System Health Checks",
					new EventHandler( CheckSystemHealth ) ) );
				mScheduler.Schedule( mTask );
			}
		}

		private void CheckSystemHealth( object sender, EventArgs eventArgs )
		{
			// Holding SyncRoot makes the synchronized Add and Remove wait until the whole sweep
			// ends, so the list cannot change during enumeration.
			lock ( mStatusProviders.SyncRoot )
			{
				foreach ( IStatusProvider statusProvider in mStatusProviders )
				{
					IStatusInfo status = null;
					try
					{
						status = statusProvider.Status;
						lock ( mHealthCheckers.SyncRoot )
						{
							foreach ( HealthChecker healthChecker in mHealthCheckers )
							{
								try
								{
									healthChecker.CheckStatus( status );
								}
								catch ( Exception exception )
								{
									// A failing checker is only logged; the remaining checkers
									// still receive the same status.
									Logger.WriteLine( this, "Exception while checking health: {0}", exception.ToString() );
								}
							}
						}
					}
					catch ( Exception exception )
					{
						Logger.WriteLine( this, "Exception while getting status: {0}", exception.ToString() );
					}
					finally
					{
						// This runs even when reading Status throws, in which case status is still
						// null and nothing is disposed.
						if ( status is IDisposable )
						{
							((IDisposable)status).Dispose();
						}
					}
				}
			}
		}

		private Util.Scheduler mScheduler;
		private Util.ScheduledTask mTask;
		private double mStartupTime;
		private double mCheckInterval;

		private ArrayList mStatusProviders
			= ArrayList.Synchronized( new ArrayList() );

		private ArrayList mHealthCheckers
			= ArrayList.Synchronized( new ArrayList() );
	}
}
