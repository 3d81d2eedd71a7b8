using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TimeAxisBreak.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TimeAxisBreakDescription : Description
	{
        private DateTime _start;
        private DateTime _end;
        /// <summary>
        /// Interval is an int in C#, but the metadata describes it as TimeSpan.
        /// </summary>
        private int _interval;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "TimeAxisBreak";
            }
        }
        
        /// <summary> 
        /// Gets or sets the start value of the data to break.
        /// </summary>
        [ClientName("start")]
        public DateTime Start
        {
            get
            {
                return _start;
            }

            set
            {
                _start = value;
                // Start and End are not checked against each other, so a break where End comes
                // before Start is accepted.
                MarkDirty("Start");
            }
        }

        /// <summary> 
        /// Gets or sets the end value of the data to break.
        /// </summary>
        [ClientName("end")]
        public DateTime End
        {
            get
            {
                return _end;
            }

            set
            {
                _end = value;
                MarkDirty("End");
            }
        }

        /// <summary> 
        /// Gets or sets the interval to use for labeling in the break.
        /// </summary>
        [ClientName("interval")]
        public int Interval
        {
            get
            {
                return _interval;
            }

            set
            {
                _interval = value;
                MarkDirty("Interval");
            }
        }
    }
}
