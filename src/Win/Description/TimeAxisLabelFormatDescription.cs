using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TimeAxisLabelFormat.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TimeAxisLabelFormatDescription : Description
	{
        /// <summary>
        /// Range is an int but is described as a TimeSpan in the metadata.
        /// </summary>
        private int _range;
        private string _format;
        private string _repeatedYearFormat;
        private string _repeatedMonthFormat;
        private string _repeatedDayFormat;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "TimeAxisLabelFormat";
            }
        }
        
        /// <summary> 
        /// Gets or sets the range to which this label format applies.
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
        /// Gets or sets the data format.
        /// </summary>
        [ClientName("format")]
        public string Format
        {
            get
            {
                return _format;
            }

            set
            {
                _format = value;
                // Format is stored as given; a null or empty value is not rejected here.
                MarkDirty("Format");
            }
        }

        /// <summary> 
        /// Gets or sets the repeated yearly format. 
        /// This format is applicable to the labels between 2 year points on this axis.
        /// </summary>
        [ClientName("repeatedYearFormat")]
        public string RepeatedYearFormat
        {
            get
            {
                return _repeatedYearFormat;
            }

            set
            {
                _repeatedYearFormat = value;
                // Each repeated format has its own dirty flag, independent of Format.
                MarkDirty("RepeatedYearFormat");
            }
        }

        /// <summary> 
        /// Gets or sets the repeated monthly format. 
        /// This format is applicable to the labels between 2 month points on this axis.
        /// </summary>
        [ClientName("repeatedMonthFormat")]
        public string RepeatedMonthFormat
        {
            get
            {
                return _repeatedMonthFormat;
            }

            set
            {
                _repeatedMonthFormat = value;
                MarkDirty("RepeatedMonthFormat");
            }
        }

        /// <summary> 
        /// Gets or sets the repeated daily format. 
        /// This format is applicable to the labels between 2 day points on this axis.
        /// </summary>
        [ClientName("repeatedDayFormat")]
        public string RepeatedDayFormat
        {
            get
            {
                return _repeatedDayFormat;
            }

            set
            {
                _repeatedDayFormat = value;
                MarkDirty("RepeatedDayFormat");
            }
        }
    }
}
