/*
 * Describes a category X axis as plain settable data on top of CategoryAxisBaseDescription: zoom
 * limits and zoom targets, requested and actual major and minor intervals, and two event reference
 * strings. Every setter stores its value unchanged and then calls MarkDirty with the C# property
 * name, while ClientName gives the camel-cased name used for the same property. Fields start at
 * their defaults, 0 for the doubles and null for the strings, and no setter checks or clamps its
 * input. Type returns the key that CategoryXAxisDescriptionMetadata registers.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics;

namespace Infragistics.Win.Description
{
    #region CategoryXAxisDescription
    [DontHide, DontObfuscate]
    public class CategoryXAxisDescription : CategoryAxisBaseDescription
    {
        public CategoryXAxisDescription() { }

        #region Public Properties

        #region ZoomMaximumCategoryRange

        /// <summary>
        /// Stored as given; a negative or NaN value is kept and marked dirty like any other.
        /// </summary>
        private double _zoomMaximumCategoryRange = default;

        [ClientName("zoomMaximumCategoryRange")]
        public double ZoomMaximumCategoryRange
        {
            get
            {
                return this._zoomMaximumCategoryRange;
            }
            set
            {
                this._zoomMaximumCategoryRange = value;
                MarkDirty("ZoomMaximumCategoryRange");
            }
        }

        #endregion // ZoomMaximumCategoryRange

        #region ZoomMaximumItemSpan

        /// <summary>
        /// Starts at 0, and the getter cannot tell an unset value from an explicit 0.
        /// </summary>
        private double _zoomMaximumItemSpan = default;

        [ClientName("zoomMaximumItemSpan")]
        public double ZoomMaximumItemSpan
        {
            get
            {
                return this._zoomMaximumItemSpan;
            }
            set
            {
                this._zoomMaximumItemSpan = value;
                MarkDirty("ZoomMaximumItemSpan");
            }
        }

        #endregion // ZoomMaximumItemSpan

        #region ZoomToCategoryRange

        /// <summary>
        /// Each zoom target below is an independent field, so setting one never adjusts the others.
        /// </summary>
        private double _zoomToCategoryRange = default;

        [ClientName("zoomToCategoryRange")]
        public double ZoomToCategoryRange
        {
            get
            {
                return this._zoomToCategoryRange;
            }
            set
            {
                this._zoomToCategoryRange = value;
                MarkDirty("ZoomToCategoryRange");
            }
        }

        #endregion // ZoomToCategoryRange

        #region ZoomToCategoryStart

        /// <summary>
        /// No check ties the start to the range, so a start plus range beyond the axis is kept as
        /// given.
        /// </summary>
        private double _zoomToCategoryStart = default;

        [ClientName("zoomToCategoryStart")]
        public double ZoomToCategoryStart
        {
            get
            {
                return this._zoomToCategoryStart;
            }
            set
            {
                this._zoomToCategoryStart = value;
                MarkDirty("ZoomToCategoryStart");
            }
        }

        #endregion // ZoomToCategoryStart

        #region ZoomToItemSpan

        private double _zoomToItemSpan = default;

        [ClientName("zoomToItemSpan")]
        public double ZoomToItemSpan
        {
            get
            {
                return this._zoomToItemSpan;
            }
            set
            {
                this._zoomToItemSpan = value;
                MarkDirty("ZoomToItemSpan");
            }
        }

        #endregion // ZoomToItemSpan

        #region Interval

        /// <summary>
        /// The requested interval; it has its own field separate from ActualInterval, so setting it
        /// does not change that value.
        /// </summary>
        private double _interval = default;

        [ClientName("interval")]
        public double Interval
        {
            get
            {
                return this._interval;
            }
            set
            {
                this._interval = value;
                MarkDirty("Interval");
            }
        }

        #endregion // Interval

        #region ActualInterval

        /// <summary>
        /// Settable like any other property; nothing in this class derives it from Interval.
        /// </summary>
        private double _actualInterval = default;

        [ClientName("actualInterval")]
        public double ActualInterval
        {
            get
            {
                return this._actualInterval;
            }
            set
            {
                this._actualInterval = value;
                MarkDirty("ActualInterval");
            }
        }

        #endregion // ActualInterval

        #region MinorInterval

        /// <summary>
        /// Kept apart from Interval; no relation between the major and minor values is enforced
        /// here.
        /// </summary>
        private double _minorInterval = default;

        [ClientName("minorInterval")]
        public double MinorInterval
        {
            get
            {
                return this._minorInterval;
            }
            set
            {
                this._minorInterval = value;
                MarkDirty("MinorInterval");
            }
        }

        #endregion // MinorInterval

        #region ActualMinorInterval

        /// <summary>
        /// Like ActualInterval, stored as given and never computed from MinorInterval in this
        /// class.
        /// </summary>
        private double _actualMinorInterval = default;

        [ClientName("actualMinorInterval")]
        public double ActualMinorInterval
        {
            get
            {
                return this._actualMinorInterval;
            }
            set
            {
                this._actualMinorInterval = value;
                MarkDirty("ActualMinorInterval");
            }
        }

        #endregion // ActualMinorInterval

        #region ActualIntervalChange

        /// <summary>
        /// The field lacks the Ref suffix that the property and its dirty key carry, but it backs
        /// ActualIntervalChangeRef; metadata maps that key to EventRef::actualIntervalChange.
        /// </summary>
        private string _ActualIntervalChange;

            /// <summary>
            /// NativeProperty is applied only to the two event reference properties in this class.
            /// </summary>
            [NativeProperty()]
        [ClientName("actualIntervalChangeRef")]
        public string ActualIntervalChangeRef
        {
            get
            {
                return this._ActualIntervalChange;
            }
            set
            {
                this._ActualIntervalChange = value;
                MarkDirty("ActualIntervalChangeRef");
            }
        }
        #endregion

        #region ActualMinorIntervalChange

        /// <summary>
        /// Backs ActualMinorIntervalChangeRef and holds an event reference string, null until a
        /// caller sets it.
        /// </summary>
        private string _ActualMinorIntervalChange;

            [NativeProperty()]
        [ClientName("actualMinorIntervalChangeRef")]
        public string ActualMinorIntervalChangeRef
        {
            get
            {
                return this._ActualMinorIntervalChange;
            }
            set
            {
                this._ActualMinorIntervalChange = value;
                MarkDirty("ActualMinorIntervalChangeRef");
            }
        }
        #endregion
        #endregion // Public Properties

        #region Type

        #region CategoryXAxisDescription Members

        /// <summary>
        /// Changing this string without changing the metadata class would break the match between
        /// this type and its registered constructor and metadata.
        /// </summary>
        public override string Type { get { return "CategoryXAxis"; } }

        #endregion

        #endregion // Type
    }
    #endregion // CategoryXAxisDescription
}
