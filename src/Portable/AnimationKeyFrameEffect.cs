/*
 * Drives one keyframe animation on a target object. A timing model turns the associated
 * animation's current time into eased progress, and Tick writes an interpolated value for each
 * animated property through a property accessor. The timing chain runs from LocalTime through
 * CurrentPhase, ActiveTime, OverallProgress, SimpleIterationProgress, CurrentIteration and
 * DirectedProgress to TransformedProgress. Each stage yields NaN or false when the stage before it
 * has no value. UpdateTimingCalculations copies the Timing settings into fields, and the frames,
 * their resolved offsets, and the animated properties with their accessors are cached until Add
 * clears them.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
	using Infragistics.Portable.Controls;

	internal class AnimationKeyFrameEffect
	{
		#region Members

		private AnimationKeyFrame[] _framesCache;

		/// <summary>
		/// Copies of Timing values made by UpdateTimingCalculations; the timing model reads these
		/// fields, not Timing itself.
		/// </summary>
		private double _startDelay;
		private double _endDelay;
		private Func<double, double> _easingFunction;
		private KeyFrameAnimationFill _fillMode;
		private double _iterationCount;
		private double _iterationDuration;
		private KeyFrameEffectTimingDirection _playbackDirection;
		private double _iterationStart;
		private KeyFrameEffectEasing _easing;

		/// <summary>
		/// One offset per frame, with NaN offsets filled in. It stays null until ResolvedOffsets
		/// computes it, and Add clears it.
		/// </summary>
		private double[] _resolvedOffsets;
		/// <summary>
		/// Distinct property ids across all frames in first-seen order, with their accessors at the
		/// same indices below; both are rebuilt together whenever _framesCache is null.
		/// </summary>
		private UIElementPropertyId[] _effectPropertiesCache;
		private UIElementPropertyAccessor[] _effectPropertyAccessors;

		#endregion //Members

		#region Properties

		[Weak]
		internal KeyFrameAnimationDirect AssociatedAnimation
		{
			get;
			set;
		}

		/// <summary>
		/// Total time spent iterating, e.g. duration 200 × 2 iterations = 400. An infinite
		/// iteration count makes it infinite.
		/// </summary>
		private double ActiveDuration
		{
			get
			{
				return this._iterationDuration * this._iterationCount;
			}
		}

		internal double EndTime
		{
			get
			{
				// Clamped at 0 so a negative end delay can't give a negative end time; e.g. delay
				// 100, active 400 and end delay -600 give 0.
				return Math.Max(this._startDelay + this.ActiveDuration + this._endDelay, 0.0);
			}
		}

		/// <summary>
		/// Must run before any timing property is read, because the timing model uses only these
		/// copied fields.
		/// </summary>
		private void UpdateTimingCalculations()
		{
			this._startDelay = this.Timing.Delay;
			this._endDelay = this.Timing.EndDelay;
			this._fillMode = this.Timing.Fill;
			this._iterationCount = this.Timing.Iterations;
			this._iterationDuration = this.Timing.Duration;
			this._playbackDirection = this.Timing.Direction;
			this._iterationStart = this.Timing.IterationStart;
			this._easing = this.Timing.Easing;
			this._easingFunction = this.ResolveEasingFunction(this._easing);
		}

		#endregion //Properties

		#region Methods

		/// <summary>
		/// Linear and any unlisted easing map to the identity function.
		/// </summary>
		private Func<double, double> ResolveEasingFunction(KeyFrameEffectEasing easing)
		{
			switch (easing)
			{
				case KeyFrameEffectEasing.Linear:
					return delegate (double p) { return p; };
				case KeyFrameEffectEasing.ExponentialInOut:
					return EasingFunctions.ExponentialEase;
				case KeyFrameEffectEasing.CircleInOut:
					return EasingFunctions.CircleEase;
				case KeyFrameEffectEasing.CubicInOut:
					return EasingFunctions.CubicEase;
				default:
					return delegate (double p) { return p; };
			}
		}

		#endregion //Methods

		#region Constructors

		private List<AnimationKeyFrame> _frames = new List<AnimationKeyFrame>();

		public AnimationKeyFrameEffect(object target, AnimationKeyFrameEffectTargetType targetType, IDependentRenderer dependentRenderer, AnimationKeyFrameEffectTiming timing)
		{
			this.Target = target;
			this.TargetType = targetType;
			this.Timing = timing;
			this.UpdateTimingCalculations();
			this.DependentRenderer = dependentRenderer;
		}

		public AnimationKeyFrameEffect(object target, AnimationKeyFrameEffectTargetType targetType, IDependentRenderer dependentRenderer, 
			AnimationKeyFrameEffectTiming timing, AnimationKeyFrame[] frames)
		{
			this.Target = target;
			this.TargetType = targetType;
			this.DependentRenderer = dependentRenderer;
			this.Timing = timing;
			this.UpdateTimingCalculations();
			// Frames passed in are appended in order; a null array makes AddRange throw.
			this._frames.AddRange(frames);
		}

		protected double[] ResolvedOffsets
		{
			get
			{
				if (this._resolvedOffsets == null)
				{
					this._resolvedOffsets = this.ComputeResolvedOffsets();
				}
				return this._resolvedOffsets;
			}
		}

		/// <summary>
		/// Frames without an explicit offset (NaN) are spread evenly between the previous resolved
		/// offset and 1. Example: offsets NaN, 0.2, NaN, NaN give 0, 0.2, 0.6, 1.0. A single frame
		/// keeps its explicit offset; a single frame without one, or none, yields one offset of 0.
		/// </summary>
		private double[] ComputeResolvedOffsets()
		{
			AnimationKeyFrame[] frames = this.Frames;
			if (frames.Length <= 1)
			{
				return new double[] { (frames.Length == 1 && !Double.IsNaN(frames[0].Offset)) ? frames[0].Offset : 0.0 };
			}

			double[] result = new double[frames.Length];
			double spacing = 1.0 / (frames.Length - 1);

			double spaceMarker = 0;

			for (int i = 0; i < frames.Length; i++)
			{
				if (Double.IsNaN(frames[i].Offset))
				{
					result[i] = spaceMarker;
				}
				else
				{
					result[i] = frames[i].Offset;

					spaceMarker = frames[i].Offset;

					// Skipped on the last frame, where no frames remain and the division would be
					// by zero.
					if (frames.Length - 1 - i > 0) 
					{
						spacing = (1 - spaceMarker) / (frames.Length - 1 - i);
					}
				}
				// Advances the position handed to the next unspecified frame; after an explicit
				// offset, it counts from that offset.
				spaceMarker += spacing;
			}
			return result;
		}

		/// <summary>
		/// Clears the frame, property and offset caches so they are rebuilt from the new list.
		/// _effectPropertyAccessors needs no reset because it is rebuilt whenever _framesCache is
		/// null.
		/// </summary>
		public AnimationKeyFrameEffect Add(AnimationKeyFrame frame)
		{
			this._frames.Add(frame);
			this._framesCache = null;
			this._effectPropertiesCache = null;
			this._resolvedOffsets = null;
			return this;
		}

		/// <summary>
		/// Creates a frame with a NaN offset, so ComputeResolvedOffsets places it. A null props
		/// array adds an empty frame.
		/// </summary>
		public AnimationKeyFrameEffect AddFrame(params AnimationKeyFrameProperty[] props)
		{
			AnimationKeyFrame frame = new AnimationKeyFrame();
			if (props != null)
			{
				for (int i = 0; i < props.Length; i++)
				{
					frame.Add(props[i]);
				}
			}
			this.Add(frame);
			return this;
		}

		public AnimationKeyFrameEffect AddFrameWithOffset(double offset, params AnimationKeyFrameProperty[] props)
		{
			AnimationKeyFrame frame = new AnimationKeyFrame(offset);
			if (props != null)
			{
				for (int i = 0; i < props.Length; i++)
				{
					frame.Add(props[i]);
				}
			}
			this.Add(frame);
			return this;
		}

		#endregion //Constructors

		#region TimingModel

		/// <summary>
		/// Current time of the owning animation, or NaN when none is associated.
		/// </summary>
		private double LocalTime
		{
			get
			{
				if (this.AssociatedAnimation != null)
				{
					return this.AssociatedAnimation.CurrentTime;
				}
				return Double.NaN;
			}
		}

		private bool HasLocalTime
		{
			get
			{
				return this.AssociatedAnimation != null && this.AssociatedAnimation.HasCurrentTime;
			}
		}

		/// <summary>
		/// Start of the active interval, clamped into the range 0 to EndTime.
		/// </summary>
		private double BeforeActiveBoundaryTime
		{
			get
			{
				return Math.Max(Math.Min(this._startDelay, this.EndTime), 0.0);
			}
		}

		private double ActiveAfterBoundaryTime
		{
			get
			{
				return Math.Max(Math.Min(this._startDelay + this.ActiveDuration, this.EndTime), 0.0);
			}
		}

		/// <summary>
		/// Only a negative playback rate counts as backwards; having no associated animation counts
		/// as forwards.
		/// </summary>
		private bool AnimationIsForwards
		{
			get
			{
				if ((this.AssociatedAnimation != null) && ((this.AssociatedAnimation.PlaybackRate) < 0))
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// A tie at a boundary goes to the side playback is leaving. At exactly the start boundary,
		/// backward playback is Before; at exactly the end boundary, forward playback is After.
		/// Without local time the phase is Idle. Example: with delay 100 and active 400, time 350
		/// forward is Active and time 500 forward is After.
		/// </summary>
		private KeyFrameAnimationEffectPhase CurrentPhase
		{
			get
			{
				if (this.HasLocalTime && (this.LocalTime < this.BeforeActiveBoundaryTime || (!this.AnimationIsForwards && (this.LocalTime == this.BeforeActiveBoundaryTime))))
				{
					return KeyFrameAnimationEffectPhase.Before;
				}

				if (this.HasLocalTime && (this.LocalTime > this.ActiveAfterBoundaryTime || (this.AnimationIsForwards && (this.LocalTime == this.ActiveAfterBoundaryTime))))
				{
					return KeyFrameAnimationEffectPhase.After;
				}

				if (this.HasLocalTime)
				{
					return KeyFrameAnimationEffectPhase.Active;
				}
				return KeyFrameAnimationEffectPhase.Idle;
			}
		}

		/// <summary>
		/// Time since the start delay. Outside the Active phase it exists only when the fill mode
		/// covers that side; otherwise it is NaN. In After it is capped at ActiveDuration, e.g.
		/// time 600 with delay 100 and active 400 gives 400.
		/// </summary>
		private double ActiveTime
		{
			get
			{
				switch (this.CurrentPhase)
				{
					case KeyFrameAnimationEffectPhase.Before:
						if (this._fillMode == KeyFrameAnimationFill.Backwards || this._fillMode == KeyFrameAnimationFill.Both)
						{
							return Math.Max((this.LocalTime - this._startDelay), 0.0);
						}
						return Double.NaN;
					case KeyFrameAnimationEffectPhase.Active:
						return this.LocalTime - this._startDelay;
					case KeyFrameAnimationEffectPhase.After:
						if (this._fillMode == KeyFrameAnimationFill.Forwards || this._fillMode == KeyFrameAnimationFill.Both)
						{
							return Math.Max(Math.Min((this.LocalTime - this._startDelay), this.ActiveDuration), 0.0);
						}
						return Double.NaN;
					default:
						return Double.NaN;
				}
			}
		}

		/// <summary>
		/// Mirrors the phase and fill checks in ActiveTime; the Has properties below all reduce to
		/// this one.
		/// </summary>
		private bool HasActiveTime
		{
			get
			{
				if (!this.HasLocalTime)
				{
					return false;
				}

				switch (this.CurrentPhase)
				{
					case KeyFrameAnimationEffectPhase.Before:
						if (this._fillMode == KeyFrameAnimationFill.Backwards || this._fillMode == KeyFrameAnimationFill.Both)
						{
							return true;
						}
						return false;
					case KeyFrameAnimationEffectPhase.Active:
						return true;
					case KeyFrameAnimationEffectPhase.After:
						if (this._fillMode == KeyFrameAnimationFill.Forwards || this._fillMode == KeyFrameAnimationFill.Both)
						{
							return true;
						}
						return false;
					default:
						return false;
				}
			}
		}

		private bool HasOverallProgress
		{
			get
			{
				if (!this.HasActiveTime)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Iterations completed, plus IterationStart. A zero duration gives 0 in Before and the
		/// iteration count otherwise. Example: active time 250, duration 200 and IterationStart 0
		/// give 1.25.
		/// </summary>
		private double OverallProgress
		{
			get
			{
				if (!this.HasActiveTime)
				{
					return Double.NaN;
				}

				double result = 0;
				if (this._iterationDuration == 0)
				{
					if (this.CurrentPhase == KeyFrameAnimationEffectPhase.Before)
					{
						result = 0.0;
					}
					else // Active or After
					{
						result = this._iterationCount;
					}
				}
				else
				{
					result = this.ActiveTime / this._iterationDuration;
				}

				return result + this._iterationStart;
			}
		}

		private bool HasSimpleIterationProgress
		{
			get
			{
				if (!this.HasOverallProgress)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Fraction through the current iteration. A remainder of 0 at the very end of the active
		/// interval becomes 1, so the last iteration ends on its final frame instead of jumping
		/// back to the first. Example: active time 400 with duration 200 and 2 iterations gives
		/// overall progress 2.0, remainder 0, result 1.
		/// </summary>
		private double SimpleIterationProgress
		{
			get
			{
				if (!this.HasOverallProgress)
				{
					return Double.NaN;
				}

				double result = 1;
				// Infinity % 1 is NaN, so with infinite overall progress the fraction comes from
				// IterationStart alone.
				if (Double.IsInfinity(this.OverallProgress))
				{
					result = this._iterationStart % 1;
				}
				else
				{
					result = this.OverallProgress % 1;
				}

				if (result == 0)
				{
					if (this.CurrentPhase == KeyFrameAnimationEffectPhase.Active || this.CurrentPhase == KeyFrameAnimationEffectPhase.After)
					{
						if (this.ActiveTime == this.ActiveDuration && this._iterationCount != 0)
						{
							result = 1;
						}
					}
				}

				return result;
			}
		}

		private bool HasCurrentIteration
		{
			get
			{
				if (!this.HasActiveTime)
				{
					return false;
				}
				return true;
			}
		}

		private double CurrentIteration
		{
			get
			{
				if (!this.HasActiveTime)
				{
					return Double.NaN;
				}

				// Infinite iterations in the After phase leave no finite index, so infinity is
				// returned.
				if (this.CurrentPhase == KeyFrameAnimationEffectPhase.After && Double.IsInfinity(this._iterationCount))
				{
					return Double.PositiveInfinity;
				}

				// If progression is at 1.0 (end is inclusive)
				// return the previous iteration count so that iterating (for instance)
				// between 2.0 and 3.0
				// gives 2.0 -> 3.0 rather than 2.0 -> 2.0 -> 3.0
				if (this.SimpleIterationProgress == 1)
				{
					return Math.Floor(OverallProgress) - 1;
				}

				return Math.Floor(this.OverallProgress);
			}
		}

		private bool HasDirectedProgress
		{
			get
			{
				return this.HasSimpleIterationProgress;
			}
		}

		private double DirectedProgress
		{
			get
			{
				if (!this.HasSimpleIterationProgress)
				{
					return Double.NaN;
				}
				if (this.GetCurrentDirection())
				{
					return this.SimpleIterationProgress;
				}
				else
				{
					return 1 - this.SimpleIterationProgress;
				}
			}
		}

		/// <summary>
		/// Any direction other than Normal and Reverse alternates by iteration: even iterations
		/// play forward and odd ones backward. AlternateReverse adds one first, so iteration 0
		/// plays backward, and an infinite iteration plays forward. Example: unshifted iteration 1
		/// gives false, so simple progress 0.25 becomes directed progress 0.75.
		/// </summary>
		private bool GetCurrentDirection()
		{
			bool currentDirection = true;

			if (this._playbackDirection == KeyFrameEffectTimingDirection.Normal)
			{
				currentDirection = true;
			}
			else if (this._playbackDirection == KeyFrameEffectTimingDirection.Reverse)
			{
				currentDirection = false;
			}
			else
			{
				double currentIter = this.CurrentIteration;

				if (this._playbackDirection == KeyFrameEffectTimingDirection.AlternateReverse)
				{
					currentIter += 1;
				}

				if (Double.IsInfinity(currentIter))
				{
					currentDirection = true;
				}
				else if (currentIter % 2 == 0)
				{
					currentDirection = true;
				}
				else
				{
					currentDirection = false;
				}
			}

			return currentDirection;
		}

		private bool HasTransformedProgress
		{
			get
			{
				return this.HasDirectedProgress;
			}
		}

		private double TransformedProgress
		{
			get
			{
				if (!this.HasDirectedProgress)
				{
					return Double.NaN;
				}
				// The flag is set when playback sits on the start side in its own direction:
				// Before while going forward, or After while going backward.
				bool before = false;
				bool currentDirection = this.GetCurrentDirection();
				if (currentDirection && this.CurrentPhase == KeyFrameAnimationEffectPhase.Before)
				{
					before = true;
				}

				if (!currentDirection && this.CurrentPhase == KeyFrameAnimationEffectPhase.After)
				{
					before = true;
				}

				return this.TimingFunction(this.DirectedProgress, before);
			}
		}

		private double IterationProgress
		{
			get
			{
				return this.TransformedProgress;
			}
		}

		private bool HasIterationProgress
		{
			get
			{
				return this.HasTransformedProgress;
			}
		}

		#endregion //TimingModel

		#region Ticking/Evaluation

		private double TimingFunction(double directedProgress, bool beforeFlag)
		{
			return this._easingFunction(directedProgress);
		}

		/// <summary>
		/// Returns without writing when there is no progress, e.g. outside the Active phase with no
		/// matching fill. Otherwise it writes one value per animated property, pairing
		/// EffectProperties with EffectPropertyAccessors by index.
		/// </summary>
		internal void Tick()
		{
			if (!this.HasTransformedProgress)
			{
				return;
			}

			var iterationProgress = this.TransformedProgress;

			for (int i = 0; i < this.EffectProperties.Length; i++)
			{
				var effectValue = this.GetEffectValue(this.EffectProperties[i], this.EffectPropertyAccessors[i]);
				this.ApplyEffectValue(this.EffectProperties[i], this.EffectPropertyAccessors[i], effectValue);
			}
		}

		private void ApplyEffectValue(UIElementPropertyId animationKeyFramePropertyId, UIElementPropertyAccessor accessor, object value)
		{
			accessor.SetValue(this.Target, value);
		}

		/// <summary>
		/// Builds the value of one property at the current progress. It collects the frames that
		/// set the property and pads them with frames at offsets 0 and 1 that carry the target's
		/// current value. It then picks the frame or pair of frames around the progress and
		/// interpolates. Returns null with no progress or no target, and the current value when no
		/// frame sets the property.
		/// </summary>
		private object GetEffectValue(UIElementPropertyId animationKeyFramePropertyId, UIElementPropertyAccessor accessor)
		{
			if (!this.HasIterationProgress)
			{
				return null;
			}

			var targetProperty = animationKeyFramePropertyId;
			var progress = this.IterationProgress;
			if (this.Target == null)
			{
				return null;
			}

			// Read fresh from the target on each call, so the padding frames carry whatever value
			// is there now, including one written by an earlier Tick.
			var underlyingValue = this.GetUnderlyingValue(targetProperty, accessor);

			var applicableFrames = new List<AnimationKeyFrame>();
			var applicableFramesOffsets = new List<double>();

			for (int i = 0; i < this.Frames.Length; i++)
			{
				for (int j = 0; j < this.Frames[i].Properties.Length; j++)
				{
					// Matching frames are kept in frame order, and each takes its offset from
					// ResolvedOffsets at the same frame index.
					if (this.Frames[i].Properties[j].PropertyId == targetProperty)
					{
						applicableFrames.Add(this.Frames[i]);
						applicableFramesOffsets.Add(this.ResolvedOffsets[i]);
					}
				}
			}

			if (applicableFrames.Count == 0)
			{
				return underlyingValue;
			}

			if (applicableFramesOffsets[0] != 0)
			{
				// The padding frame's property goes through the constructor, so a Transform value
				// is coerced to MatrixTransform like any other frame's.
				applicableFrames.Insert(0, new AnimationKeyFrame(0).Add(new AnimationKeyFrameProperty(targetProperty, underlyingValue)));
				applicableFramesOffsets.Insert(0, 0);
			}

			if (applicableFramesOffsets[applicableFrames.Count - 1] != 1)
			{
				applicableFrames.Add(new AnimationKeyFrame(1).Add(new AnimationKeyFrameProperty(targetProperty, underlyingValue)));
				applicableFramesOffsets.Add(1);
			}

			bool handled = false;
			var animatedFrames = new List<AnimationKeyFrame>();
			var animatedFramesOffsets = new List<double>();
			// For negative progress with several frames stacked at offset 0, only the first is
			// used, so no pair with equal offsets is interpolated.
			if (progress < 0)
			{
				int backward0 = 0;
				for (int i = 0; i < applicableFrames.Count; i++)
				{
					if (applicableFramesOffsets[i] != 0)
					{
						break;
					}

					backward0++;
				}

				if (backward0 > 1)
				{
					handled = true;
					//handled cases
					animatedFrames.Add(applicableFrames[0]);
					animatedFramesOffsets.Add(applicableFramesOffsets[0]);
				}
			}

			// Likewise, at progress 1 or above with several frames at offset 1, only the last is
			// used.
			if (progress >= 1)
			{
				int backward1 = 0;
				for (int i = applicableFrames.Count - 1; i >= 0; i--)
				{
					if (applicableFramesOffsets[i] != 1)
					{
						break;
					}

					backward1++;
				}

				if (backward1 > 1)
				{
					handled = true;
					//handled cases
					animatedFrames.Add(applicableFrames[applicableFrames.Count - 1]);
					animatedFramesOffsets.Add(applicableFramesOffsets[applicableFrames.Count - 1]);
				}
			}

			if (!handled)
			{
				AnimationKeyFrame lastFrame = null;
				int lastIndex = -1;

				// Finds the last frame at or before the progress. The scan stops at the first
				// offset past it, so offsets are expected to rise with frame order.
				for (int i = 0; i < applicableFrames.Count; i++)
				{
					if (!(applicableFramesOffsets[i] <= progress))
					{
						break;
					}
					lastFrame = applicableFrames[i];
					lastIndex = i;
				}

				// Progress below every offset, i.e. negative progress, falls back to the last
				// frame at offset 0, which the padding guarantees exists.
				if (lastIndex == -1)
				{
					for (int i = 0; i < applicableFrames.Count; i++)
					{
						if (applicableFramesOffsets[i] != 0)
						{
							break;
						}

						lastFrame = applicableFrames[i];
						lastIndex = i;
					}
				}

				animatedFrames.Add(lastFrame);
				animatedFramesOffsets.Add(applicableFramesOffsets[lastIndex]);

				// At the final frame there is no next one, so a single frame remains and its value
				// is returned as is.
				if (lastIndex < applicableFramesOffsets.Count - 1)
				{
					animatedFrames.Add(applicableFrames[lastIndex + 1]);
					animatedFramesOffsets.Add(applicableFramesOffsets[lastIndex + 1]);
				}
			}

			if (animatedFrames.Count == 1)
			{
				for (int j = 0; j < animatedFrames[0].Properties.Length; j++)
				{
					if (animatedFrames[0].Properties[j].PropertyId == targetProperty)
					{
						return animatedFrames[0].Properties[j].Value;
					}
				}

				return null;
			}

			double startOffset = animatedFramesOffsets[0];
			double endOffset = animatedFramesOffsets[animatedFrames.Count - 1];
			var startValue = animatedFrames[0].GetProperty(targetProperty).Value;
			var endValue = animatedFrames[1].GetProperty(targetProperty).Value;

			// Rescales progress into the pair's span; e.g. frames at 0 and 0.5 with progress 0.25
			// give p = 0.5, so values 10 and 20 yield 15. When progress lies outside 0 to 1, p can
			// too.
			double p = (progress - startOffset) / (endOffset - startOffset);
			var interpolation = this.InterpolateValue(targetProperty, p, startValue, endValue);

			return interpolation;
		}

		/// <summary>
		/// Each id's values must be of the type its case casts to; a mismatch such as a boxed int
		/// stored for Width throws InvalidCastException. StrokeLineCap and any unlisted id switch
		/// from the start value to the end value at p = 0.5.
		/// </summary>
		private object InterpolateValue(UIElementPropertyId targetProperty, double p, object startValue, object endValue)
		{
			switch (targetProperty)
			{
				case UIElementPropertyId.BackgroundColor:
				case UIElementPropertyId.BorderColor:
				case UIElementPropertyId.Color:
				case UIElementPropertyId.Stroke:
				case UIElementPropertyId.Fill:
					return BrushUtil.GetInterpolation((Brush)startValue, p, (Brush)endValue, InterpolationMode.RGB);
				case UIElementPropertyId.BorderWidth:
				case UIElementPropertyId.Padding:
				case UIElementPropertyId.Margin:
					return InterpolationUtil.InterpolateThickness(p, (Thickness)startValue, (Thickness)endValue);
				case UIElementPropertyId.FontSize:
				case UIElementPropertyId.Width:
				case UIElementPropertyId.Height:
				case UIElementPropertyId.Left:
				case UIElementPropertyId.Top:
				case UIElementPropertyId.StrokeWidth:
				case UIElementPropertyId.StrokeDashOffset:
				case UIElementPropertyId.VerticalOffset:
				case UIElementPropertyId.HorizontalOffset:
					return (double)startValue + p * ((double)endValue - (double)startValue);
				case UIElementPropertyId.Opacity:
					return (double)startValue + p * ((double)endValue - (double)startValue);
				case UIElementPropertyId.BorderRadius:
					return InterpolationUtil.InterpolateCornerRadius(p, (CornerRadius)startValue, (CornerRadius)endValue);
				case UIElementPropertyId.Transform:
					return InterpolateMatrixTransforms(p, (MatrixTransform)startValue, (MatrixTransform)endValue);
				case UIElementPropertyId.StrokeDashArray:
					return InterpolationUtil.InterpolateDashArrays(p, (double[])startValue, (double[])endValue);
				case UIElementPropertyId.StrokeLineCap:
				default:
					return (p < 0.5) ? startValue : endValue;
			}
		}

		/// <summary>
		/// Blends rotation, scale and translation through AffineInterpolate rather than blending
		/// matrix entries one by one.
		/// </summary>
		private MatrixTransform InterpolateMatrixTransforms(double p, MatrixTransform startValue, MatrixTransform endValue)
		{
			var matrix = TransformMatrixHelpler.AffineInterpolate(p, startValue.Matrix, endValue.Matrix);
			return new MatrixTransform { Matrix = matrix };
		}

		private object GetUnderlyingValue(UIElementPropertyId targetProperty, UIElementPropertyAccessor accessor)
		{
			return accessor.GetValue(this.Target);
		}

		#endregion //Ticking/Evaluation

		#region Properties

		public object Target
		{
			get;
			private set;
		}

		public AnimationKeyFrameEffectTargetType TargetType
		{
			get;
			private set;
		}

		public IDependentRenderer DependentRenderer
		{
			get;
			private set;
		}

		/// <summary>
		/// _framesCache must be set first: GetEffectProperties reads Frames, and
		/// GetEffectPropertyAccessors reads EffectProperties, and each would re-enter this rebuild
		/// while it was null. The same rebuild is repeated in the two getters below, so any of the
		/// three can be read first.
		/// </summary>
		public AnimationKeyFrame[] Frames
		{
			get
			{
				if (this._framesCache == null)
				{
					this._framesCache = this._frames.ToArray();
					this._effectPropertiesCache = this.GetEffectProperties();
					this._effectPropertyAccessors = this.GetEffectPropertyAccessors();
				}
				return this._framesCache;
			}
		}

		public UIElementPropertyId[] EffectProperties
		{
			get
			{
				if (this._framesCache == null)
				{
					this._framesCache = this._frames.ToArray();
					this._effectPropertiesCache = this.GetEffectProperties();
					this._effectPropertyAccessors = this.GetEffectPropertyAccessors();
				}
				return this._effectPropertiesCache;
			}
		}

		internal UIElementPropertyAccessor[] EffectPropertyAccessors
		{
			get
			{
				if (this._framesCache == null)
				{
					this._framesCache = this._frames.ToArray();
					this._effectPropertiesCache = this.GetEffectProperties();
					this._effectPropertyAccessors = this.GetEffectPropertyAccessors();
				}
				return this._effectPropertyAccessors;
			}
		}

        /// <summary>
        /// Each accessor is looked up by property id and TargetType, in the same order as
        /// EffectProperties.
        /// </summary>
        private UIElementPropertyAccessor[] GetEffectPropertyAccessors()
		{
			var result = new List<UIElementPropertyAccessor>();

			for (int i = 0; i < this.EffectProperties.Length; i++)
			{
				result.Add(
					UIElementPropertyAccessorFactory.Instance.GetPropertyAccessor(
						this.EffectProperties[i], this.TargetType));
			}

			return result.ToArray();
		}

		/// <summary>
		/// The HashSet keeps each id once, while the list keeps first-seen order across frames.
		/// </summary>
		private UIElementPropertyId[] GetEffectProperties()
		{
			var result = new List<UIElementPropertyId>();
			var propertiesSeen = new HashSet<UIElementPropertyId>();
			for (int f = 0; f < this.Frames.Length; f++)
			{
				for (int p = 0; p < this.Frames[f].Properties.Length; p++)
				{
					if (!propertiesSeen.Contains(this.Frames[f].Properties[p].PropertyId))
					{
						propertiesSeen.Add(this.Frames[f].Properties[p].PropertyId);
						result.Add(this.Frames[f].Properties[p].PropertyId);
					}
				}
			}

			return result.ToArray();
		}

		#endregion //Properties

		#region Pause/Resume system

		/// <summary>
		/// Forces fill mode Both for one Tick so values are written even before or after the active
		/// interval, then restores the previous fill. The animation still needs a current time for
		/// anything to be written.
		/// </summary>
		internal void CommitStyles()
		{
			var currentFill = this._fillMode;
			this._fillMode = KeyFrameAnimationFill.Both;
			this.Tick();
			this._fillMode = currentFill;
		}

		public AnimationKeyFrameEffectTiming Timing
		{
			get;
			private set;
		}
		#endregion // Pause/Resume system
	}
}
