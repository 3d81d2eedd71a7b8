using System;
using System.Linq;
#if WPF
using System.Windows;
#endif
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
#if !EL
	/// <summary>
	/// A class for representing a simple linear animation.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
#endif
	public class DoubleAnimator : INotifyPropertyChanged
	{
		#region Properties

		double _transitionProgress;
		int _intervalMilliseconds;
		EasingFunctionHandler _easingFunction;
		int _tickId = -1;
		int _intervalId = -1;
		double _from;
		double _to;

		/// <summary>
		/// Gets or sets the tick interval.
		/// </summary>
		/// <tag>Xamarin-DoNotExpose</tag>
		public static ITickProvider TickProvider {
			get;
			set;
		}

		/// <summary>
		/// Determines whether animation needs to be forced producing a final value.
		/// The common example is that if somebody calls Flush() repeatedly but no time has passed
		/// versus when the animation state is brand new and no time has passed.
		/// In the latter case there is an argument that the first object created
		/// could behalf as if Flush() has been called
		/// </summary>
		/// <tag>Xamarin-DoNotExpose</tag>
		public virtual bool NeedsFlush
		{
			get { return this.TransitionProgress == 0; }
		}

		/// <summary>
		/// Immediately results in the animation to the final state.
		/// </summary>
		/// <tag>Xamarin-DoNotExpose</tag>
		public virtual void Flush()
		{
			this.Update( true );
		}

		/// <summary>
		/// Gets or sets the transition progress.
		/// </summary>
		public double TransitionProgress
		{
			get { return _transitionProgress; }
			set
			{
				_transitionProgress = value;
				if ( this.PropertyChanged != null )
					this.PropertyChanged( this, new PropertyChangedEventArgs( "TransitionProgress" ) );
			}
		}

		/// <summary>
		/// Gets or sets the animation time span.
		/// </summary>
		public int IntervalMilliseconds
		{
			get { return _intervalMilliseconds; }
			set
			{
				if ( _intervalMilliseconds != value )
				{
					_intervalMilliseconds = value;

					if ( _intervalMilliseconds == 0 )
					{
						this.TransitionProgress = 1;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the easing function.
		/// </summary>
		public EasingFunctionHandler EasingFunction
		{
			get { return _easingFunction; }
			set { _easingFunction = value; }
		}

		/// <summary>
		/// Gets or sets the start value.
		/// </summary>
		protected double From
		{
			get { return _from; }
			set { _from = value; }
		}

		/// <summary>
		/// Gets or sets the end value.
		/// </summary>
		protected double To
		{
			get { return _to; }
			set { _to = value; }
		}

		#endregion
		/// <summary>
		/// Occurs when property value is changed.
		/// </summary>
		///<tag>NoPlatformVariation</tag>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Initializes a new instance of <see cref="DoubleAnimator"/> class.
		/// </summary>
		/// <tag>Xamarin-DoNotExpose</tag>
		/// <param name="from">The start value.</param>
		/// <param name="to">The end value.</param>
		/// <param name="intervalMilliseconds">The animation time span.</param>
		public DoubleAnimator( double from, double to, int intervalMilliseconds )
		{
			_from = from;
			_to = to;
			_intervalMilliseconds = intervalMilliseconds;
		}

		#region Methods

		bool _active;
		DateTime _startTime;
		int _lastRender;

		/// <summary>
		/// Gets or sets a value indicating whether the animation is active.
		/// </summary>
		protected bool Active
		{
			get { return _active; }
			set { _active = value; }
		}

		/// <summary>
		/// Starts the animation.
		/// </summary>
		public virtual void Start()
		{
			if ( TickProvider == null )
				return;

			_transitionProgress = 0;

			_lastRender = 0;

			_startTime = DateTime.Now;

			if ( !_active )
			{
				_active = true;

				if ( _tickId == -1 )
				{
					_tickId = TickProvider.SetupTicking( Tick );
				}

				TickProvider.RequestFrame( _tickId );
			}
		}

		/// <summary>
		/// Stops the animation.
		/// </summary>
		public virtual void Stop()
		{
			_active = false;

			_transitionProgress = 0;

			_lastRender = 0;

			if ( _tickId != -1 )
			{
				TickProvider.TeardownTicking( _tickId );
				_tickId = -1;
			}
		}

		/// <summary>
		/// Called by weak timer at specific <see cref="IntervalMilliseconds"/> interval to advance the state of the animation on each tick.
		/// </summary>
		[Weak]
		public void Tick()
		{
			this.Update( false );
		}

		private void Update( bool flush )
		{
			if ( !_active )
			{
				this.Stop();
				return;
			}

			int renderTime = ( int )( DateTime.Now - _startTime ).TotalMilliseconds;

			if ( renderTime > _intervalMilliseconds )
				renderTime = _intervalMilliseconds;

			// avoid over-rendering, just assume one refresh per frame if we can catch up to frame.
			if ( ( renderTime - _lastRender < 16 ) && renderTime != _intervalMilliseconds && !flush )
			{
				TickProvider.RequestFrame( _tickId );
				return;
			}
			_lastRender = renderTime;

			double progress = ( double )( renderTime ) / ( double )( _intervalMilliseconds );
			if ( _easingFunction != null )
			{
				progress = _easingFunction( progress );
			}

			double value = _from + ( _to - _from ) * ( progress );

			if ( !flush )
			{
				if ( renderTime == this._intervalMilliseconds )
				{
					this.Stop();
				}
				else
				{
					// request another frame, we have one more render to do.
					TickProvider.RequestFrame( _tickId );
				}
			}

			this.TransitionProgress = value;
		}

		/// <summary>
		/// Returns a value indicating whether an animation is active or not.
		/// </summary>
		/// <tag>Xamarin-DoNotExpose</tag>
		public virtual bool AnimationActive()
		{
			return _active;
		}

		#endregion Methods
	}
}
