/*
 * Runs the playback state of a key-frame animation against a timeline clock. The position comes
 * either from a frozen hold time, or from a start time, the timeline's current time and the
 * playback rate. Play, Pause, Reverse, Finish, Cancel and UpdatePlaybackRate adjust these times
 * and a set of pending flags. Play and pause work is queued on the timeline's execution context,
 * and each queued action first checks its pending flag, so clearing the flag cancels it. After
 * every change, UpdateFinishedState clamps the time at the effect's ends and resolves or schedules
 * the Finished task, while Ready is resolved when queued work completes.
 */
namespace Infragistics.Portable {
    using System;
    using System.Threading.Tasks;
    using Infragistics.Controls;

    internal class KeyFrameAnimationDirect : IKeyFrameAnimation {
        private AnimationKeyFrameEffect _effect;

        public AnimationKeyFrameEffect Effect {
            get { return _effect; }
            set { _effect = value; }
        }

        /// <summary>
        /// A hold time or a start time is enough to have a position. With neither, PlayState
        /// reports Idle unless a play or pause is pending.
        /// </summary>
        public bool HasCurrentTime {
            get {
                if (_hasHoldTime) {
                    return true;
                }
                if (_hasStartTime) {
                    return true;
                }
                return false;
            }
        }

        
        /// <summary>
        /// The hold time takes priority. Otherwise the position is scaled elapsed clock time: for
        /// example, timeline 1500, start 1000 and rate 2 give 1000. Check HasCurrentTime first,
        /// because without a start time this formula uses an initial NaN or stale start value.
        /// </summary>
        public double CurrentTime {
            get {
                if (_hasHoldTime) {
                    return _holdTime;
                }
                return (this.Timeline.CurrentTime - this.StartTime) * this.PlaybackRate;
            }

            set {
                UpdateCurrentTime(value);
                UpdateFinishedState(true, false);
            }
        }

        /// <summary>
        /// didSeek means the time was set directly and is read as is. Otherwise it is recomputed
        /// from the start time. syncNotify resolves Finished immediately instead of queuing the
        /// notification.
        /// </summary>
        private void UpdateFinishedState(bool didSeek, bool syncNotify) {
            double newCurrentTime;
            bool hasCurrentTime = false;

            // For a non-seek update the hold time is hidden, so the position comes from the clock
            // formula, and then it is restored.
            if (!didSeek) {
                bool phtemp = _hasHoldTime;
                _hasHoldTime = false;
                newCurrentTime = this.CurrentTime;
                hasCurrentTime = this.HasCurrentTime;
                _hasHoldTime = phtemp;
            } else {
                newCurrentTime = this.CurrentTime;
                hasCurrentTime = this.HasCurrentTime;
            }

            // Clamping only applies while the animation runs from a start time with no play or
            // pause queued.
            if (hasCurrentTime && _hasStartTime && !_hasPendingPauseTask && !_hasPendingPlayTask) {
                // Forward past the end, a seek keeps the overshoot as the hold time. Otherwise the
                // value is the end, or the previous position if that was already further: with end
                // 1000, a previous 1200 gives 1200 and a previous 800 gives 1000.
                if (this.PlaybackRate > 0 && newCurrentTime >= this.AssociatedEffectEnd) {
                    if (didSeek) {
                        _holdTime = newCurrentTime;
                        _hasHoldTime = true;
                    } else if (_hasPreviousCurrentTime) {
                        _holdTime = Math.Max(_previousCurrentTime, this.AssociatedEffectEnd);
                    } else {
                        _holdTime = this.AssociatedEffectEnd;
                    }
                } else if (this.PlaybackRate < 0 && newCurrentTime <= 0) {
                    if (didSeek) {
                        _holdTime = newCurrentTime;
                    } else if (_hasPreviousCurrentTime) {
                        _holdTime = Math.Min(_previousCurrentTime, 0);
                    } else {
                        _holdTime = 0;
                    }
                }

                // After a seek leaves a hold time, it is turned back into a start time so playback
                // continues from there: timeline 5000, hold 1000 and rate 2 give start 4500. At
                // rate 0 the division is skipped and the hold time stays.
                if (this.PlaybackRate != 0) {
                    if (didSeek && _hasHoldTime) {
                        _startTime = this.Timeline.CurrentTime - _holdTime / this.PlaybackRate;
                        _hasStartTime = true;
                        _hasHoldTime = false;
                    }
                }
            }
            // The recorded position is what the next call clamps against.
            _previousCurrentTime = this.CurrentTime;
            _hasPreviousCurrentTime = true;
            var isCurrentFinished = this.PlayState == KeyFrameAnimationPlayState.Finished;
            // Asynchronous path: one notification is queued, and the scheduler ignores repeats
            // while one is pending.
            if (!syncNotify && isCurrentFinished && !CurrentFinishIsResolved()) {
                ScheduleFinishNotificationTask(() => this.FinishingTasks());
            }
            if (isCurrentFinished && !CurrentFinishIsResolved()) {
                // Synchronous path: clearing the pending flag turns the queued callback into a
                // no-op, so Finished is resolved only here.
                if (syncNotify) {
                    CancelFinishNotificationTask();
                    ResolveFinishedPromise(this);
                    RaiseOnFinished();
                }
            }
            // A null source counts as resolved, so this also creates the first Finished source.
            // Leaving the finished state later, by seeking back or reversing, gets a fresh one.
            if (!isCurrentFinished && CurrentFinishIsResolved()) {
                _currentFinishedPromise = CreateFinishPromise();
            }
        }

