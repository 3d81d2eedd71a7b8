using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls;
using Xunit;

namespace Fensarix.Tests
{
	public class ChartHelpersTests
	{
		/// <summary>
		/// An execution context on a simulated clock: delayed callbacks run when Advance passes
		/// their due time, in due order.
		/// </summary>
		private class ManualExecutionContext : IExecutionContext
		{
			private readonly List<KeyValuePair<long, ExecutionContextExecuteCallback>> _pending = new List<KeyValuePair<long, ExecutionContextExecuteCallback>>();

			public long Now { get; private set; }

			public void Execute(ExecutionContextExecuteCallback callback) { callback(); }

			public void EnqueueAction(ExecutionContextExecuteCallback callback) { ExecuteDelayed(callback, 0); }

			public void EnqueueAnimationAction(ExecutionContextExecuteCallback callback) { ExecuteDelayed(callback, 0); }

			public void ExecuteDelayed(ExecutionContextExecuteCallback callback, int delayMilliseconds)
			{
				_pending.Add(new KeyValuePair<long, ExecutionContextExecuteCallback>(Now + delayMilliseconds, callback));
			}

			public long GetCurrentRelativeTime() { return Now; }

			public void Advance(long milliseconds)
			{
				long end = Now + milliseconds;
				while (true)
				{
					var due = _pending.Where(p => p.Key <= end).OrderBy(p => p.Key).FirstOrDefault();
					if (due.Value == null)
					{
						break;
					}
					_pending.Remove(due);
					Now = due.Key;
					due.Value();
				}
				Now = end;
			}
		}

		[Fact]
		public void DelayManagerRunsOnceAfterTheLastOfSeveralStarts()
		{
			var context = new ManualExecutionContext();
			var manager = new DelayManager(context);
			var runs = new List<long>();
			ExecutionContextExecuteCallback callback = () => runs.Add(context.Now);

			int id = manager.Start(callback, 100);
			context.Advance(30);
			Assert.Equal(id, manager.Start(callback, 100));
			context.Advance(30);
			manager.Start(callback, 100);
			context.Advance(500);

			Assert.Equal(new long[] { 160 }, runs);
		}

		[Fact]
		public void DelayManagerCancelStopsTheRunAndAFinishedCallbackCanStartAgain()
		{
			var context = new ManualExecutionContext();
			var manager = new DelayManager(context);
			int runs = 0;
			ExecutionContextExecuteCallback callback = () => runs++;

			int first = manager.Start(callback, 50);
			context.Advance(20);
			manager.Cancel(first);
			context.Advance(200);
			Assert.Equal(0, runs);

			int second = manager.Start(callback, 50);
			Assert.NotEqual(first, second);
			context.Advance(49);
			Assert.Equal(0, runs);
			context.Advance(1);
			Assert.Equal(1, runs);
			manager.Start(callback, 50);
			context.Advance(50);
			Assert.Equal(2, runs);
		}
	}
}
