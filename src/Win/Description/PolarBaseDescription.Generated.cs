using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics;

namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PolarBaseDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public abstract class PolarBaseDescription : Infragistics.Win.Description.MarkerSeriesDescription
    {
        #region Members

        /// <summary>
        /// Each field holds the value last assigned through its property. Nothing is validated or
        /// defaulted here beyond the language's default values.
        /// </summary>
        string _angleMemberPath;
        string _radiusMemberPath;
        string _angleAxisRef;
        string _radiusAxisRef;
        bool _useCartesianInterpolation;
        int _maximumMarkers;
        string _trendLineType;
        string _trendLineBrush;
        string _actualTrendLineBrush;
        double _trendLineThickness;
        /// <summary>
        /// The array is stored by reference. Changing its elements afterwards does not call
        /// MarkDirty.
        /// </summary>
        double[] _trendLineDashArray;
        int _trendLinePeriod;
        int _trendLineZIndex;
        bool _clipSeriesToBounds;
        string _actualItemSearchMode;
        string _itemSearchMode;
        int _itemSearchThreshold;
        bool _isCustomPolarStyleAllowed;
        bool _isCustomPolarMarkerStyleAllowed;
        string _radiusMemberAsLegendLabel;
        string _angleMemberAsLegendLabel;
        string _radiusMemberAsLegendUnit;
        string _angleMemberAsLegendUnit;
        string _assigningPolarStyle;
        string _assigningPolarMarkerStyle;


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PolarBase"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PolarBaseDescription class
		/// </summary>
		public PolarBaseDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets a value that indicates the <see cref="NumericSeries"/> property that provides angle axis values.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("angleMemberPath")]
        public string AngleMemberPath
        {
            get
            {
                return _angleMemberPath;
            }
            set
            {
                // Every setter stores the value and then calls MarkDirty with the property's own
                // name. It does this even when the new value equals the old one.
                _angleMemberPath = value;
                MarkDirty("AngleMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates the <see cref="NumericSeries"/> property that provides raddius axis values. Default value is null.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("radiusMemberPath")]
        public string RadiusMemberPath
        {
            get
            {
                return _radiusMemberPath;
            }
            set
            {
                _radiusMemberPath = value;
                MarkDirty("RadiusMemberPath");
            }
        }

        /// <summary>
        /// Returns or sets axis for this series' values on the angle axis.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("angleAxisRef")]
        public string AngleAxisRef
        {
            get
            {
                return _angleAxisRef;
            }
            set
            {
                _angleAxisRef = value;
                MarkDirty("AngleAxisRef");
            }
        }

        /// <summary>
        /// Returns or sets axis for this series' values on the radius axis.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("radiusAxisRef")]
        public string RadiusAxisRef
        {
            get
            {
                return _radiusAxisRef;
            }
            set
            {
                _radiusAxisRef = value;
                MarkDirty("RadiusAxisRef");
            }
        }

        /// <summary>
        /// Gets or sets a Boolean that indicates if Cartesian interpolation is used or radial interpolation.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("useCartesianInterpolation")]
        public bool UseCartesianInterpolation
        {
            get
            {
                return _useCartesianInterpolation;
            }
            set
            {
                _useCartesianInterpolation = value;
                MarkDirty("UseCartesianInterpolation");
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of markers this series wants to place.
        /// </summary>
        /// <remarks>
        /// <p class="body">This should be used in situations where the number of data points could be very large, causing too many markers to be placed in the series.</p>
        /// </remarks>
        [Infragistics.Portable.Runtime.ClientNameAttribute("maximumMarkers")]
        public int MaximumMarkers
        {
            get
            {
                return _maximumMarkers;
            }
            set
            {
                _maximumMarkers = value;
                MarkDirty("MaximumMarkers");
            }
        }

        /// <summary>
        /// Gets or sets the type of trendline (if any) that will be shown over the series.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("trendLineType")]
        public string TrendLineType
        {
            get
            {
                return _trendLineType;
            }
            set
            {
                _trendLineType = value;
                MarkDirty("TrendLineType");
            }
        }

        /// <summary>
        /// Gets or sets the<see cref="Brush"/> that should be used to draw the trendline.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("trendLineBrush")]
        public string TrendLineBrush
        {
            get
            {
                return _trendLineBrush;
            }
            set
            {
                _trendLineBrush = value;
                MarkDirty("TrendLineBrush");
            }
        }

        /// <summary>
        /// Gets or sets the Brush that should be used to draw the trendline.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualTrendLineBrush")]
        public string ActualTrendLineBrush
        {
            get
            {
                return _actualTrendLineBrush;
            }
            set
            {
                _actualTrendLineBrush = value;
                MarkDirty("ActualTrendLineBrush");
            }
        }

        /// <summary>
        /// Gets or sets the thickness of lines in trendlines.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("trendLineThickness")]
        public double TrendLineThickness
        {
            get
            {
                return _trendLineThickness;
            }
            set
            {
                _trendLineThickness = value;
                MarkDirty("TrendLineThickness");
            }
        }

        /// <summary>
        /// Gets or sets the dash array that should be used to draw the trendline.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("trendLineDashArray")]
        public double[] TrendLineDashArray
        {
            get
            {
                return _trendLineDashArray;
            }
            set
            {
                _trendLineDashArray = value;
                MarkDirty("TrendLineDashArray");
            }
        }

        /// <summary>
        /// Gets or sets the period that should be used to calculate moving averages.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get
            {
                return _trendLinePeriod;
            }
            set
            {
                _trendLinePeriod = value;
                MarkDirty("TrendLinePeriod");
            }
        }

        /// <summary>
        /// Gets or sets the z-index of the trend lines.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("trendLineZIndex")]
        public int TrendLineZIndex
        {
            get
            {
                return _trendLineZIndex;
            }
            set
            {
                _trendLineZIndex = value;
                MarkDirty("TrendLineZIndex");
            }
        }

        /// <summary>
        /// Returns or sets whether the data contained in the series is clipped to the axes.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("clipSeriesToBounds")]
        public bool ClipSeriesToBounds
        {
            get
            {
                return _clipSeriesToBounds;
            }
            set
            {
                _clipSeriesToBounds = value;
                MarkDirty("ClipSeriesToBounds");
            }
        }

        /// <summary>
        /// Gets a value that specifies the way the <see cref="ScatterSeries"/> search for an closest item.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemSearchMode")]
        public string ActualItemSearchMode
        {
            get
            {
                return _actualItemSearchMode;
            }
            set
            {
                _actualItemSearchMode = value;
                MarkDirty("ActualItemSearchMode");
            }
        }

        /// <summary>
        /// Gets or sets a value that specifies the way the <see cref="ScatterSeries"/> search for an closest item.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemSearchMode")]
        public string ItemSearchMode
        {
            get
            {
                return _itemSearchMode;
            }
            set
            {
                _itemSearchMode = value;
                MarkDirty("ItemSearchMode");
            }
        }

        /// <summary>
        /// Gets or sets item search radius.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemSearchThreshold")]
        public int ItemSearchThreshold
        {
            get
            {
                return _itemSearchThreshold;
            }
            set
            {
                _itemSearchThreshold = value;
                MarkDirty("ItemSearchThreshold");
            }
        }

        /// <summary>
        /// Gets or sets a value deciding with polar style will be used.
        /// </summary>
        /// <remarks>
        /// <p class="body">If the value is true, style from a bubble series will be used. If the value is false, <see cref="DataChartPolarViewResources.PolarStyle"/> style will be used.</p>
        /// </remarks>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isCustomPolarStyleAllowed")]
        public bool IsCustomPolarStyleAllowed
        {
            get
            {
                return _isCustomPolarStyleAllowed;
            }
            set
            {
                _isCustomPolarStyleAllowed = value;
                MarkDirty("IsCustomPolarStyleAllowed");
            }
        }

        /// <summary>
        /// Gets or sets a value deciding with polar marker style will be used.
        /// </summary>
        /// <remarks>
        /// <p class="body">If the value is true, marker style provided by a bubble series will be used. If the value is false, <see cref="DataChartPolarViewResources.PolarMarkerStyle"/> style will be used.</p>
        /// </remarks>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isCustomPolarMarkerStyleAllowed")]
        public bool IsCustomPolarMarkerStyleAllowed
        {
            get
            {
                return _isCustomPolarMarkerStyleAllowed;
            }
            set
            {
                _isCustomPolarMarkerStyleAllowed = value;
                MarkDirty("IsCustomPolarMarkerStyleAllowed");
            }
        }

        /// <summary>
        /// Gets of sets a label of the radius member. Label is used to set a legend item's label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("radiusMemberAsLegendLabel")]
        public string RadiusMemberAsLegendLabel
        {
            get
            {
                return _radiusMemberAsLegendLabel;
            }
            set
            {
                _radiusMemberAsLegendLabel = value;
                MarkDirty("RadiusMemberAsLegendLabel");
            }
        }

        /// <summary>
        /// Gets of sets a label of the angle member. Label is used to set a legend item's label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("angleMemberAsLegendLabel")]
        public string AngleMemberAsLegendLabel
        {
            get
            {
                return _angleMemberAsLegendLabel;
            }
            set
            {
                _angleMemberAsLegendLabel = value;
                MarkDirty("AngleMemberAsLegendLabel");
            }
        }

        /// <summary>
        /// Gets of sets a unit of the radius member. Unit is used to set a legend item's tooltip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("radiusMemberAsLegendUnit")]
        public string RadiusMemberAsLegendUnit
        {
            get
            {
                return _radiusMemberAsLegendUnit;
            }
            set
            {
                _radiusMemberAsLegendUnit = value;
                MarkDirty("RadiusMemberAsLegendUnit");
            }
        }

        /// <summary>
        /// Gets of sets a unit of the angle member. Unit is used to set a legend item's tooltip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("angleMemberAsLegendUnit")]
        public string AngleMemberAsLegendUnit
        {
            get
            {
                return _angleMemberAsLegendUnit;
            }
            set
            {
                _angleMemberAsLegendUnit = value;
                MarkDirty("AngleMemberAsLegendUnit");
            }
        }


        /// <summary>
        /// Gets or sets the event that triggers while polar styles are assigning.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("assigningPolarStyleRef")]
        public string AssigningPolarStyleRef
        {
            // This getter and setter use the field _assigningPolarStyle, while the property name
            // ends in "Ref".
            get
            {
                return _assigningPolarStyle;
            }
            set
            {
                _assigningPolarStyle = value;
                MarkDirty("AssigningPolarStyleRef");
            }
        }

        /// <summary>
        /// Gets or sets the event that triggers while polar marker styles are assigning.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("assigningPolarMarkerStyleRef")]
        public string AssigningPolarMarkerStyleRef
        {
            get
            {
                return _assigningPolarMarkerStyle;
            }
            set
            {
                _assigningPolarMarkerStyle = value;
                MarkDirty("AssigningPolarMarkerStyleRef");
            }
        }
        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PolarBaseDescription.
    /// </summary>
    public class PolarBaseDescriptionMetadata
    {
        #region Members

        private static Dictionary<string, string> _metadata;
        #endregion //Members

        #region Methods

        /// <summary>
        /// The dictionary is built once per process and shared by every context. Later calls reuse
        /// it, so a context sees the same instance it saw before.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The shared dictionary instance is the identity the context tracks. If this context
            // has already seen it, the event-args types below are not registered a second time.
            if (context.HasMetadata(_metadata))
                return;

            // The dictionary is marked seen before the dependent types are registered. A
            // registration chain that leads back here then stops at the check above instead of
            // recursing.
            context.MarkSeen(_metadata);
            // The AssigningPolarStyleRef and AssigningPolarMarkerStyleRef events carry these
            // argument types. The context needs their metadata whenever it needs this type's.
            Infragistics.Win.Description.AssigningPolarStyleEventArgsDescriptionMetadata.Register(context);
            Infragistics.Win.Description.AssigningPolarMarkerStyleEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Base metadata is filled first, so the keys set here overwrite any inherited key with the
        /// same name. Subclasses call this before adding their own keys.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["AngleMemberPath"] = "String";
            metadata["RadiusMemberPath"] = "String";
            // The description stores only a string reference. The "@nameBinding" entry that
            // follows marks the axis as resolved by name.
            metadata["AngleAxisRef"] = "(w:AngleAxis,wf:AngleAxis)DataRef::object";
            metadata["AngleAxisRef@nameBinding"] = "true";
            metadata["RadiusAxisRef"] = "(w:RadiusAxis,wf:RadiusAxis)DataRef::object";
            metadata["RadiusAxisRef@nameBinding"] = "true";
            metadata["UseCartesianInterpolation"] = "Boolean";
            metadata["MaximumMarkers"] = "Number:int";
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            // This is the list of names accepted for TrendLineType, separated by semicolons. The
            // property itself stores the chosen name as a plain string.
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineDashArray"] = "DoubleCollection:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["TrendLineZIndex"] = "Number:int";
            metadata["ClipSeriesToBounds"] = "Boolean";
            // The actual and requested search modes share the same enum name list.
            metadata["ActualItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            metadata["ActualItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
            metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
            metadata["ItemSearchThreshold"] = "Number:int";
            metadata["IsCustomPolarStyleAllowed"] = "Boolean";
            metadata["IsCustomPolarMarkerStyleAllowed"] = "Boolean";
            metadata["RadiusMemberAsLegendLabel"] = "String";
            metadata["AngleMemberAsLegendLabel"] = "String";
            metadata["RadiusMemberAsLegendUnit"] = "String";
            metadata["AngleMemberAsLegendUnit"] = "String";
            // The "Ref" property names map to the client event names, which have no "Ref" suffix.
            // The getters read the fields _assigningPolarStyle and _assigningPolarMarkerStyle.
            metadata["AssigningPolarStyleRef"] = "EventRef::assigningPolarStyle";
            metadata["AssigningPolarMarkerStyleRef"] = "EventRef::assigningPolarMarkerStyle";

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarBaseDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("PolarBase", _metadata);
        }

        #endregion //Methods
    }
}