        #region Animation promises

        private TaskCompletionSource<IKeyFrameAnimation> CreateFinishPromise() {
            return new TaskCompletionSource<IKeyFrameAnimation>();
        }

        private void CancelFinishNotificationTask() {
            _hasPendingFinishedNotification = false;
        }

        /// <summary>
        /// The queued notification returns early if the synchronous path already took over, or if
        /// the animation is no longer finished when it runs.
        /// </summary>
        private void FinishingTasks() {
            if (!_hasPendingFinishedNotification) {
                return;
            }

            _hasPendingFinishedNotification = false;

            if (this.PlayState != KeyFrameAnimationPlayState.Finished) {
                return;
            }
            ResolveFinishedPromise(this);
            RaiseOnFinished();
        }

        private void RaiseOnFinished() {
        }

        private void ResolveFinishedPromise(KeyFrameAnimationDirect animation) {
            _currentFinishedPromise.SetResult(animation);
        }

        /// <summary>
        /// At most one notification is queued at a time. The flag is what FinishingTasks checks
        /// when the callback runs.
        /// </summary>
        private void ScheduleFinishNotificationTask(Action p) {
            if (!_hasPendingFinishedNotification) {
                _hasPendingFinishedNotification = true;

                this.Timeline.ExecutionContext.EnqueueAction(() => p());
            }
        }

        private bool CurrentFinishIsResolved() {
            return this._currentFinishedPromise == null || this._currentFinishedPromise.Task.IsCompleted;
        }

        #endregion

        /// <summary>
        /// When held, not started or at rate 0, the value is stored as the hold time. Otherwise the
        /// start time is moved so the formula yields the value: timeline 3000, value 500 and rate
        /// 0.5 give start 2000, and (3000−2000)×0.5 = 500.
        /// </summary>
        private void UpdateCurrentTime(double value) {

            if (_hasHoldTime || !_hasStartTime || this.PlaybackRate == 0) {
                _holdTime = value;
                _hasHoldTime = true;
            } else {
                _startTime = this.Timeline.CurrentTime - value / this.PlaybackRate;
            }
        }

        /// <summary>
        /// The NaN values mean unset. The matching _has flags decide whether a value is used.
        /// </summary>
        private double _holdTime = double.NaN;
        private double _previousCurrentTime = double.NaN;

        private double _pendingPlaybackRate = double.NaN;

        private double _playbackRate = 1;

        private double _startTime = double.NaN;

