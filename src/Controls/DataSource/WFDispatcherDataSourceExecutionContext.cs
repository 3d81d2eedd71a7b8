/*
 * Runs data source callbacks through the Windows Forms message loop. Execute posts each one
 * through the first open form's BeginInvoke, or runs it inline when no form is open, and
 * EnqueueAction goes through Execute. ExecuteDelayed reuses pooled Timers whose in-use flags share
 * one lock.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource
{
	internal class WFDispatcherDataSourceExecutionContext : IDataSourceExecutionContext
	{
		/// <summary>
		/// _timers and _inUse are parallel lists; _inUse[i] marks timer i as waiting to fire.
		/// </summary>
		private List<Timer> _timers = new List<Timer>();
		private List<bool> _inUse = new List<bool>();
		private object _timersLock = new object();

		public WFDispatcherDataSourceExecutionContext()
		{
		}

		public void Execute(DataSourceExecutionContextExecuteCallback handler)
		{
			if (Application.OpenForms.Count > 0)
				Application.OpenForms[0].BeginInvoke(new Action(handler));
			else
				handler();
		}

		public void ExecuteDelayed(DataSourceExecutionContextExecuteCallback callback, int delayMilliseconds)
		{
			Timer toUse = null;
			lock (_timersLock)
			{
				for (int i = 0; i < _inUse.Count; i++)
				{
					if (_inUse[i] == false)
					{
						_inUse[i] = true;
						toUse = _timers[i];
						break;
					}
				}

				if (toUse == null)
				{
					toUse = new Timer();
					_inUse.Add(true); _timers.Add(toUse);
				}
			}
			
			// Timer.Interval rejects zero, so a zero delay becomes 1 ms.
			toUse.Interval = (delayMilliseconds == 0 ? 1 : delayMilliseconds);
			EventHandler tick = null;
			tick = (o, e) =>
			{
				// The timer is stopped and unhooked before its slot is freed, so it fires once and
				// is clean for reuse.
				toUse.Stop();
				toUse.Tick -= tick;
				lock (_timersLock)
				{
					for (int i = 0; i < _inUse.Count; i++) if (_timers[i] == toUse) { _inUse[i] = false; break; }
				}
				callback();
			};
			toUse.Tick += tick;
			toUse.Start();
		}

		public void EnqueueAction(DataSourceExecutionContextExecuteCallback callback)
		{
			this.Execute(callback);
		}
	}
}
