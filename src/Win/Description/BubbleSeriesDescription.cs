/*
 * Carries the settings of a bubble series on top of the inherited scatter settings. These include
 * data member paths for radius, label and fill, nested size and brush scale descriptions, marker
 * brightness values, and legend label and unit text. Every property has a backing field, and its
 * setter stores the value and then calls MarkDirty with the property's own name, on each set even
 * when the value is unchanged. Fields start at the C# defaults: strings and both scale objects are
 * null, flags are false and brightness values are 0 until set.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.Description
{
    [DontHide, DontObfuscate]
    public class BubbleSeriesDescription : ScatterBaseDescription
    {
        #region Members

        /// <summary>
        /// Member path strings are kept exactly as given; null, empty or unknown paths are not
        /// rejected here.
        /// </summary>
        private string _radiusMemberPath;
        /// <summary>
        /// Holds the reference passed to RadiusScale; the setter passes only "RadiusScale" to
        /// MarkDirty.
        /// </summary>
        private SizeScaleDescription _radiusScale;
        private string _labelMemberPath;
        private string _fillMemberPath;
        private BrushScaleDescription _fillScale;
        private bool _fillScaleUseGlobalValues;
        private bool _markerOutlineUsesFillScale;
        private double _markerOutlineBrightness;
        private double _markerBrushBrightness;
        private bool _radiusScaleUseGlobalValues;
        private string _radiusMemberAsLegendLabel;
        private string _fillMemberAsLegendLabel;
        private string _radiusMemberAsLegendUnit;
        private string _fillMemberAsLegendUnit;

		#endregion // Members

		#region Constructor

        public BubbleSeriesDescription()
        {
            
        }

		#endregion // Constructor

        /// <summary>
        /// Overrides the base type name; "BubbleSeries" is the same key that
        /// BubbleSeriesDescriptionMetadata registers the constructor and table under.
        /// </summary>
        public override string Type
        {
            get
            {
                return "BubbleSeries";
            }
        }
        
        /// <summary>
        /// Typed "String" in the metadata, like the label and fill paths; null until set.
        /// </summary>
        [ClientName("radiusMemberPath")]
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
        /// Its metadata type is "ExportedType:SizeScale", and BubbleSeriesDescriptionMetadata
        /// registers SizeScaleDescriptionMetadata alongside it.
        /// </summary>
        [ClientName("radiusScale")]
        public SizeScaleDescription RadiusScale 
        {
            get
            {
                return _radiusScale;
            }
            set
            {
                _radiusScale = value;
                MarkDirty("RadiusScale");
            }
        }
        
        /// <summary>
        /// Stored and marked dirty like the other member paths; there is no check that the path
        /// names an existing member.
        /// </summary>
        [ClientName("labelMemberPath")]
        public string LabelMemberPath 
        {
            get
            {
                return _labelMemberPath;
            }
            set
            {
                _labelMemberPath = value;
                MarkDirty("LabelMemberPath");
            }
        }
        
        [ClientName("fillMemberPath")]
        public string FillMemberPath 
        {
            get
            {
                return _fillMemberPath;
            }
            set
            {
                _fillMemberPath = value;
                MarkDirty("FillMemberPath");
            }
        }
        
        /// <summary>
        /// Stores the reference to the given BrushScaleDescription; later changes made through that
        /// object's own setters call MarkDirty on that object, not under "FillScale" here.
        /// </summary>
        [ClientName("fillScale")]
        public BrushScaleDescription FillScale 
        {
            get
            {
                return _fillScale;
            }
            set
            {
                _fillScale = value;
                MarkDirty("FillScale");
            }
        }
        
        /// <summary>
        /// Boolean flag, false unless set; the setter only records the choice and does no
        /// synchronisation itself.
        /// </summary>
        [ClientName("fillScaleUseGlobalValues")]
        public bool FillScaleUseGlobalValues 
        {
            get
            {
                return _fillScaleUseGlobalValues;
            }
            set
            {
                _fillScaleUseGlobalValues = value;
                MarkDirty("FillScaleUseGlobalValues");
            }
        }
        
        /// <summary>
        /// A plain flag stored as given; the setter does not read or check FillScale.
        /// </summary>
        [ClientName("markerOutlineUsesFillScale")]
        public bool MarkerOutlineUsesFillScale 
        {
            get
            {
                return _markerOutlineUsesFillScale;
            }
            set
            {
                _markerOutlineUsesFillScale = value;
                MarkDirty("MarkerOutlineUsesFillScale");
            }
        }
        
        /// <summary>
        /// Stored unchecked, so any double, including a negative value or NaN, is kept as given.
        /// </summary>
        [ClientName("markerOutlineBrightness")]
        public double MarkerOutlineBrightness 
        {
            get
            {
                return _markerOutlineBrightness;
            }
            set
            {
                _markerOutlineBrightness = value;
                MarkDirty("MarkerOutlineBrightness");
            }
        }
        
        /// <summary>
        /// Same handling as the outline brightness; 0 until set.
        /// </summary>
        [ClientName("markerBrushBrightness")]
        public double MarkerBrushBrightness 
        {
            get
            {
                return _markerBrushBrightness;
            }
            set
            {
                _markerBrushBrightness = value;
                MarkDirty("MarkerBrushBrightness");
            }
        }
        
        /// <summary>
        /// Gets/sets whether to synchronize the RadiusScale's Minimum/Maximum values based on other series using the same property.
        /// </summary>
        [ClientName("radiusScaleUseGlobalValues")]
        public bool RadiusScaleUseGlobalValues 
        {
            get
            {
                return _radiusScaleUseGlobalValues;
            }
            // The value is stored before MarkDirty is called, so the new value is already readable
            // when the property is marked.
            set
            {
                _radiusScaleUseGlobalValues = value;
                MarkDirty("RadiusScaleUseGlobalValues");
            }
        }
        
        /// <summary>
        /// Gets/sets a custom piece of text to show in the legend/highlighting tooltip to label the Radius value.  If null, it will be based on the RadiusMemberPath.
        /// </summary>
        [ClientName("radiusMemberAsLegendLabel")]
        public string RadiusMemberAsLegendLabel 
        {
            get
            {
                return _radiusMemberAsLegendLabel;
            }
            // No null check: assigning null stores null and still marks the property dirty.
            set
            {
                _radiusMemberAsLegendLabel = value;
                MarkDirty("RadiusMemberAsLegendLabel");
            }
        }
        
        /// <summary>
        /// Gets/sets a custom piece of text to show in the legend/highlighting tooltip to label the Fill value.  If null, it will be based on the FillMemberPath.
        /// </summary>
        [ClientName("fillMemberAsLegendLabel")]
        public string FillMemberAsLegendLabel 
        {
            get
            {
                return _fillMemberAsLegendLabel;
            }
            set
            {
                _fillMemberAsLegendLabel = value;
                MarkDirty("FillMemberAsLegendLabel");
            }
        }
        
        /// <summary>
        /// Gets/sets an optional piece of text to show next to the value for the Radius from RadiusMemberPath data.
        /// </summary>
        [ClientName("radiusMemberAsLegendUnit")]
        public string RadiusMemberAsLegendUnit 
        {
            get
            {
                return _radiusMemberAsLegendUnit;
            }
            // The unit text is stored independently of the radius member path and the legend
            // label.
            set
            {
                _radiusMemberAsLegendUnit = value;
                MarkDirty("RadiusMemberAsLegendUnit");
            }
        }
        
        /// <summary>
        /// Gets/sets an optional piece of text to show next to the value for the Fill from FillMemberPath data.
        /// </summary>
        [ClientName("fillMemberAsLegendUnit")]
        public string FillMemberAsLegendUnit 
        {
            get
            {
                return _fillMemberAsLegendUnit;
            }
            set
            {
                _fillMemberAsLegendUnit = value;
                MarkDirty("FillMemberAsLegendUnit");
            }
        }
    }
}
