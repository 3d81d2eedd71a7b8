using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TimeAxisInterval.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TimeAxisIntervalDescription : Description
	{
        /// <summary>
        /// Range is an int in this class but is described as a TimeSpan in the metadata.
        /// </summary>
        private int _range;
        private double _interval;
        private string _intervalType;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "TimeAxisInterval";
            }
        }
        
        /// <summary> 
        /// Gets or sets the data range to which this labeling mode is applicable.
        /// </summary>
        [ClientName("range")]
        public int Range
        {
            get
            {
                return _range;
            }

            set
            {
                _range = value;
                MarkDirty("Range");
            }
        }

        /// <summary> 
        /// Gets or sets the interval that is applicable for this data range.
        /// </summary>
        [ClientName("interval")]
        public double Interval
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

        /// <summary> 
        /// Gets or sets the interval type for this data range.
        /// </summary>
        [ClientName("intervalType")]
        public string IntervalType
        {
            get
            {
                return _intervalType;
            }

            set
            {
                _intervalType = value;
                // The value should be one of the TimeAxisIntervalType names, but the setter does
                // not check it.
                MarkDirty("IntervalType");
            }
        }
    }
}
