using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TimeAxisBaseModel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class TimeAxisBaseDescription : CategoryAxisBaseDescription
	{
        private string _dateTimeMemberPath;
        private bool _isDataPreSorted;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue, which cannot be told apart from an
        /// explicitly assigned minimum.
        /// </summary>
        private DateTime _actualMinimumValue;
        private DateTime _actualMaximumValue;
        private DateTime _minimumValue;
        private DateTime _maximumValue;
        private string _ActualMinimumValueChange;
        private string _ActualMaximumValueChange;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public override string Type
        {
            get
            {
                // The class is abstract and its metadata registers no constructor, so this key is
                // used only for its metadata.
                return "TimeAxisBase";
            }
        }
        
        /// <summary> 
        /// Gets or sets the path (data source field) that will be used as date time values in the axis.
        /// </summary>
        [ClientName("dateTimeMemberPath")]
        public string DateTimeMemberPath
        {
            get
            {
                return _dateTimeMemberPath;
            }

            set
            {
                _dateTimeMemberPath = value;
                MarkDirty("DateTimeMemberPath");
            }
        }

        /// <summary> 
        /// Gets or sets whether to skip internal sorting of data.
        /// </summary>
        [ClientName("isDataPreSorted")]
        public bool IsDataPreSorted
        {
            get
            {
                return _isDataPreSorted;
            }

            set
            {
                _isDataPreSorted = value;
                MarkDirty("IsDataPreSorted");
            }
        }

        /// <summary> 
        /// Gets the actual minimum last visible value of this axis' range.
        /// </summary>
        [ClientName("actualMinimumValue")]
        public DateTime ActualMinimumValue
        {
            get
            {
                return _actualMinimumValue;
            }

            set
            {
                _actualMinimumValue = value;
                // This is a settable value even though its summary says "Gets"; setting it marks
                // the property dirty like any other.
                MarkDirty("ActualMinimumValue");
            }
        }

        /// <summary> 
        /// Gets the actual maximum value date of this axis' range.
        /// </summary>
        [ClientName("actualMaximumValue")]
        public DateTime ActualMaximumValue
        {
            get
            {
                return _actualMaximumValue;
            }

            set
            {
                _actualMaximumValue = value;
                MarkDirty("ActualMaximumValue");
            }
        }

        /// <summary> 
        /// Gets or sets the minimum value date to display for this axis.
        /// </summary>
        [ClientName("minimumValue")]
        public DateTime MinimumValue
        {
            get
            {
                return _minimumValue;
            }

            set
            {
                _minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }

        /// <summary> 
        /// Gets or sets the maximum value date to display for this axis.
        /// </summary>
        [ClientName("maximumValue")]
        public DateTime MaximumValue
        {
            get
            {
                return _maximumValue;
            }

            set
            {
                _maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }

        /// <summary> 
        /// Occurs when the ActualMinimumValue changes.
        /// Event args are of AxisActualMinimumValueChangeEventArgs type.
        /// </summary>
        [NativeProperty()]
        [ClientName("actualMinimumValueChangeRef")]
        public string ActualMinimumValueChangeRef
        {
            get
            {
                // The backing field names begin with a capital letter, unlike the other fields in
                // this class.
                return _ActualMinimumValueChange;
            }
            set
            {
                _ActualMinimumValueChange = value;
                // The dirty key carries the "Ref" suffix so that it matches the metadata key, not
                // the event name.
                MarkDirty("ActualMinimumValueChangeRef");
            }
        }

        /// <summary> 
        /// Occurs when the ActualMaximumValue changes.
        /// Event args are of AxisActualMaximumValueChangeEventArgs type.
        /// </summary>
        [NativeProperty()]
        [ClientName("actualMaximumValueChangeRef")]
        public string ActualMaximumValueChangeRef
        {
            get
            {
                return _ActualMaximumValueChange;
            }
            set
            {
                _ActualMaximumValueChange = value;
                MarkDirty("ActualMaximumValueChangeRef");
            }
        }
    }
}
