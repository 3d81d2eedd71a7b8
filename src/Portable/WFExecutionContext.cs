/*
 * Runs callbacks for a ComponentContainer on a WinForms host. Immediate, queued and animation work
 * all go through MakePending. Delayed work uses a one-shot System.Windows.Forms.Timer, whose Tick
 * fires on the UI thread, and then also passes through MakePending.
 */
using System;
using Infragistics.Controls;
using Infragistics.Portable.Components;

namespace Infragistics.Portable
{
	class WFExecutionContext : IExecutionContext
	{
		private ComponentContainer _container;
		private long _startTime;

		public WFExecutionContext(ComponentContainer container)
		{
			_container = container;
			_startTime = DateTime.Now.Ticks;
		}

		public void EnqueueAction( ExecutionContextExecuteCallback callback )
		{
			_container.MakePending( () => callback(), null );
		}
        public void EnqueueAnimationAction( ExecutionContextExecuteCallback callback )
        {
            _container.MakePending(() => callback(), null);
        }

        public void Execute( ExecutionContextExecuteCallback callback )
		{
			_container.MakePending( () => callback(), null );
        }

        public void ExecuteDelayed( ExecutionContextExecuteCallback callback, int delayMilliseconds )
		{
			System.Windows.Forms.Timer delayTimer = new System.Windows.Forms.Timer();
			// A zero or negative delay becomes 1 ms.
			delayTimer.Interval = Math.Max( 1, delayMilliseconds );
			delayTimer.Tick += ( sender, args ) =>
			{
				var timer = (System.Windows.Forms.Timer) sender;
				// Disabling the timer before queuing makes it fire only once; the timer is then
				// disposed.
				timer.Enabled = false;
				_container.MakePending( () => callback(), null );
				timer.Dispose();
			};
			delayTimer.Enabled = true;
		}

		public long GetCurrentRelativeTime( )
		{
			// Result is in milliseconds since construction, the unit DelayManager compares with its
			// delays. It follows the wall clock, so clock changes shift it.
			return (DateTime.Now.Ticks - _startTime) / TimeSpan.TicksPerMillisecond;
		}
	}
}