        /// <summary>
        /// Ids come from a static counter, so the first one is "AUTO_ID_0". The effect must not be
        /// null because it is linked back here. With no start or hold time, the animation starts
        /// Idle.
        /// </summary>
        public KeyFrameAnimationDirect(AnimationKeyFrameEffect effect, KeyFrameAnimationTimeline timeline) {
            _id = "AUTO_ID_" + _nextId;
            _nextId++;
            this.Effect = effect;
            this.Effect.AssociatedAnimation = this;
            _timeline = timeline;
        }

        /// <summary>
        /// The source behind this task is created by UpdateFinishedState or Cancel and is replaced
        /// after finishing or canceling, so an old task is not signaled for later finishes.
        /// </summary>
        public Task Finished {
            get { return _currentFinishedPromise.Task; }
        }

        /// <summary>
        /// PlayHelper or PauseHelper creates this source. It is resolved when the queued task runs,
        /// or by Finish if it completes that task early.
        /// </summary>
        public Task Ready {
            get { return _currentReadyPromise.Task; }
        }

        public string Id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// This is 0 when there is no effect. It may be infinite, in which case Finish and reverse
        /// play stop without changing anything.
        /// </summary>
        private double AssociatedEffectEnd {
            get {
                if (this.Effect == null) {
                    return 0;
                }
                return Effect.EndTime;
            }
        }

        /// <summary>
        /// The order of checks matters. A pending pause reads as Paused even though the clock still
        /// advances. A hold time without a start time and with no play queued is also Paused.
        /// Finished uses the effective rate, so a pending reverse already counts.
        /// </summary>
        public KeyFrameAnimationPlayState PlayState {
            get {
                if (!this.HasCurrentTime && !_hasPendingPauseTask && !_hasPendingPlayTask) {
                    return KeyFrameAnimationPlayState.Idle;
                }
                if (_hasPendingPauseTask || (!_hasStartTime && !_hasPendingPlayTask)) {
                    return KeyFrameAnimationPlayState.Paused;
                }
                if (this.HasCurrentTime && ((this.EffectivePlaybackRate > 0 && this.CurrentTime >= this.AssociatedEffectEnd) || (this.EffectivePlaybackRate < 0 && this.CurrentTime <= 0))) {
                    return KeyFrameAnimationPlayState.Finished;
                }
                return KeyFrameAnimationPlayState.Running;
            }
        }

        /// <summary>
        /// A pending rate wins until ApplyPendingPlaybackRate copies it into _playbackRate.
        /// </summary>
        public double EffectivePlaybackRate {
            get {
                if (_hasPendingPlaybackRate) {
                    return _pendingPlaybackRate;
                } else {
                    return _playbackRate;
                }
            }
        }

        /// <summary>
        /// Setting this directly changes the position formula at once without adjusting the start
        /// time. UpdatePlaybackRate keeps the position instead.
        /// </summary>
        public double PlaybackRate {
            get { return _playbackRate; }
            set { _playbackRate = value; }
        }

        public double StartTime {
            get {
                return _startTime;
            }
            set {
                double unused = this.Timeline.CurrentTime;
                // https://w3c.github.io/web-animations/#dom-animation-starttime:
                // 1. Let previous current time by the value of the current time attribute.
                // 2. Set the start time of animation to new value.
                var unused1 = _previousCurrentTime;
                // 3. Update the finished state of animation.
                _startTime = value;
                _hasStartTime = true;
                // At rate 0 the formula always gives 0, so the hold time is kept as the position.
                if (this.PlaybackRate != 0) {
                    _hasHoldTime = false;
                }
                UpdateFinishedState(/* didSeek = */ true, /* synchronouslyNotify = */ false);
            }
        }

        private string _id;

        private bool _hasHoldTime = false;

        private bool _hasPendingPauseTask = false;

        private bool _hasPendingPlaybackRate = false;

        private bool _hasPendingPlayTask = false;

        private bool _hasPendingFinishedNotification = false;

        private bool _hasPreviousCurrentTime = false;

        private bool _hasStartTime = false;

        private TaskCompletionSource<IKeyFrameAnimation> _currentFinishedPromise;

        private TaskCompletionSource<IKeyFrameAnimation> _currentReadyPromise;

        private static long _nextId;

        private KeyFrameAnimationTimeline _timeline;

        public KeyFrameAnimationTimeline Timeline {
            get {
                return _timeline;
            }
        }

