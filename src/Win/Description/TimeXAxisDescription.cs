using System;
using System.Linq;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TimeXAxisModel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TimeXAxisDescription : TimeAxisBaseDescription
	{
        /// <summary>
        /// Arrays are stored by reference, so changing an element in place does not call MarkDirty;
        /// only assigning a new array does.
        /// </summary>
        private TimeAxisBreakDescription[] _breaks;
        private string _labellingMode;
        private TimeAxisLabelFormatDescription[] _labelFormats;
        private TimeAxisIntervalDescription[] _intervals;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public override string Type
        {
            get
            {
                return "TimeXAxis";
            }
        }
        
        /// <summary> 
        /// Gets or sets a content indicating locations to break from this XAxis.
        /// </summary>
        [ClientName("breaks")]
        public TimeAxisBreakDescription[] Breaks
        {
            get
            {
                return _breaks;
            }

            set
            {
                _breaks = value;
                // Assigning null is accepted and is also marked dirty.
                MarkDirty("Breaks");
            }
        }

        /// <summary> 
        /// Gets or sets the mode by which the labels are laid-out.
        /// </summary>
        [ClientName("labellingMode")]
        public string LabellingMode
        {
            get
            {
                return _labellingMode;
            }

            set
            {
                _labellingMode = value;
                MarkDirty("LabellingMode");
            }
        }

        /// <summary> 
        /// Gets a collection of labeling formats for different time ranges of this axis.
        /// </summary>
        [ClientName("labelFormats")]
        public TimeAxisLabelFormatDescription[] LabelFormats
        {
            get
            {
                return _labelFormats;
            }

            set
            {
                _labelFormats = value;
                // The summary says "Gets", but the property has a setter that marks it dirty.
                MarkDirty("LabelFormats");
            }
        }

        /// <summary> 
        /// Gets a collection of labeling modes for different time ranges of this axis.
        /// </summary>
        [ClientName("intervals")]
        public TimeAxisIntervalDescription[] Intervals
        {
            get
            {
                return _intervals;
            }

            set
            {
                _intervals = value;
                MarkDirty("Intervals");
            }
        }
    }
}
