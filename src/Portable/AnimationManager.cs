/*
 * Runs keyed, time-based animations on a shared frame clock from an ITickProvider. AddAnimation
 * records an AnimationState with its start time, replacing any animation under the same key. It
 * starts ticking and asks for a frame. Each Tick works out elapsed milliseconds per animation,
 * eases the fraction and calls the animation's callback. Finished animations are dropped, and the
 * next frame is requested only while any animations remain. The tick registration is set up when
 * the dictionary first becomes non-empty and torn down when it empties. _isTicking and _tickID
 * always change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
    class AnimationManager
    {
        private ITickProvider _tickProvider = null;
        private bool _isTicking = false;
        private Dictionary<string, AnimationState> _currentAnimations = new Dictionary<string, AnimationState>();
        /// <summary>
        /// -1 means no tick registration is held; TeardownTicking resets it to this value.
        /// </summary>
        private int _tickID = -1;
        public AnimationManager(ITickProvider tickProvider)
        {
            _tickProvider = tickProvider;
        }

        /// <summary>
        /// Each animation's StartTime comes from here, while Tick reads DateTime.Now directly, so
        /// elapsed time is measured on the same local clock.
        /// </summary>
        DateTime GetStartTime()
        {
            return DateTime.Now;
        }
        public void AddAnimation(string animationKey, object target, int duration, Action<double, AnimationState> tickAnimation, Func<double, double> easingFunction, double from, double to)
        {
            var state = new AnimationState();
            state.Key = animationKey;
            state.FromValue = from;
            state.ToValue = to;
            state.Target = target;
            state.Duration = duration;
            state.StartTime = GetStartTime();
            state.Tick = tickAnimation;
            state.Easing = easingFunction;
            this.AddAnimation(state);
        }

        /// <summary>
        /// FromValue and ToValue stay at their default 0 here, so a callback that reads them gets 0
        /// unless it sets them itself.
        /// </summary>
        public void AddAnimation(string animationKey, object target, int duration, Action<double, AnimationState> tickAnimation, Func<double, double> easingFunction)
        {
            var state = new AnimationState();
            state.Key = animationKey;
            state.Target = target;
            state.Duration = duration;
            state.StartTime = GetStartTime();
            state.Tick = tickAnimation;
            state.Easing = easingFunction;
            this.AddAnimation(state);
        }

        void AddAnimation(AnimationState state)
        {
            // An existing animation under the key is cancelled with KeepCurrent, so it stops
            // without a final callback. If it was the only one, ticking is torn down and then set
            // up again by CheckTicking below.
            if (_currentAnimations.ContainsKey(state.Key))
            {
                CancelAnimation(state.Key, CancelBehavior.KeepCurrent);
            }
            _currentAnimations.Add(state.Key, state);
            CheckTicking();

            // A frame is requested after CheckTicking so that _tickID already holds the
            // registration from SetupTicking.
            _tickProvider.RequestFrame(_tickID);
        }

        public void CancelAnimation(string animationKey, CancelBehavior cancelBehavior)
        {
            if (!_currentAnimations.ContainsKey(animationKey))
            {
                return;
            }

            var state = _currentAnimations[animationKey];

            // ToBeginning and ToEnd push one last callback with the eased value of 0 or 1, so the
            // target is left at an end state. KeepCurrent skips both and leaves the target
            // wherever the last tick put it.
            if (cancelBehavior == CancelBehavior.ToBeginning)
            {
                state.Tick(state.Easing(0.0), state);
            }
            if (cancelBehavior == CancelBehavior.ToEnd)
            {
                state.Tick(state.Easing(1.0), state);
            }

            _currentAnimations.Remove(animationKey);
            this.CheckTicking();
        }

        void CheckTicking()
        {
            if (_currentAnimations.Count == 0)
            {
                TeardownTicking();
            }
            else
            {
                SetupTicking();
            }
        }

        void SetupTicking()
        {
            if (_isTicking)
            {
                return;
            }

            _isTicking = true;
            // Tick is handed to the provider as the per-frame callback, and the returned ID is
            // what RequestFrame and TeardownTicking use.
            _tickID = _tickProvider.SetupTicking(Tick);          
        }

        void TeardownTicking()
        {
            if (_isTicking)
            {
                _tickProvider.TeardownTicking(_tickID);
                _tickID = -1;
            }
            _isTicking = false;
        }

        [Weak]
        void Tick()
        {
            var now = DateTime.Now;

            var removalList = new List<AnimationState>();
            // The loop runs over a snapshot because Tick callbacks may add or cancel animations.
            // The TryGetValue and identity check skips any state that was cancelled, or replaced
            // under the same key, earlier in this pass.
            foreach (var state in _currentAnimations.Values.ToList())
            {
                AnimationState live;
                if (!_currentAnimations.TryGetValue(state.Key, out live) || live != state)
                {
                    continue;
                }
                var isCompleting = false;
                var ms = (int)(now - state.StartTime).TotalMilliseconds;
                // Elapsed time is clamped to Duration, which marks the last frame. With Duration 0
                // the first tick completes at once, and t is set to 1.0 without dividing by zero.
                if (ms >= state.Duration)
                {
                    ms = state.Duration;
                    isCompleting = true;
                }

                // Renders are limited to one per 16 ms of animation time, except the final one.
                // For example, with LastRender 80, a tick at ms 90 is skipped. A tick at ms 100
                // with Duration 300 renders at t = 100/300 ≈ 0.33 before easing. Because
                // LastRender starts at 0, nothing renders before 16 ms unless the animation is
                // already complete.
                if (ms - state.LastRender >= 16 || ms == state.Duration)
                {
                    state.LastRender = ms;
                    state.IsCompleting = isCompleting;
                    var t = isCompleting ? 1.0 : (double)ms / (double)state.Duration;
                    t = state.Easing(t);
                    state.Tick(t, state);
                    if (isCompleting)
                    {
                        removalList.Add(state);
                    }
                }
            }

            foreach (var m in removalList)
            {
                AnimationState current;
                // Removal is done only if the key still maps to this exact state, so an animation
                // added under the same key during a callback survives.
                if (_currentAnimations.TryGetValue(m.Key, out current) && current == m)
                {
                    _currentAnimations.Remove(m.Key);
                }
            }

            CheckTicking();

            // The next frame is requested only while animations remain; otherwise CheckTicking has
            // just torn ticking down.
            if (_isTicking)
            {
                _tickProvider.RequestFrame(_tickID);
            }
        }

        /// <summary>
        /// The dictionary is emptied without calling any Tick callbacks, so targets keep whatever
        /// value they last received.
        /// </summary>
        public void Clear()
        {
            _currentAnimations.Clear();
            TeardownTicking();
        }
    }

   
    class AnimationState
    {
        public double ToValue { get; set; }
        public double FromValue { get; set; }
        public object Target { get; set; }
        public int Duration { get; set; }
        public DateTime StartTime { get; set; }
        public Action<double, AnimationState> Tick { get; set; }
        public Func<double, double> Easing { get; set; }
        public string Key { get; set; }
        public int LastRender { get; set; }
        public bool IsCompleting { get; set; }
    }

}