        #region Events

        public event Action OnFinished;
        public event Action OnCanceled;

        #endregion

        /// <summary>
        /// This does nothing when Idle. It clears pending work, rejects the current Finished task,
        /// then clears both times so the state becomes Idle.
        /// </summary>
        public void Cancel() {
            if (PlayState != KeyFrameAnimationPlayState.Idle) {
                this.ResetPendingTasks();
                // This is analogous to rejectCurrentFinishedPromise if that finished promise already exists.
                this.RejectFinishedPromise("AbortError");
                // A fresh source keeps Finished awaitable after the rejection.
                _currentFinishedPromise = CreateFinishPromise();
                this.RaiseCancelEvent();
                _hasHoldTime = false;
                _hasStartTime = false;
            }
        }

        /// <summary>
        /// TrySetException leaves an already resolved task as it is.
        /// </summary>
        private void RejectFinishedPromise(string error) {
            if(_currentFinishedPromise != null) {
                _currentFinishedPromise.TrySetException(new Exception(error));
            }
        }

        private void RejectReadyPromise(string error) {
            if (_currentReadyPromise != null) {
                _currentReadyPromise.TrySetException(new Exception(error));
            }
        }

        private void RaiseCancelEvent() {
        }

        /// <summary>
        /// Clearing the flags makes the queued play and pause actions return without effect. A
        /// pending rate is applied at once, and Ready is rejected.
        /// </summary>
        private void ResetPendingTasks() {
            if (_hasPendingPlayTask) {
                _hasPendingPlayTask = false;
            }
            if (_hasPendingPauseTask) {
                _hasPendingPauseTask = false;
            }
            this.ApplyPendingPlaybackRate();
            RejectReadyPromise("AbortError");
        }

        /// <summary>
        /// This does nothing at rate 0, or when running forward toward an infinite end.
        /// </summary>
        public void Finish() {
            if (
                this.EffectivePlaybackRate == 0 || 
                (this.EffectivePlaybackRate > 0 && double.IsInfinity(this.AssociatedEffectEnd))) {
                return;
            }

            // The pending rate is applied first, so the direction below uses the rate that will
            // actually run.
            this.ApplyPendingPlaybackRate();

            double newCurrentTime;
            if (this.PlaybackRate > 0) {
                newCurrentTime = this.AssociatedEffectEnd;
            } else {
                newCurrentTime = 0;
            }
            // If not yet started, the position becomes a hold time and a start time is derived
            // from it: end 2000, rate 1 and timeline 10000 give start 8000. The rate cannot be 0
            // here because of the guard above.
            UpdateCurrentTime(newCurrentTime);

            if (!_hasStartTime) {
                _startTime = this.Timeline.CurrentTime - newCurrentTime / this.PlaybackRate;
                _hasStartTime = true;
            }

            // Queued pause or play work is completed now. Its queued action later sees the cleared
            // flag and returns.
            if (_hasPendingPauseTask && _hasStartTime) {
                _hasHoldTime = false;
                this.CancelPauseTask();
                this.ResolveReadyPromise(this);
            }
            if (_hasPendingPlayTask && _hasStartTime) {
                this.CancelPlayTask();
                this.ResolveReadyPromise(this);
            }
            // Synchronous notify resolves Finished before Finish returns.
            this.UpdateFinishedState(/* didSeek = */ true, /* synchronouslyNotify = */ true);
        }

        public void Pause() {
            PauseHelper();
        }

