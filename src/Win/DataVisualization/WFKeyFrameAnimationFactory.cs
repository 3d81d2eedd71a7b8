using Infragistics.Controls;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The Windows Forms <see cref="KeyFrameAnimationFactory"/>: its timeline ticks on the shared
	/// <see cref="WFTickProvider"/> and runs the play, pause and finish steps of animations through a
	/// <see cref="WFExecutionContext"/>, that is before the next render of a container.
	/// </summary>
	internal class WFKeyFrameAnimationFactory : KeyFrameAnimationFactory
	{
		private readonly ITickProvider _tickProvider;
		private readonly IExecutionContext _executionContext;
		private ComponentContainer _container;

		/// <summary>
		/// Creates a factory over a tick provider and an execution context.
		/// </summary>
		public WFKeyFrameAnimationFactory(ITickProvider tickProvider, IExecutionContext executionContext)
		{
			_tickProvider = tickProvider;
			_executionContext = executionContext;
		}

		/// <summary>Gets the tick provider that drives the timeline.</summary>
		public override ITickProvider TickProvider
		{
			get { return _tickProvider; }
		}

		/// <summary>Gets the execution context that runs the deferred animation steps.</summary>
		public override IExecutionContext ExecutionContext
		{
			get { return _executionContext; }
		}

		/// <summary>
		/// Registers a Windows Forms factory as <see cref="KeyFrameAnimationFactory.Instance"/>. It uses
		/// <see cref="DoubleAnimator.TickProvider"/> (set up here when missing) and a <see cref="WFExecutionContext"/>
		/// over <paramref name="container"/>.
		/// </summary>
		/// <remarks>
		/// The registered factory stays while its control is live and shown, so a control that is made and never
		/// shown, or shown and disposed, does not take the deferred steps of new animations off a painting control;
		/// otherwise <paramref name="container"/> takes over. Animations already created keep the timeline they were
		/// created with.
		/// </remarks>
		/// <param name="container">The container whose render queue runs the deferred animation steps.</param>
		public static void Register(ComponentContainer container)
		{
			WFKeyFrameAnimationFactory current = Instance as WFKeyFrameAnimationFactory;
			GDIComponentProxy proxy = current == null ? null : current._container as GDIComponentProxy;
			if (proxy != null && proxy.Control.Created && proxy.Control.Visible && proxy.Control.FindForm() != null)
			{
				return;
			}
			if (DoubleAnimator.TickProvider == null)
			{
				DoubleAnimator.TickProvider = new WFTickProvider();
			}
			Register(new WFKeyFrameAnimationFactory(DoubleAnimator.TickProvider, new WFExecutionContext(container)) { _container = container });
		}
	}
}
