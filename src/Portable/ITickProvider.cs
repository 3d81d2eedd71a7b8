/*
 * Drives key-frame animations from frame callbacks. A subclass of the factory registers itself as
 * the shared Instance and receives a timeline built from its tick provider and execution context.
 * The timeline keeps its active animations in a linked list, with lookups by id and by list node.
 * It sets up ticking when the first animation starts and tears it down when the count returns to
 * zero. During each tick, CurrentTime is frozen at one value, so every animation sees the same
 * time; each animation is advanced, any that is not running is removed after its last advance, and
 * another frame is requested.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics.Portable.Runtime;
using System.Collections.Concurrent;

namespace Infragistics.Portable
{
	/// <summary>
	/// Calls back on every animation frame. WFTickProvider supplies the ticks under WinForms.
	/// </summary>
	public interface ITickProvider
	{
		/// <summary>
		/// Starts calling callback on each frame; returns the id that stops it.
		/// </summary>
		int SetupTicking( Action callback );

		/// <summary>
		/// Asks for one more frame for the ticking with this id.
		/// </summary>
		void RequestFrame( int id );

		/// <summary>
		/// Stops the ticking with this id.
		/// </summary>
		void TeardownTicking( int id );
	}

	internal abstract class KeyFrameAnimationFactory
	{
		private static KeyFrameAnimationFactory _instance;
		public static KeyFrameAnimationFactory Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// Register reads this when it builds the timeline, so it must already return the provider
		/// at registration.
		/// </summary>
		public abstract ITickProvider TickProvider { get; }
		public abstract IExecutionContext ExecutionContext { get; }

		public KeyFrameAnimationTimeline Timeline { get; private set; }

		private AnimationKeyFrameEffect _effect;

		public virtual IKeyFrameAnimation CreateAnimation( AnimationKeyFrameEffect effect )
		{
			// Timeline is only set by Register, so animations created before registration get no
			// timeline.
			return new KeyFrameAnimationDirect( effect, this.Timeline );
		}

		protected KeyFrameAnimationFactory()
		{
		}

		/// <summary>
		/// Makes the supplied factory the <see cref="Instance"/> and gives it a timeline driven by its
		/// tick provider and execution context.
		/// </summary>
		protected static void Register( KeyFrameAnimationFactory factory )
		{
			factory.Timeline = new KeyFrameAnimationTimeline( factory.TickProvider, factory.ExecutionContext );
			_instance = factory;
		}
	}

	internal class KeyFrameAnimationTimeline
	{
		private ITickProvider _tickProvider;

		private IExecutionContext _executionContext;

		internal IExecutionContext ExecutionContext
		{
			get { return _executionContext; }
		}

		public double CurrentTime
		{
			get
			{
				// Within a Tick every read returns the captured frame time; otherwise it is
				// milliseconds since the timeline was constructed.
				if (_useFrameTime)
				{
					return _frameTime;
				}
				else
				{
					return (DateTime.Now - _startTime).TotalMilliseconds;
				}
			}
		}

		private LinkedList<IKeyFrameAnimation> _activeAnimations = new LinkedList<IKeyFrameAnimation>();
		private Dictionary<string, IKeyFrameAnimation> _activeAnimationsById = new Dictionary<string, IKeyFrameAnimation>();
		private Dictionary<IKeyFrameAnimation, LinkedListNode<IKeyFrameAnimation>> _activeAnimationNodes = new Dictionary<IKeyFrameAnimation, LinkedListNode<IKeyFrameAnimation>>();
		private int _tickId = -1;

		public KeyFrameAnimationTimeline(ITickProvider tickProvider, IExecutionContext executionContext)
		{
			_tickProvider = tickProvider;
			_executionContext = executionContext;
			_startTime = DateTime.Now;
		}

		internal void Start(IKeyFrameAnimation animation)
		{
			// An animation whose id is already active is ignored, so starting it twice does not
			// add a second entry.
			if (_activeAnimationsById.ContainsKey(animation.Id))
			{
				return;
			}
			_activeAnimations.AddLast(animation);
			LinkedListNode<IKeyFrameAnimation> node = _activeAnimations.Last;

			_activeAnimationNodes.Add(animation, node);
			_activeAnimationsById.Add(animation.Id, animation);

			bool tick = false;
			// Ticking is set up only on the transition from zero active animations to one.
			if (_animationCount == 0)
			{
				tick = true;
			}
			_animationCount++;
			if (tick)
			{
				StartTicking();
			}
		}

		private DateTime _startTime;
		private int _animationCount = 0;

		internal void Stop(IKeyFrameAnimation animation)
		{
			// Stopping an animation that is not active does nothing and leaves the count
			// unchanged.
			if (!_activeAnimationNodes.ContainsKey(animation))
			{
				return;
			}
			var node = _activeAnimationNodes[animation];
			_activeAnimations.Remove(node);
			_activeAnimationsById.Remove(animation.Id);
			_activeAnimationNodes.Remove(animation);

			bool stopTicking = false;
			_animationCount--;
			if (_animationCount == 0)
			{
				stopTicking = true;
			}
			if (stopTicking)
			{
				StopTicking();
			}
		}

		private void StopTicking()
		{
			if (_tickId >= 0)
			{
				_tickProvider.TeardownTicking(_tickId);
				_tickId = -1;
			}
		}

		private void StartTicking()
		{
			// Each start obtains a new id from the provider and asks for the first frame.
			_tickId = _tickProvider.SetupTicking(Tick);
			_tickProvider.RequestFrame(_tickId);
		}

		private bool _useFrameTime = false;
		private double _frameTime = 0;

		[Weak]
		private void Tick()
		{
			double progress = this.CurrentTime;
			// Captures the time once, so every animation advanced in this pass sees the same
			// CurrentTime.
			_frameTime = progress;
			try
			{
				_useFrameTime = true;

				var node = _activeAnimations.First;
				if (node == null)
				{
					// With no active animations left, ticking is torn down and no further frame is
					// requested.
					StopTicking();
					return;
				}
				while (node != null)
				{
					IKeyFrameAnimation anim = node.Value;
					// The next node is read before the animation is advanced, because Stop can
					// unlink the current node.
					var next = node.Next;

					// all tickable animations must be run to completion
					// there is no reason to alternate 

					if (anim.PlayState == KeyFrameAnimationPlayState.Running)
					{
						((KeyFrameAnimationDirect)anim).Tick();
					}
					else
					{
						((KeyFrameAnimationDirect)anim).Tick();
						// A non-running animation still gets this final advance before it is
						// removed. Both branches cast, so every animation started on this timeline
						// must be a KeyFrameAnimationDirect.
						this.Stop(node.Value);
					}
					node = next;
				}
				_tickProvider.RequestFrame( _tickId );
			}
			finally
			{
				// The finally block restores the live clock for CurrentTime even if an animation
				// throws.
				_useFrameTime = false;
			}
		}

	}
}