        /// <summary>
        /// This does nothing if a pause is pending or the animation is already paused. An animation
        /// with no position is seeded at 0, or at the end for reverse, and stops if that end is
        /// infinite.
        /// </summary>
        private void PauseHelper() {
            if (_hasPendingPauseTask) {
                return; //Already paused or pausing
            }

            if (PlayState == KeyFrameAnimationPlayState.Paused) { //paused
                return;
            }

            if (!this.HasCurrentTime) {
                if (this.PlaybackRate >= 0) {
                    _hasHoldTime = true;
                    _holdTime = 0;
                } else {
                    if (double.IsInfinity(this.AssociatedEffectEnd)) {
                        return;
                    }

                    _holdTime = this.AssociatedEffectEnd;
                    _hasHoldTime = true;
                }
            }

            bool needsReadyPromise = false;

            // Taking over a pending play reuses its Ready source. Otherwise a new one is made.
            if (_hasPendingPlayTask) {
                CancelPlayTask();
                needsReadyPromise = true;
            }

            if (!needsReadyPromise) {
                _currentReadyPromise = GetReadyPromise();
            }
            // This runs later and captures the position from the clock at that moment: start 1000,
            // timeline 1600 and rate 1 give hold 600. Dropping the start time then makes PlayState
            // report Paused.
            SchedulePauseTask(() => {
                if (!_hasPendingPauseTask) {
                    return;
                }
                _hasPendingPauseTask = false;

                var currentTimeLocal = this.Timeline.CurrentTime;

                if (_hasStartTime && !_hasHoldTime) {
                    _holdTime = (currentTimeLocal - _startTime) * this.PlaybackRate;
                    _hasHoldTime = true;
                }
                ApplyPendingPlaybackRate();

                _hasStartTime = false;
                ResolveReadyPromise(this);
                UpdateFinishedState(/* didSeek = */ false, /* synchronouslyNotify = */ false);
            });
            // The immediate update reflects the new pending state before the queued work runs.
            UpdateFinishedState(/* didSeek = */ false, /* synchronouslyNotify = */ false);
        }

        private TaskCompletionSource<IKeyFrameAnimation> GetReadyPromise() {
            return new TaskCompletionSource<IKeyFrameAnimation>();
        }

        private void SchedulePauseTask(Action p) {
            if (!_hasPendingPauseTask) {
                _hasPendingPauseTask = true;

                this.Timeline.ExecutionContext.EnqueueAction(() => p());
            }
        }

        public void Play() {
            PlayHelper(true);
        }

        private void PlayHelper(bool autoRewind) {

            // A pending pause means resuming is a change, even with no hold time.
            var didChange = _hasPendingPauseTask;

            // With auto-rewind, a position outside the range, or none at all, restarts from an
            // edge. For example, end 1000 and position 1000 at rate 1 give hold 0, while position
            // 0 at rate −1 gives hold 1000.
            if (this.EffectivePlaybackRate > 0 & autoRewind) {
                if (!this.HasCurrentTime || this.CurrentTime < 0 || this.CurrentTime >= this.AssociatedEffectEnd) {
                    _holdTime = 0;
                    _hasHoldTime = true;
                }
            } else if (this.EffectivePlaybackRate < 0 & autoRewind) {
                if (!this.HasCurrentTime || this.CurrentTime <= 0 || this.CurrentTime > this.AssociatedEffectEnd) {
                    if (double.IsInfinity(this.AssociatedEffectEnd)) {
                        return;
                    }
                    _holdTime = this.AssociatedEffectEnd;
                    _hasHoldTime = true;
                }
            } else if (this.EffectivePlaybackRate == 0 && !this.HasCurrentTime) {
                _holdTime = 0;
                _hasHoldTime = true;
            }
            var needsReadyPromise = false;
            if (_hasPendingPauseTask) {
                this.CancelPauseTask();
                needsReadyPromise = true;
            }
            if (_hasPendingPlayTask) {
                CancelPlayTask();
                needsReadyPromise = true;
            }
            // If already running with no hold time, no pending pause and no pending rate, there is
            // nothing to queue, and the existing Ready task is kept.
            if (!(_hasHoldTime || didChange || _hasPendingPlaybackRate)) {
                return;
            }
            // Dropping the start time lets the queued task derive a new one from the hold time.
            if (_hasHoldTime) {
                _hasStartTime = false;
            }
            if (!needsReadyPromise) {
                _currentReadyPromise = GetReadyPromise();
            }
            SchedulePlayTask(() => {
                if (!_hasPendingPlayTask) {
                    return;
                }
                _hasPendingPlayTask = false;
                if (!_hasStartTime && !_hasHoldTime) {
                    return;
                }
                var unused = this.Timeline.CurrentTime;
                // The hold time is converted into a start time: hold 0, now 4000 and rate 1 give
                // start 4000. At rate 0 the start is now and the hold time remains.
                if (_hasHoldTime) {
                    ApplyPendingPlaybackRate();
                    double startTime = unused;
                    if (this.PlaybackRate != 0) {
                        startTime = unused - _holdTime / this.PlaybackRate;
                    }
                    _startTime = startTime;
                    _hasStartTime = true;
                    if (this.PlaybackRate != 0) {
                        _hasHoldTime = false;
                    }
                } else if (_hasStartTime && _hasPendingPlaybackRate) {
                    var holdTime = (unused - _startTime) * this.PlaybackRate;
                    ApplyPendingPlaybackRate();
                    if (this.PlaybackRate == 0) {
                        _holdTime = holdTime;
                        _hasHoldTime = true;
                    }
                    double startTime = unused;
                    if (this.PlaybackRate != 0) {
                        startTime = unused - holdTime / this.PlaybackRate;
                    }
                    _startTime = startTime;
                    _hasStartTime = true;
                }
                ResolveReadyPromise(this);
                UpdateFinishedState(/* didSeek = */ false, /* synchronouslyNotify = */ false);

                // The timeline is told about the animation only after the start time is set.
                Timeline.Start(this);
            });
            UpdateFinishedState(/* didSeek = */ false, /* synchronouslyNotify = */ false);
        }

