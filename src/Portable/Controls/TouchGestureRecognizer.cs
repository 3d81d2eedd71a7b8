/*
 * Turns successive sets of touch points into pan, zoom, hold, double-tap and fling gestures, and
 * reports each as an event whose arguments carry the centroid, scale and translation deltas and a
 * velocity. The host passes the full list of current touches to ProcessTouches on every change.
 * That method moves CurrentState among None, PendingPan, Pan, Hold, Zoom and Flinging according to
 * how many touches are down, then raises the matching start, change and end events. Hold detection
 * and fling animation run later through the IExecutionContext: a delayed callback checks the hold
 * time, and fling frames are queued as animation actions. TouchVelocityTracker records every
 * centroid, so that releasing a pan can start a fling at the recent velocity.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Touch Point Information
	/// </summary>
	internal class TouchPointInfo	
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TouchPointInfo"/> class.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		public TouchPointInfo(double x, double y)
		{
			// The parameterless constructor leaves both coordinates at 0.
			this.X = x;
			this.Y = y;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TouchPointInfo"/> class.
		/// </summary>
		public TouchPointInfo()
		{

		}

		/// <summary>
		/// Gets or sets the X coordinate.
		/// </summary>
		public double X { get; set; }
		/// <summary>
		/// Gets or sets the Y coordinate.
		/// </summary>
		public double Y { get; set; }
	}

	internal class TouchGestureRecognizer
	{
		/// <summary>
		/// These stay NaN until a zoom begins. ProcessTouches resets the X and Y distances to NaN
		/// whenever the state is not Zoom.
		/// </summary>
		private double _startDistanceX = double.NaN;
		private double _startDistanceY = double.NaN;
		private double _startDistanceLine = double.NaN;
		/// <summary>
		/// Average of all current touch points. While flinging, UpdateFling advances it instead.
		/// </summary>
		private double _centroidX = 0;
		private double _centroidY = 0;
		/// <summary>
		/// Position of the first touch when PendingPan began. Later touches are measured against it
		/// to decide whether the slop distance has been crossed.
		/// </summary>
		private double _pendingX = 0;
		private double _pendingY = 0;
		/// <summary>
		/// Last single-touch position compared against the pending origin.
		/// GetPendingPanDisplacement reports the gap between the two.
		/// </summary>
		private double _checkPanDisplacementX = 0;
		private double _checkPanDisplacementY = 0;
		/// <summary>
		/// Current finger spread divided by the spread at zoom start, so 1 means unchanged.
		/// </summary>
		private double _scaleX = 1;
		private double _scaleY = 1;
		private double _isoScale = 1;
		/// <summary>
		/// Running product of the per-event scale deltas. Each delta is therefore relative to the
		/// previous event, not to the zoom start.
		/// </summary>
		private double _previousScaleX = 1;
		private double _previousScaleY = 1;
		private double _previousIsoScale = 1;
		/// <summary>
		/// Centroid at the previous event, used to compute translation deltas. It is NaN until the
		/// first update.
		/// </summary>
		private double _previousPosX = double.NaN;
		private double _previousPosY = double.NaN;
		private double _tapLocationX = 0;
		private double _tapLocationY = 0;
		/// <summary>
		/// Movement allowed on either axis, in touch coordinates, before a pending pan becomes a
		/// pan and a pending hold is cancelled.
		/// </summary>
		private double _holdSlopDistance = 10;
		private bool _holding;
		private TouchVelocityTracker _tracker = new TouchVelocityTracker();
		/// <summary>
		/// Time of the last single tap, for double-tap detection. The value -1 means no tap has
		/// been recorded.
		/// </summary>
		private long _tapTime = -1;
		private bool _shouldCancelFling = false;
		/// <summary>
		/// Speed, in units per second, removed from each velocity axis for every second a fling
		/// runs.
		/// </summary>
		private double decelFactor = 800;
		private TouchVelocityReading _flingVel = null;
		private long _flingTime = -1;
		/// <summary>
		/// Moment the current hold timer began, compared against CheckHoldTime in CheckHold.
		/// </summary>
		private long _startHoldTime = -1;
		private IExecutionContext _executionContext;

		/// <summary>
		/// Deltas copied into each event's arguments. Outside Zoom the scale deltas are reset to 1,
		/// so pan events report no scaling.
		/// </summary>
		private double _scaleDeltaX = 0;
		private double _scaleDeltaY = 0;
		private double _isoScaleDelta = 0;
		private double _transDeltaX = 0;
		private double _transDeltaY = 0;

		/// <summary>
		/// Initializes a new instance of the <see cref="TouchGestureRecognizer"/> class.
		/// </summary>
		/// <param name="executionContext">The execution context.</param>
		public TouchGestureRecognizer(IExecutionContext executionContext)
		{
			// Default hold threshold of 500, in the units of
			// IExecutionContext.GetCurrentRelativeTime.
			this.CheckHoldTime = 500;
			this.CurrentState = TouchGestureState.None;
			_executionContext = executionContext;
		}

		/// <summary>
		/// Occurs when hold starts
		/// </summary>
		public event TouchGestureEventHandler HoldStarting;
		/// <summary>
		/// Occurs when hold ends
		/// </summary>
		public event TouchGestureEventHandler HoldEnding;

		/// <summary>
		/// Occurs when pan starts
		/// </summary>
		public event TouchGestureEventHandler PanStarting;

		/// <summary>
		/// Occurs when manipulation starts
		/// </summary>
		public event TouchGestureEventHandler ManipulationStarting;
		/// <summary>
		/// Occurs when manipulation changes
		/// </summary>
		public event TouchGestureEventHandler ManipulationChanging;
		/// <summary>
		/// Occurs when manipulation ends
		/// </summary>
		public event TouchGestureEventHandler ManipulationEnding;
		/// <summary>
		/// Occurs when pan ends.
		/// </summary>
		public event TouchGestureEventHandler PanEnding;
		/// <summary>
		/// Occurs when zoom starts
		/// </summary>
		public event TouchGestureEventHandler ZoomStarting;
		/// <summary>
		/// Occurs when zoom ends
		/// </summary>
		public event TouchGestureEventHandler ZoomEnding;
		/// <summary>
		/// Occurs when flinging starts
		/// </summary>
		public event CancelableTouchGestureEventHandler FlingStarting;
		/// <summary>
		/// Occurs when a double tap has occurred
		/// </summary>
		public event TouchGestureEventHandler DoubleTapped;

		/// <summary>
		/// Gets the current <see cref="TouchGestureState"/>.
		/// </summary>
		public TouchGestureState CurrentState {get;set;}

		/// <summary>
		/// Gets or sets the hold slop distance.
		/// </summary>
		public double HoldSlopDistance
		{
			get { return this._holdSlopDistance; }
			set
			{
				this._holdSlopDistance = value;
			}
		}

		/// <summary>
		/// Gets the centroid X coordinate.
		/// </summary>
		public double CentroidX
		{
			get { return this._centroidX; }
		}

		/// <summary>
		/// Gets the centroid Y coordinate.
		/// </summary>
		public double CentroidY
		{
			get { return this._centroidY; }
		}

		/// <summary>
		/// Absolute per-axis distance between the last checked touch and the pending-pan origin.
		/// </summary>
		public Point GetPendingPanDisplacement()
		{
			Point p = new Point(Math.Abs(this._checkPanDisplacementX - this._pendingX), Math.Abs(this._checkPanDisplacementY - this._pendingY));

			return p;
		}

		/// <summary>
		/// Checks the slop like ProcessTouches does but never changes state. Crossing the slop only
		/// cancels the pending hold. The list must contain at least one point.
		/// </summary>
		public void UpdateDisplacement(List<TouchPointInfo> touchPoints)
		{
			bool slopCheck = false;

			if (!(double.IsNaN(_pendingX) || double.IsNaN(_pendingY)))
			{
				_checkPanDisplacementX = touchPoints[0].X;
				_checkPanDisplacementY = touchPoints[0].Y;

				// Example: with a slop of 10 and an origin at (100, 100), a touch at (111, 100)
				// exceeds the slop on X.
				if (Math.Abs(touchPoints[0].X - _pendingX) > _holdSlopDistance || Math.Abs(touchPoints[0].Y - _pendingY) > _holdSlopDistance)
				{
					slopCheck = true;
				}
			}

			if (slopCheck)
			{
				StopHoldTimer();
			}
		}

		public void ProcessTouches(List<TouchPointInfo> touchPoints)
		{
			int count = touchPoints.Count;
			TouchGestureState newState = this.CurrentState; // assume no change

			bool panEnded = false;
			bool zoomEnded = false;
			bool holdEnded = false;
			bool newPend = false;
			bool newZoom = false;
			bool newPan = false;
			bool newPanOrZoom = false;
			bool doubleTap = false;
			double touchScaleX = 0;
			double touchScaleY = 0;
			double touchIsoScale = 0;

			TouchGestureState prevState = this.CurrentState;

			// Exactly one touch is down.
			if (count > 0 && count < 2)
			{	
				// 1 touch down
				switch (this.CurrentState)
				{
					case TouchGestureState.None:
						newState = TouchGestureState.PendingPan;
						newPend = true;
						break;
					// Touching during a fling ends the fling. newPan and newPanOrZoom make the
					// block below raise PanEnding and ManipulationEnding for it before a new
					// pending pan starts.
					case TouchGestureState.Flinging:
						_shouldCancelFling = false;
						newState = TouchGestureState.PendingPan;
						newPend = true;
						newPan = true;
						newPanOrZoom = true;
						break;
					case TouchGestureState.PendingPan:
						break;
					case TouchGestureState.Pan:
						break;
					case TouchGestureState.Hold:
						break;
					// Lifting one of two fingers continues as a pan without a pending phase.
					// zoomEnded raises ZoomEnding, and the manipulation keeps going.
					case TouchGestureState.Zoom:
						newState = TouchGestureState.Pan;
						newPan = true;
						zoomEnded = true;
						break;
					default:
						break;
				}
			}

			if (count > 1)
			{
				// 2 or more touches down
				switch (this.CurrentState)
				{
					case TouchGestureState.None:
						newState = TouchGestureState.Zoom;
						newZoom = true;
						break;
					case TouchGestureState.Flinging:
						_shouldCancelFling = false;
						newState = TouchGestureState.Zoom;
						newZoom = true;
						newPanOrZoom = true;
						break;
					// A second finger during a pending pan cancels the hold timer through panEnded
					// and starts a zoom.
					case TouchGestureState.PendingPan:
						panEnded = true;
						newState = TouchGestureState.Zoom;
						newZoom = true;
						break;
					case TouchGestureState.Pan:
						// The doubleTap flag makes EndPan run below. Because the state will be
						// Zoom, that raises PanEnding without ManipulationEnding or a fling.
						newState = TouchGestureState.Zoom;
						doubleTap = true;
						newZoom = true;
						break;
					case TouchGestureState.Zoom:
						break;
					default:
						break;
				}
			}

			if (count == 0)
			{
				// no touches down
				switch (this.CurrentState)
				{
					case TouchGestureState.None:
						break;
					case TouchGestureState.Flinging:
						break;
					// Releasing before the slop is crossed is a tap. CheckDoubleTap decides
					// whether it pairs with the previous tap. panEnded stops the hold timer in
					// either case.
					case TouchGestureState.PendingPan:
						if (CheckDoubleTap(new TouchPointInfo(this._centroidX, this._centroidY)))
						{
							newState = TouchGestureState.None;
							panEnded = true;

							if (this.DoubleTapped != null)
							{
								this.DoubleTapped(this, GetGestureArgs());
							}
						}
						else
						{
							panEnded = true;
							newState = TouchGestureState.None;
						}
						break;
					// Releasing a pan goes through EndPan, which may start a fling using the
					// tracked velocity.
					case TouchGestureState.Pan:
						newState = TouchGestureState.None;
						doubleTap = true;
						break;
					case TouchGestureState.Hold:
						newState = TouchGestureState.None;
						holdEnded = true;
						break;
					case TouchGestureState.Zoom:
						newState = TouchGestureState.None;
						zoomEnded = true;
						break;
					default:
						break;
				}
			}

			// StopFlinging sets _shouldCancelFling. Any new touch after that, or a new pan or zoom
			// out of a fling, ends the fling here before the new gesture's events are raised.
			if (newPanOrZoom || _shouldCancelFling)
			{
				if (newPan)
				{
					if (this.PanEnding != null) this.PanEnding(this, this.GetGestureArgs());
					if (this.ManipulationEnding != null) this.ManipulationEnding(this, this.GetGestureArgs());
				}

				CancelFling();
			}

			// newPend
			if (newPend)
			{
				this._pendingX = touchPoints[0].X;
				this._pendingY = touchPoints[0].Y;
			}

			// While pending, moving beyond the slop on either axis turns the gesture into a pan
			// and stops the hold timer.
			if (newState == TouchGestureState.PendingPan && !double.IsNaN(_pendingX) && !double.IsNaN(_pendingY))
			{
				_checkPanDisplacementX = touchPoints[0].X;
				_checkPanDisplacementY = touchPoints[0].Y;

				if (Math.Abs(touchPoints[0].X - _pendingX) > _holdSlopDistance || Math.Abs(touchPoints[0].Y - _pendingY) > _holdSlopDistance)
				{
					panEnded = true;
					newPan = true;
					newState = TouchGestureState.Pan;
				}
			}


			// calc
			double rawCentroidX = 0;
			// With no touches, the division below gives NaN (0/0), so the previous position is
			// used instead.
			double rawCentroidY = 0;
			// must calc centroid first
			for (int i = 0; i < count; i++ )
			{
				rawCentroidX +=  touchPoints[i].X;
				rawCentroidY +=  touchPoints[i].Y;
			}

			rawCentroidX /= count;
			rawCentroidY /= count;

			if (count == 0)
			{
				rawCentroidX = this._previousPosX;
				rawCentroidY = this._previousPosY;
			}

			this._centroidX = rawCentroidX;
			this._centroidY = rawCentroidY;
			// Every call records the centroid. The tracker ignores NaN positions, which occur
			// before any position is known.
			_tracker.TrackPoint(this._centroidX, this._centroidY, this.GetCurrentTime());

			// distances
			if (newZoom)
			{
				// Records the finger spread at the start of a zoom from the first two points only.
				// The spread is clamped to at least 1 so the scale divisions below cannot divide
				// by zero.
				double xDist = touchPoints[0].X - touchPoints[1].X;
				double xDistAbs = Math.Abs(xDist);
				double yDist = touchPoints[0].Y - touchPoints[1].Y;
				double yDistAbs = Math.Abs(yDist);

				this._startDistanceX = xDistAbs;
				this._startDistanceY = yDistAbs;
				this._startDistanceLine = Math.Sqrt(xDist * xDist + yDist * yDist); 
				if (_startDistanceX < 1) _startDistanceX = 1;
				if (_startDistanceY < 1) _startDistanceY = 1;
				if (_startDistanceLine < 1) _startDistanceLine = 1;
			}

			if (newState == TouchGestureState.Zoom)
			{
				// Example: a start spread of 100 on X and a current spread of 150 gives _scaleX =
				// 1.5.
				double xDist = touchPoints[0].X - touchPoints[1].X;
				double xDistAbs = Math.Abs(xDist);
				double yDist = touchPoints[0].Y - touchPoints[1].Y;
				double yDistAbs = Math.Abs(yDist);

				touchScaleX = xDistAbs;
				touchScaleY = yDistAbs;
				touchIsoScale = Math.Sqrt(xDist * xDist + yDist * yDist);

				if (touchScaleX < 1) touchScaleX = 1;
				if (touchScaleY < 1) touchScaleY = 1;
				if (touchIsoScale < 1) touchIsoScale = 1;
				this._scaleX = touchScaleX / _startDistanceX;
				this._scaleY = touchScaleY / _startDistanceY;
				this._isoScale = touchIsoScale / _startDistanceLine;
			}
			else
			{
				this._startDistanceX = double.NaN;
				this._startDistanceY = double.NaN;
				this._scaleX = 1;
				this._scaleY = 1;
				this._scaleDeltaX = 1;
				this._scaleDeltaY = 1;
				this._isoScaleDelta = 1;
			}

			// The new state is committed before any event fires, so handlers see it.
			this.CurrentState = newState;

			// ManipulationStarting fires when a pan starts from None, or once at the start of a
			// zoom.
			if (prevState == TouchGestureState.None && this.CurrentState == TouchGestureState.Pan ||
				newZoom)
			{
				if (this.ManipulationStarting != null) ManipulationStarting(this, this.GetGestureArgs());
			}

			// End events run before start events, so a Zoom-to-Pan switch reports ZoomEnding
			// before PanStarting.
			if (zoomEnded)
			{
				this.EndZoom();
			}
			if (doubleTap)
			{
				this.EndPan();
			}
			if (holdEnded)
			{
				this.EndHold();
			}
			if (panEnded)
			{
				this.StopHoldTimer();
			}
			// The pan starts only if nothing above moved the state elsewhere.
			if (newPan && this.CurrentState == TouchGestureState.Pan)
			{
				this.StartPan();
			}
			if (newPend)
			{
				StartHoldTimer();
			}
			if (newZoom)
			{
				StartZoom();
			}

			// Example: with _previousScaleX at 1.2 and _scaleX at 1.5, the delta is 1.25 and
			// _previousScaleX becomes 1.5.
			if (this.CurrentState == TouchGestureState.Zoom)
			{
				this._scaleDeltaX = this._scaleX / this._previousScaleX;
				this._scaleDeltaY = this._scaleY / this._previousScaleY;
				this._isoScaleDelta = this._isoScale / this._previousIsoScale;
				this._transDeltaX = this._centroidX - this._previousPosX;
				this._transDeltaY = this._centroidY - this._previousPosY;
				this._previousScaleX *= this._scaleDeltaX;
				this._previousScaleY *= this._scaleDeltaY;
				this._previousIsoScale *= this._isoScaleDelta;
				this._previousPosX = this._centroidX;
				this._previousPosY = this._centroidY;
				if (this.ManipulationChanging != null) this.ManipulationChanging(this, this.GetGestureArgs());
			}

			if (this.CurrentState == TouchGestureState.Pan)
			{
				this._transDeltaX = this._centroidX - this._previousPosX;
				this._transDeltaY = this._centroidY - this._previousPosY;
				this._previousPosX = this._centroidX;
				this._previousPosY = this._centroidY;
				if (this.ManipulationChanging != null) this.ManipulationChanging(this, this.GetGestureArgs());
			}

			// Stored in every state, so the next call's translation delta starts from this
			// centroid.
			this._previousPosX = this._centroidX;
			this._previousPosY = this._centroidY;

			// ManipulationEnding follows a zoom only when every finger has lifted. Zoom to Pan
			// keeps the manipulation going.
			if (zoomEnded && this.CurrentState == TouchGestureState.None)
			{
				if (this.ManipulationEnding != null) this.ManipulationEnding(this, this.GetGestureArgs());					
			}
		}

		/// <summary>
		/// Returns true when this tap comes within 500 time units and 50 units on each axis of the
		/// stored tap. Otherwise it stores this tap as the one to match next time.
		/// </summary>
		private bool CheckDoubleTap(TouchPointInfo touchPointInfo)
		{
			long currentTime = this.GetCurrentTime();

			if (currentTime - _tapTime < 500 && Math.Abs(touchPointInfo.X - _tapLocationX) < 50 && Math.Abs(touchPointInfo.Y - _tapLocationY) < 50)
			{
				return true;
			}

			this._tapLocationX = touchPointInfo.X;
			this._tapLocationY = touchPointInfo.Y;
			this._tapTime = currentTime;

			return false;
		}

		/// <summary>
		/// Gets or sets the length of time before hold starts.
		/// </summary>
		public long CheckHoldTime
		{
			get;
			set;
		}

		/// <summary>
		/// Only one delayed check is scheduled at a time, guarded by _holding. A repeated start
		/// only moves _startHoldTime.
		/// </summary>
		private void StartHoldTimer()
		{
			this._startHoldTime = this.GetCurrentTime();

			if (!_holding)
			{
				_holding = true;
				_executionContext.ExecuteDelayed(this.CheckHold, 1000);
			}
		}

		[Weak()]
		private void CheckHold()
		{
			if (!_holding) return;

			long currTime = this.GetCurrentTime();
			// The first check runs 1000 after the start. Example: with CheckHoldTime 1500 it finds
			// 1000 elapsed and checks again 500 later. With the default of 500 the first check
			// already succeeds.
			if (currTime - _startHoldTime >= this.CheckHoldTime)
			{
				StartHold();
			}
			else
			{
				_executionContext.ExecuteDelayed(CheckHold, (int)(this.CheckHoldTime - (currTime - _startHoldTime)));
			}
		}

		/// <summary>
		/// Stops the hold timer.
		/// </summary>
		public void StopHoldTimer()
		{
			// Clearing _holding makes any pending CheckHold return without entering Hold.
			_holding = false;
		}

		private void EndZoom()
		{
			this._tracker.Clear();
			if (this.ZoomEnding != null) this.ZoomEnding(this, this.GetGestureArgs());
		}

		/// <summary>
		/// Entering Hold is asynchronous to ProcessTouches. The next touch update sees the Hold
		/// state, and lifting raises HoldEnding.
		/// </summary>
		private void StartHold()
		{
			_holding = false;
			this.CurrentState = TouchGestureState.Hold;
			if (this.HoldStarting != null) this.HoldStarting(this, this.GetGestureArgs());
		}

		/// <summary>
		/// Resets the accumulated scale and the previous centroid so the first ManipulationChanging
		/// of the zoom reports deltas relative to this point.
		/// </summary>
		private void StartZoom()
		{
			this._tracker.Clear();
			this.CancelFling();
			this._previousScaleX = 1;
			this._previousScaleY = 1;
			this._previousIsoScale = 1;

			this._previousPosX = _centroidX;
			this._previousPosY = _centroidY;

			if (this.ZoomStarting != null) this.ZoomStarting(this, this.GetGestureArgs());			
		}

		private void EndHold()
		{
			if (this.HoldEnding != null) this.HoldEnding(this, this.GetGestureArgs());			
		}

		private void StartPan()
		{
			this._tracker.Clear();
			this.CancelFling();
			this._previousPosX = _centroidX;
			this._previousPosY = _centroidY;
			if (this.PanStarting != null) this.PanStarting(this, this.GetGestureArgs());						
		}

		/// <summary>
		/// Takes effect on the next fling frame or the next ProcessTouches call, not immediately.
		/// </summary>
		public void StopFlinging()
		{
			if (this.CurrentState == TouchGestureState.Flinging)
			{
				this._shouldCancelFling = true;
			}
		}

		/// <summary>
		/// Clears the fling velocity so GetGestureArgs goes back to reporting the tracker's
		/// velocity.
		/// </summary>
		private void CancelFling()
		{
			_shouldCancelFling = false;
			_flingVel = null;

			if (this.CurrentState == TouchGestureState.Flinging)
			{
				this.CurrentState = TouchGestureState.None;
			}
		}

		[Weak()]
		private void UpdateFling()
		{
			if (this.CurrentState != TouchGestureState.Flinging)
			{
				_shouldCancelFling = false;
				return;
			}

			// Stops a fling that has no velocity or start time.
			if (_flingVel == null || _flingTime == -1)
			{
				CancelFling();
				return;
			}

			long now = this.GetCurrentTime();

			long diffTime = now - this._flingTime;
			// Frames closer together than 16 time units are skipped and re-queued, so decay and
			// movement use at least that interval.
			if (diffTime < 16)
			{
				QueueFrame(UpdateFling);
				return;
			}

			this._flingTime = now;

			double diffTimeInSeconds = (double)diffTime / 1000;
			double speedReduction = decelFactor * diffTimeInSeconds;

			// Same object as _flingVel, so the decay below persists across frames.
			TouchVelocityReading nextVel = _flingVel;

			// Each axis moves toward zero without crossing it. Example: X = 400 over a 50 ms frame
			// loses 800 × 0.05 = 40 and becomes 360.
			if (nextVel.X > 0)
			{
				nextVel.X -= speedReduction;
				if (nextVel.X < 0)
				{
					nextVel.X = 0;
				}
			}
			if (nextVel.X < 0)
			{
				nextVel.X += speedReduction;
				if (nextVel.X > 0)
				{
					nextVel.X = 0;
				}
			}
			if (nextVel.Y > 0)
			{
				nextVel.Y -= speedReduction;
				if (nextVel.Y < 0)
				{
					nextVel.Y = 0;
				}
			}
			if (nextVel.Y < 0)
			{
				nextVel.Y += speedReduction;
				if (nextVel.Y > 0)
				{
					nextVel.Y = 0;
				}
			}

			// Ending the fling raises the pan and manipulation end events that were held back when
			// the finger lifted.
			if ((nextVel.X == 0 && nextVel.Y == 0) || _shouldCancelFling)
			{
				// end fling;
				this.CurrentState = TouchGestureState.None;
				if (this.PanEnding != null) this.PanEnding(this, this.GetGestureArgs());
				if (this.ManipulationEnding != null) this.ManipulationEnding(this, this.GetGestureArgs());
				CancelFling();
				return;
			}

			// Example: 360 units per second for 0.05 seconds moves the centroid by 18.
			this._centroidX += nextVel.X * diffTimeInSeconds;
			this._centroidY += nextVel.Y * diffTimeInSeconds;

			this._transDeltaX = this._centroidX - this._previousPosX;
			this._transDeltaY = this._centroidY - this._previousPosY;
			this._previousPosX = this._centroidX;
			this._previousPosY = this._centroidY;


			if (this.ManipulationChanging != null) this.ManipulationChanging(this, this.GetGestureArgs());

			// loop
			QueueFrame(UpdateFling);
		}

		/// <summary>
		/// FlingStarting is cancelable. A false result cancels the fling, resets the state to None
		/// and returns false. The first frame has already been queued but finds the state changed.
		/// </summary>
		private bool StartFling(TouchVelocityReading vel)
		{
			this._shouldCancelFling = false;
			if (this.CurrentState == TouchGestureState.Flinging)
			{
				CancelFling();
			}

			this._flingTime = this.GetCurrentTime();
			this._flingVel = vel;

			this.CurrentState = TouchGestureState.Flinging;

			QueueFrame(UpdateFling);

			if (this.FlingStarting != null && !this.FlingStarting(this, this.GetGestureArgs()))
			{
				this.CancelFling();
				return false;
			}
			return true;
		}

		private void QueueFrame(ExecutionContextExecuteCallback action)
		{
			_executionContext.EnqueueAnimationAction(action);
		}

		private void EndPan()
		{
			TouchVelocityReading vel = this._tracker.GetVelocity(this.GetCurrentTime());

			// A fling starts only when either axis exceeds 5 units per second. A NaN velocity
			// fails every comparison, so it ends the pan without a fling.
			if (vel.X > 5 || vel.X < -5 || vel.Y > 5 || vel.Y < -5)
			{
				// Only a full release, with state None, can fling. The state is set to Pan first
				// so StartFling starts from a gesture state.
				if (this.CurrentState == TouchGestureState.None)
				{
					this.CurrentState = TouchGestureState.Pan;
					if (!StartFling(vel) && this.CurrentState == TouchGestureState.None)
					{
						if (this.PanEnding != null) this.PanEnding(this, this.GetGestureArgs());
						if (this.ManipulationEnding != null) this.ManipulationEnding(this, this.GetGestureArgs());
					}
					return;
				}
			}

			// After a Pan-to-Zoom switch the state is Zoom, so only PanEnding is raised.
			if (this.PanEnding != null) this.PanEnding(this, this.GetGestureArgs());
			if (this.CurrentState == TouchGestureState.None)
			{
				if (this.ManipulationEnding != null) this.ManipulationEnding(this, this.GetGestureArgs());
			}
		}

		private TouchGestureEventArgs GetGestureArgs()
		{
			// The velocity is the fling velocity while one is active, and otherwise the tracker's
			// current reading.
			TouchGestureEventArgs args = new TouchGestureEventArgs()
			{
				CentroidX = this._centroidX, 
				CentroidY = this._centroidY, 
				ScaleDeltaX = this._scaleDeltaX, 
				ScaleDeltaY = this._scaleDeltaY,
				IsoScaleDelta = this._isoScaleDelta,
				TranslationDeltaX = this._transDeltaX,
				TranslationDeltaY = this._transDeltaY,

				VelocityX = this._flingVel != null ? this._flingVel.X : this._tracker.GetVelocity(this.GetCurrentTime()).X, 
				VelocityY = this._flingVel != null ? this._flingVel.Y : this._tracker.GetVelocity(this.GetCurrentTime()).Y
			};

			return args;
		}

		private long GetCurrentTime()
		{
			return _executionContext.GetCurrentRelativeTime();
		}
	}

	internal class TouchGestureEventArgs
	{
		public double ScaleDeltaX { get; set; }
		public double ScaleDeltaY { get; set; }
		public double IsoScaleDelta { get; set; }
		public double TranslationDeltaX { get; set; }
		public double TranslationDeltaY { get; set; }
		public double CentroidX { get; set; }
		public double CentroidY { get; set; }
		public double VelocityX { get; set; }
		public double VelocityY { get; set; }
	}
}
