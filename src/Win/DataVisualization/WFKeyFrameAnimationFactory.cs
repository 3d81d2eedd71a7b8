using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The Windows Forms <see cref="KeyFrameAnimationFactory"/>: its timeline ticks on the shared
	/// <see cref="WFTickProvider"/> and runs the play, pause and finish steps of animations through a
	/// <see cref="WFExecutionContext"/>, that is before the next render of a shown container.
	/// </summary>
	internal class WFKeyFrameAnimationFactory : KeyFrameAnimationFactory, IExecutionContext
	{
		private static readonly List<GDIComponentProxy> _containers = new List<GDIComponentProxy>();
		private readonly ITickProvider _tickProvider;
		private readonly long _startTime = DateTime.Now.Ticks;

		/// <summary>
		/// Creates a factory over a tick provider.
		/// </summary>
		public WFKeyFrameAnimationFactory(ITickProvider tickProvider)
		{
			_tickProvider = tickProvider;
		}

		/// <summary>Gets the tick provider that drives the timeline.</summary>
		public override ITickProvider TickProvider
		{
			get { return _tickProvider; }
		}

		/// <summary>Gets the execution context that runs the deferred animation steps: the factory itself.</summary>
		public override IExecutionContext ExecutionContext
		{
			get { return this; }
		}

		/// <summary>
		/// Adds <paramref name="container"/> to the containers whose render queues run the deferred animation
		/// steps, and registers a Windows Forms factory as <see cref="KeyFrameAnimationFactory.Instance"/> when there
		/// is none yet. It uses <see cref="DoubleAnimator.TickProvider"/> (set up here when missing).
		/// </summary>
		/// <remarks>
		/// Each step runs on a <see cref="WFExecutionContext"/> over the first live container shown on a form of the
		/// calling thread (with none, the newest), so animations run whatever other controls are made or disposed.
		/// </remarks>
		/// <param name="container">A container whose render queue can run the deferred animation steps.</param>
		public static void Register(GDIComponentProxy container)
		{
			lock (_containers)
			{
				_containers.Add(container);
			}
			if (!(Instance is WFKeyFrameAnimationFactory))
			{
				if (DoubleAnimator.TickProvider == null)
				{
					DoubleAnimator.TickProvider = new WFTickProvider();
				}
				Register(new WFKeyFrameAnimationFactory(DoubleAnimator.TickProvider));
			}
		}

		private IExecutionContext Current
		{
			get
			{
				lock (_containers)
				{
					_containers.RemoveAll(c => c.Control.IsDisposed);
					GDIComponentProxy shown = _containers.FirstOrDefault(c => c.Control.Created && c.Control.Visible && c.Control.FindForm() != null && !c.Control.InvokeRequired);
					return new WFExecutionContext(shown ?? _containers.LastOrDefault());
				}
			}
		}

		public void Execute(ExecutionContextExecuteCallback callback)
		{
			this.Current.Execute(callback);
		}

		public void EnqueueAction(ExecutionContextExecuteCallback callback)
		{
			this.Current.EnqueueAction(callback);
		}

		public void EnqueueAnimationAction(ExecutionContextExecuteCallback callback)
		{
			this.Current.EnqueueAnimationAction(callback);
		}

		public void ExecuteDelayed(ExecutionContextExecuteCallback callback, int delayMilliseconds)
		{
			this.Current.ExecuteDelayed(callback, delayMilliseconds);
		}

		public long GetCurrentRelativeTime()
		{
			// Milliseconds since the factory was made, as WFExecutionContext counts them.
			return (DateTime.Now.Ticks - _startTime) / TimeSpan.TicksPerMillisecond;
		}
	}
}