        private void ResolveReadyPromise(KeyFrameAnimationDirect animation) {
            if (_currentReadyPromise != null) {
                _currentReadyPromise.SetResult(animation);
            }
        }

        private void CancelPauseTask() {
            _hasPendingPauseTask = false;
        }

        private void CancelPlayTask() {
            _hasPendingPlayTask = false;
        }

        private void SchedulePlayTask(Action p) {
            if (!_hasPendingPlayTask) {
                _hasPendingPlayTask = true;

                this.Timeline.ExecutionContext.EnqueueAction(() => p());
            }
        }

        /// <summary>
        /// The pending rate is the negated effective rate, so 1 becomes −1. Auto-rewind makes an
        /// animation that finished forward replay from its end.
        /// </summary>
        public void Reverse() {
            var unused = _pendingPlaybackRate;
            _pendingPlaybackRate = -this.EffectivePlaybackRate;
            _hasPendingPlaybackRate = true;
            PlayHelper(/* autoRewind = */ true);
        }

        public void UpdatePlaybackRate(double newRate) {
            var currentState = this.PlayState;
            _pendingPlaybackRate = newRate;
            _hasPendingPlaybackRate = true;
            // Idle and Paused apply the rate at once, because no clock-derived position needs
            // preserving.
            if (currentState == KeyFrameAnimationPlayState.Idle || currentState == KeyFrameAnimationPlayState.Paused) {
                this.ApplyPendingPlaybackRate();
            } else if (currentState == KeyFrameAnimationPlayState.Finished) {
                bool savedHoldTime = _hasHoldTime;
                _hasHoldTime = false;
                double currentTimeLocal = CurrentTime;
                _hasHoldTime = savedHoldTime;
                if (_pendingPlaybackRate == 0) {
                    _startTime = this.Timeline.CurrentTime;
                } else {
                    _startTime = this.Timeline.CurrentTime - currentTimeLocal / _pendingPlaybackRate;
                }
                ApplyPendingPlaybackRate();
            } else {
                // Running leaves the rate pending for the queued play task, without rewinding.
                PlayHelper( /* autoRewind = */ false);
            }
        }

        private void ApplyPendingPlaybackRate() {
            if (_hasPendingPlaybackRate) {
                _playbackRate = _pendingPlaybackRate;
                _hasPendingPlaybackRate = false;
            }
        }

        public void CommitStyles() {
            this.Effect.CommitStyles();
        }

        /// <summary>
        /// The effect is advanced first, and then the finished check runs. Asynchronous notify
        /// queues the finish instead of resolving it during the tick.
        /// </summary>
        internal void Tick() {
            this.Effect.Tick();
            UpdateFinishedState( /* didSeek = */ false, /* synchronouslyNotify = */ false);
        }

    }
}
