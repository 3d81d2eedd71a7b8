/*
 * Holds the timing settings for a key-frame effect as plain mutable properties with defaults,
 * along with finished and canceled events. Nothing in this class reads or checks the values.
 */
namespace Infragistics.Portable {
    
    internal class AnimationKeyFrameEffectTiming {
        
        public double Delay { get; set; }
        
        public KeyFrameEffectTimingDirection Direction { get; set; }

        public double Duration { get; set; }
        
        public KeyFrameEffectEasing Easing { get; set; }

        public double EndDelay { get; set; }
        
        public KeyFrameAnimationFill Fill { get; set; }
        
        public double IterationStart { get; set; }

        public double Iterations { get; set; }

        /// <summary>
        /// Duration is not assigned here, so it starts at 0. Iterations defaults to 1, so the
        /// effect makes one pass unless changed.
        /// </summary>
        public AnimationKeyFrameEffectTiming() {
            this.Delay = 0;
            this.Direction = KeyFrameEffectTimingDirection.Normal;
            this.Easing = KeyFrameEffectEasing.Linear;
            this.EndDelay = 0;
            this.Fill = KeyFrameAnimationFill.Auto;
            this.IterationStart = 0;
            this.Iterations = 1;
        }

        public event System.Action OnFinished;
        public event System.Action OnCanceled;

    }
}
