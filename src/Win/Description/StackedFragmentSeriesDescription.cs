/*
 * Holds the settings of a stacked fragment series as a bag of properties. Each public property
 * keeps one value in its own private field, and every set passes that property's PascalCase name
 * to the inherited MarkDirty, while the ClientName attribute on the same property carries its
 * camelCase name. Most settings come in pairs, a plain one and an Actual one, kept in separate
 * fields that nothing here links, so writing one never changes the other. Nothing is validated or
 * compared before it is stored, and the empty constructor leaves every field at its language
 * default until a caller sets it.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class StackedFragmentSeriesDescription : Description
    {
        /// <summary>
        /// No field is initialized, so until it is set a string reads null, a double or int reads 0
        /// and a bool reads false. For example, a new description reports Opacity 0, Thickness 0
        /// and IsDropShadowEnabled false.
        /// </summary>
        private string _dataSourceRef;
        private string _brush;
        private string _actualBrush;
        /// <summary>
        /// Holds the array reference the caller passed in, not a copy. The getter hands back that
        /// same array.
        /// </summary>
        private double[] _dashArray;
        /// <summary>
        /// Shadow settings come as plain and actual pairs, and each half is written only through
        /// its own setter.
        /// </summary>
        private bool _isDropShadowEnabled;
        private bool _actualIsDropShadowEnabled;
        private double _shadowBlur;
        private double _actualShadowBlur;
        private string _shadowColor;
        private string _actualShadowColor;
        private bool _useSingleShadow;
        private bool _actualUseSingleShadow;
        private double _shadowOffsetX;
        private double _actualShadowOffsetX;
        private double _shadowOffsetY;
        private double _actualShadowOffsetY;
        private string _lineCap;
        private string _actualLineCap;
        private string _legendItemBadgeTemplateRef;
        private string _actualLegendItemBadgeTemplateRef;
        private string _legendItemTemplateRef;
        private string _actualLegendItemTemplateRef;
        private string _legendItemVisibility;
        private string _actualLegendItemVisibility;
        private string _legendItemBadgeShape;
        private string _legendItemBadgeMode;
        private string _actualLegendItemBadgeShape;
        private string _actualLegendItemBadgeMode;
        private string _markerBrush;
        private string _actualMarkerBrush;
        private string _markerOutline;
        private string _actualMarkerOutline;
        private string _markerTemplateRef;
        private string _actualMarkerTemplateRef;
        private string _markerType;
        private string _actualMarkerType;
        private string _markerFillMode;
        private string _actualMarkerFillMode;
        private string _markerOutlineMode;
        private string _actualMarkerOutlineMode;
        /// <summary>
        /// Has no Actual counterpart, unlike most of the neighbouring fields.
        /// </summary>
        private string _name;
        private double _opacity;
        private double _actualOpacity;
        private string _outline;
        private string _actualOutline;
        private double _areaFillOpacity;
        private double _actualAreaFillOpacity;
        private double _markerFillOpacity;
        private double _actualMarkerFillOpacity;
        private string _outlineMode;
        private string _actualOutlineMode;
        private double _highlightingFadeOpacity;
        private double _actualHighlightingFadeOpacity;
        private double _radiusX;
        private double _actualRadiusX;
        /// <summary>
        /// Declared ahead of its plain counterpart. Declaration order has no effect on how either
        /// field is read or written.
        /// </summary>
        private bool _actualIsSplineShapePartOfRange;
        private bool _isSplineShapePartOfRange;
        private double _radiusY;
        private double _actualRadiusY;
        private double _thickness;
        private double _actualThickness;
        private double _markerThickness;
        private double _actualMarkerThickness;
        /// <summary>
        /// Typed as object rather than string, so any value, including null, can be held.
        /// </summary>
        private object _title;
        private string _transitionEasingFunctionRef;
        /// <summary>
        /// Durations are held as int, while the other numeric settings here are double.
        /// </summary>
        private int _transitionDuration;
        private int _transitionInDuration;
        private string _transitionInEasingFunctionRef;
        private string _transitionInMode;
        private bool _isTransitionInEnabled;
        private string _transitionInSpeedType;
        private bool _actualIsTransitionInEnabled;
        private int _actualTransitionInDuration;
        private string _actualTransitionInMode;
        private string _actualTransitionInSpeedType;
        private string _actualTransitionInEasingFunctionRef;
        private string _actualTransitionEasingFunctionRef;
        private int _actualTransitionDuration;
        private string _valueMemberPath;
        private string _valueMemberAsLegendLabel;
        private string _valueMemberAsLegendUnit;
        private string _actualValueMemberAsLegendLabel;
        private string _actualValueMemberAsLegendUnit;
        private string _visibility;
        private string _actualVisibility;
        /// <summary>
        /// A single field with no Actual pair. It is separate from both _brush and _actualBrush.
        /// </summary>
        private string _parentOrLocalBrush;
        /// <summary>
        /// Backs PropertyUpdatedRef. The field name lacks the Ref suffix, but the property name,
        /// the dirty name and the client name all include it.
        /// </summary>
        private string _propertyUpdated;

        /// <summary>
        /// Returns a fixed string and has no setter, so it is never marked dirty. Because it is
        /// virtual, a derived description can report a different value.
        /// </summary>
        public virtual string Type
        {
            get { return "StackedFragmentSeries"; }
        }

        /// <summary>
        /// Sets no field and calls no setter, so this constructor marks nothing dirty and every
        /// property keeps its default until assigned.
        /// </summary>
        public StackedFragmentSeriesDescription()
        {
        }

        /// <summary>
        /// The ClientName here is the camelCase form, while MarkDirty below gets the PascalCase
        /// property name. The two differ only in the case of the first letter, and that holds for
        /// every property in the class.
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set
            {
                // The value is stored before MarkDirty runs, so the change is already visible when
                // the dirty notice fires. A null string is stored like any other value.
                _dataSourceRef = value;
                // Runs on every set, even when the new value equals the old one, because nothing
                // compares them first. Setting DataSourceRef to the same string twice calls
                // MarkDirty twice.
                MarkDirty("DataSourceRef");
            }
        }

        [ClientName("brush")]
        public string Brush
        {
            // Reads only _brush. It never falls back to ActualBrush or ParentOrLocalBrush when
            // _brush is null.
            get { return _brush; }
            set
            {
                _brush = value;
                MarkDirty("Brush");
            }
        }

        /// <summary>
        /// Independent of Brush: setting Brush to a colour string leaves ActualBrush at null until
        /// ActualBrush itself is assigned.
        /// </summary>
        [ClientName("actualBrush")]
        public string ActualBrush
        {
            get { return _actualBrush; }
            set
            {
                _actualBrush = value;
                MarkDirty("ActualBrush");
            }
        }

        /// <summary>
        /// The array is stored by reference. Writing an element of it later changes what DashArray
        /// returns but runs no setter, so MarkDirty is called only when a new array reference is
        /// assigned.
        /// </summary>
        [ClientName("dashArray")]
        public double[] DashArray
        {
            get { return _dashArray; }
            set
            {
                // A null array is stored without a check, and DashArray then reads null.
                _dashArray = value;
                MarkDirty("DashArray");
            }
        }

        /// <summary>
        /// Defaults to false, so the shadow reads as off until this is set to true.
        /// </summary>
        [ClientName("isDropShadowEnabled")]
        public bool IsDropShadowEnabled
        {
            get { return _isDropShadowEnabled; }
            set
            {
                _isDropShadowEnabled = value;
                MarkDirty("IsDropShadowEnabled");
            }
        }

        /// <summary>
        /// Setting IsDropShadowEnabled does not update this flag; each of the two flags marks only
        /// its own name.
        /// </summary>
        [ClientName("actualIsDropShadowEnabled")]
        public bool ActualIsDropShadowEnabled
        {
            get { return _actualIsDropShadowEnabled; }
            set
            {
                _actualIsDropShadowEnabled = value;
                MarkDirty("ActualIsDropShadowEnabled");
            }
        }

        /// <summary>
        /// Any double is stored, including negatives, infinity or NaN, since the setter applies no
        /// range check.
        /// </summary>
        [ClientName("shadowBlur")]
        public double ShadowBlur
        {
            get { return _shadowBlur; }
            set
            {
                _shadowBlur = value;
                MarkDirty("ShadowBlur");
            }
        }

        [ClientName("actualShadowBlur")]
        public double ActualShadowBlur
        {
            get { return _actualShadowBlur; }
            set
            {
                _actualShadowBlur = value;
                MarkDirty("ActualShadowBlur");
            }
        }

        /// <summary>
        /// The colour is kept as text exactly as given. Nothing here parses it or checks its
        /// format.
        /// </summary>
        [ClientName("shadowColor")]
        public string ShadowColor
        {
            get { return _shadowColor; }
            set
            {
                _shadowColor = value;
                MarkDirty("ShadowColor");
            }
        }

        [ClientName("actualShadowColor")]
        public string ActualShadowColor
        {
            get { return _actualShadowColor; }
            set
            {
                _actualShadowColor = value;
                MarkDirty("ActualShadowColor");
            }
        }

        /// <summary>
        /// A plain flag with its own Actual pair. Like the other bools, it starts out false.
        /// </summary>
        [ClientName("useSingleShadow")]
        public bool UseSingleShadow
        {
            get { return _useSingleShadow; }
            set
            {
                _useSingleShadow = value;
                MarkDirty("UseSingleShadow");
            }
        }

        [ClientName("actualUseSingleShadow")]
        public bool ActualUseSingleShadow
        {
            get { return _actualUseSingleShadow; }
            set
            {
                _actualUseSingleShadow = value;
                MarkDirty("ActualUseSingleShadow");
            }
        }

        /// <summary>
        /// The X and Y offsets are separate properties, each marked dirty on its own. Moving the
        /// shadow to (3, 3) takes two sets and therefore two MarkDirty calls.
        /// </summary>
        [ClientName("shadowOffsetX")]
        public double ShadowOffsetX
        {
            get { return _shadowOffsetX; }
            set
            {
                _shadowOffsetX = value;
                MarkDirty("ShadowOffsetX");
            }
        }

        [ClientName("actualShadowOffsetX")]
        public double ActualShadowOffsetX
        {
            get { return _actualShadowOffsetX; }
            set
            {
                _actualShadowOffsetX = value;
                MarkDirty("ActualShadowOffsetX");
            }
        }

        [ClientName("shadowOffsetY")]
        public double ShadowOffsetY
        {
            get { return _shadowOffsetY; }
            set
            {
                _shadowOffsetY = value;
                MarkDirty("ShadowOffsetY");
            }
        }

        [ClientName("actualShadowOffsetY")]
        public double ActualShadowOffsetY
        {
            get { return _actualShadowOffsetY; }
            set
            {
                _actualShadowOffsetY = value;
                MarkDirty("ActualShadowOffsetY");
            }
        }

        /// <summary>
        /// Held as free text. The setter does not check it against any fixed set of cap names.
        /// </summary>
        [ClientName("lineCap")]
        public string LineCap
        {
            get { return _lineCap; }
            set
            {
                _lineCap = value;
                MarkDirty("LineCap");
            }
        }

        [ClientName("actualLineCap")]
        public string ActualLineCap
        {
            get { return _actualLineCap; }
            set
            {
                _actualLineCap = value;
                MarkDirty("ActualLineCap");
            }
        }

        /// <summary>
        /// Like the other Ref-suffixed properties, this holds only a string. Nothing in this class
        /// resolves it or checks that it names anything.
        /// </summary>
        [ClientName("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef
        {
            get { return _legendItemBadgeTemplateRef; }
            set
            {
                _legendItemBadgeTemplateRef = value;
                MarkDirty("LegendItemBadgeTemplateRef");
            }
        }

        [ClientName("actualLegendItemBadgeTemplateRef")]
        public string ActualLegendItemBadgeTemplateRef
        {
            get { return _actualLegendItemBadgeTemplateRef; }
            set
            {
                _actualLegendItemBadgeTemplateRef = value;
                MarkDirty("ActualLegendItemBadgeTemplateRef");
            }
        }

        [ClientName("legendItemTemplateRef")]
        public string LegendItemTemplateRef
        {
            get { return _legendItemTemplateRef; }
            set
            {
                _legendItemTemplateRef = value;
                MarkDirty("LegendItemTemplateRef");
            }
        }

        [ClientName("actualLegendItemTemplateRef")]
        public string ActualLegendItemTemplateRef
        {
            get { return _actualLegendItemTemplateRef; }
            set
            {
                _actualLegendItemTemplateRef = value;
                MarkDirty("ActualLegendItemTemplateRef");
            }
        }

        /// <summary>
        /// Visibility is kept as a string rather than a bool, so any text, including null, is
        /// accepted and marked dirty.
        /// </summary>
        [ClientName("legendItemVisibility")]
        public string LegendItemVisibility
        {
            get { return _legendItemVisibility; }
            set
            {
                _legendItemVisibility = value;
                MarkDirty("LegendItemVisibility");
            }
        }

        [ClientName("actualLegendItemVisibility")]
        public string ActualLegendItemVisibility
        {
            get { return _actualLegendItemVisibility; }
            set
            {
                _actualLegendItemVisibility = value;
                MarkDirty("ActualLegendItemVisibility");
            }
        }

        /// <summary>
        /// Badge shape and badge mode are set separately, and each setter marks only its own name.
        /// </summary>
        [ClientName("legendItemBadgeShape")]
        public string LegendItemBadgeShape
        {
            get { return _legendItemBadgeShape; }
            set
            {
                _legendItemBadgeShape = value;
                MarkDirty("LegendItemBadgeShape");
            }
        }

        [ClientName("legendItemBadgeMode")]
        public string LegendItemBadgeMode
        {
            get { return _legendItemBadgeMode; }
            set
            {
                _legendItemBadgeMode = value;
                MarkDirty("LegendItemBadgeMode");
            }
        }

        /// <summary>
        /// The Actual shape and mode fields are declared after both plain ones, but the pairing
        /// follows the property names, not the field order.
        /// </summary>
        [ClientName("actualLegendItemBadgeShape")]
        public string ActualLegendItemBadgeShape
        {
            get { return _actualLegendItemBadgeShape; }
            set
            {
                _actualLegendItemBadgeShape = value;
                MarkDirty("ActualLegendItemBadgeShape");
            }
        }

        [ClientName("actualLegendItemBadgeMode")]
        public string ActualLegendItemBadgeMode
        {
            get { return _actualLegendItemBadgeMode; }
            set
            {
                _actualLegendItemBadgeMode = value;
                MarkDirty("ActualLegendItemBadgeMode");
            }
        }

        /// <summary>
        /// Marker brush and marker outline are stored apart from Brush and Outline. Setting one of
        /// those leaves the marker values unchanged.
        /// </summary>
        [ClientName("markerBrush")]
        public string MarkerBrush
        {
            get { return _markerBrush; }
            set
            {
                _markerBrush = value;
                MarkDirty("MarkerBrush");
            }
        }

        [ClientName("actualMarkerBrush")]
        public string ActualMarkerBrush
        {
            get { return _actualMarkerBrush; }
            set
            {
                _actualMarkerBrush = value;
                MarkDirty("ActualMarkerBrush");
            }
        }

        [ClientName("markerOutline")]
        public string MarkerOutline
        {
            get { return _markerOutline; }
            set
            {
                _markerOutline = value;
                MarkDirty("MarkerOutline");
            }
        }

        [ClientName("actualMarkerOutline")]
        public string ActualMarkerOutline
        {
            get { return _actualMarkerOutline; }
            set
            {
                _actualMarkerOutline = value;
                MarkDirty("ActualMarkerOutline");
            }
        }

        /// <summary>
        /// Another Ref string stored as given. ActualMarkerTemplateRef below is not derived from
        /// it.
        /// </summary>
        [ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        {
            get { return _markerTemplateRef; }
            set
            {
                _markerTemplateRef = value;
                MarkDirty("MarkerTemplateRef");
            }
        }

        [ClientName("actualMarkerTemplateRef")]
        public string ActualMarkerTemplateRef
        {
            get { return _actualMarkerTemplateRef; }
            set
            {
                _actualMarkerTemplateRef = value;
                MarkDirty("ActualMarkerTemplateRef");
            }
        }

        /// <summary>
        /// MarkerType takes any string, and ActualMarkerType keeps its own value until that
        /// property is set.
        /// </summary>
        [ClientName("markerType")]
        public string MarkerType
        {
            get { return _markerType; }
            set
            {
                _markerType = value;
                MarkDirty("MarkerType");
            }
        }

        [ClientName("actualMarkerType")]
        public string ActualMarkerType
        {
            get { return _actualMarkerType; }
            set
            {
                _actualMarkerType = value;
                MarkDirty("ActualMarkerType");
            }
        }

        /// <summary>
        /// Fill mode and outline mode are separate strings with their own Actual pairs, four
        /// independent fields in all.
        /// </summary>
        [ClientName("markerFillMode")]
        public string MarkerFillMode
        {
            get { return _markerFillMode; }
            set
            {
                _markerFillMode = value;
                MarkDirty("MarkerFillMode");
            }
        }

        [ClientName("actualMarkerFillMode")]
        public string ActualMarkerFillMode
        {
            get { return _actualMarkerFillMode; }
            set
            {
                _actualMarkerFillMode = value;
                MarkDirty("ActualMarkerFillMode");
            }
        }

        [ClientName("markerOutlineMode")]
        public string MarkerOutlineMode
        {
            get { return _markerOutlineMode; }
            set
            {
                _markerOutlineMode = value;
                MarkDirty("MarkerOutlineMode");
            }
        }

        [ClientName("actualMarkerOutlineMode")]
        public string ActualMarkerOutlineMode
        {
            get { return _actualMarkerOutlineMode; }
            set
            {
                _actualMarkerOutlineMode = value;
                MarkDirty("ActualMarkerOutlineMode");
            }
        }

        /// <summary>
        /// Has no Actual counterpart. Any string, including null or empty, is stored and marked
        /// dirty.
        /// </summary>
        [ClientName("name")]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// Starts at 0, not 1, because its field is never initialized. A value such as 1.5 or -1 is
        /// stored unchanged.
        /// </summary>
        [ClientName("opacity")]
        public double Opacity
        {
            get { return _opacity; }
            set
            {
                _opacity = value;
                MarkDirty("Opacity");
            }
        }

        /// <summary>
        /// Assigning Opacity leaves this at its last assigned value, or 0 if it has never been set.
        /// </summary>
        [ClientName("actualOpacity")]
        public double ActualOpacity
        {
            get { return _actualOpacity; }
            set
            {
                _actualOpacity = value;
                MarkDirty("ActualOpacity");
            }
        }

        /// <summary>
        /// Series outline, independent of MarkerOutline and of the marker outline mode.
        /// </summary>
        [ClientName("outline")]
        public string Outline
        {
            get { return _outline; }
            set
            {
                _outline = value;
                MarkDirty("Outline");
            }
        }

        [ClientName("actualOutline")]
        public string ActualOutline
        {
            get { return _actualOutline; }
            set
            {
                _actualOutline = value;
                MarkDirty("ActualOutline");
            }
        }

        /// <summary>
        /// Area fill opacity is separate from both Opacity and MarkerFillOpacity. Setting Opacity
        /// to 0.5 leaves this at 0.
        /// </summary>
        [ClientName("areaFillOpacity")]
        public double AreaFillOpacity
        {
            get { return _areaFillOpacity; }
            set
            {
                _areaFillOpacity = value;
                MarkDirty("AreaFillOpacity");
            }
        }

        [ClientName("actualAreaFillOpacity")]
        public double ActualAreaFillOpacity
        {
            get { return _actualAreaFillOpacity; }
            set
            {
                _actualAreaFillOpacity = value;
                MarkDirty("ActualAreaFillOpacity");
            }
        }

        /// <summary>
        /// Marker fill opacity has its own Actual pair and, like the other doubles, takes any value
        /// without clamping.
        /// </summary>
        [ClientName("markerFillOpacity")]
        public double MarkerFillOpacity
        {
            get { return _markerFillOpacity; }
            set
            {
                _markerFillOpacity = value;
                MarkDirty("MarkerFillOpacity");
            }
        }

        [ClientName("actualMarkerFillOpacity")]
        public double ActualMarkerFillOpacity
        {
            get { return _actualMarkerFillOpacity; }
            set
            {
                _actualMarkerFillOpacity = value;
                MarkDirty("ActualMarkerFillOpacity");
            }
        }

        /// <summary>
        /// OutlineMode is a string with no check. It shares nothing with MarkerOutlineMode.
        /// </summary>
        [ClientName("outlineMode")]
        public string OutlineMode
        {
            get { return _outlineMode; }
            set
            {
                _outlineMode = value;
                MarkDirty("OutlineMode");
            }
        }

        [ClientName("actualOutlineMode")]
        public string ActualOutlineMode
        {
            get { return _actualOutlineMode; }
            set
            {
                _actualOutlineMode = value;
                MarkDirty("ActualOutlineMode");
            }
        }

        /// <summary>
        /// Starts at 0 like every other double here. Setting it marks only HighlightingFadeOpacity,
        /// never its Actual counterpart.
        /// </summary>
        [ClientName("highlightingFadeOpacity")]
        public double HighlightingFadeOpacity
        {
            get { return _highlightingFadeOpacity; }
            set
            {
                _highlightingFadeOpacity = value;
                MarkDirty("HighlightingFadeOpacity");
            }
        }

        [ClientName("actualHighlightingFadeOpacity")]
        public double ActualHighlightingFadeOpacity
        {
            get { return _actualHighlightingFadeOpacity; }
            set
            {
                _actualHighlightingFadeOpacity = value;
                MarkDirty("ActualHighlightingFadeOpacity");
            }
        }

        /// <summary>
        /// RadiusX and RadiusY are independent. Setting X to 4 leaves Y at 0 until Y is set too.
        /// </summary>
        [ClientName("radiusX")]
        public double RadiusX
        {
            get { return _radiusX; }
            set
            {
                _radiusX = value;
                MarkDirty("RadiusX");
            }
        }

        [ClientName("actualRadiusX")]
        public double ActualRadiusX
        {
            get { return _actualRadiusX; }
            set
            {
                _actualRadiusX = value;
                MarkDirty("ActualRadiusX");
            }
        }

        /// <summary>
        /// Appears before IsSplineShapePartOfRange, unlike the other pairs. The order of the
        /// properties does not change how either one behaves.
        /// </summary>
        [ClientName("actualIsSplineShapePartOfRange")]
        public bool ActualIsSplineShapePartOfRange
        {
            get { return _actualIsSplineShapePartOfRange; }
            set
            {
                _actualIsSplineShapePartOfRange = value;
                MarkDirty("ActualIsSplineShapePartOfRange");
            }
        }

        [ClientName("isSplineShapePartOfRange")]
        public bool IsSplineShapePartOfRange
        {
            get { return _isSplineShapePartOfRange; }
            set
            {
                _isSplineShapePartOfRange = value;
                MarkDirty("IsSplineShapePartOfRange");
            }
        }

        /// <summary>
        /// Stored apart from RadiusX, so setting an equal radius on both axes takes two sets and
        /// marks two names.
        /// </summary>
        [ClientName("radiusY")]
        public double RadiusY
        {
            get { return _radiusY; }
            set
            {
                _radiusY = value;
                MarkDirty("RadiusY");
            }
        }

        [ClientName("actualRadiusY")]
        public double ActualRadiusY
        {
            get { return _actualRadiusY; }
            set
            {
                _actualRadiusY = value;
                MarkDirty("ActualRadiusY");
            }
        }

        /// <summary>
        /// Line thickness starts at 0. Negative values are stored without a check.
        /// </summary>
        [ClientName("thickness")]
        public double Thickness
        {
            get { return _thickness; }
            set
            {
                _thickness = value;
                MarkDirty("Thickness");
            }
        }

        [ClientName("actualThickness")]
        public double ActualThickness
        {
            get { return _actualThickness; }
            set
            {
                _actualThickness = value;
                MarkDirty("ActualThickness");
            }
        }

        /// <summary>
        /// Marker thickness is separate from Thickness, so changing one never moves the other.
        /// </summary>
        [ClientName("markerThickness")]
        public double MarkerThickness
        {
            get { return _markerThickness; }
            set
            {
                _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }

        [ClientName("actualMarkerThickness")]
        public double ActualMarkerThickness
        {
            get { return _actualMarkerThickness; }
            set
            {
                _actualMarkerThickness = value;
                MarkDirty("ActualMarkerThickness");
            }
        }

        /// <summary>
        /// Any object is stored by reference and is not converted to a string here. A null title is
        /// accepted and still marked dirty.
        /// </summary>
        [ClientName("title")]
        public object Title
        {
            get { return _title; }
            set
            {
                _title = value;
                MarkDirty("Title");
            }
        }

        /// <summary>
        /// The easing reference for general transitions is distinct from
        /// TransitionInEasingFunctionRef. Each holds its own string.
        /// </summary>
        [ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef
        {
            get { return _transitionEasingFunctionRef; }
            set
            {
                _transitionEasingFunctionRef = value;
                MarkDirty("TransitionEasingFunctionRef");
            }
        }

        /// <summary>
        /// Held as a whole number. A negative int is stored as given, since there is no range
        /// check.
        /// </summary>
        [ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get { return _transitionDuration; }
            set
            {
                _transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }

        /// <summary>
        /// The transition-in duration is kept apart from TransitionDuration, so setting one leaves
        /// the other at its old value, 0 when unset.
        /// </summary>
        [ClientName("transitionInDuration")]
        public int TransitionInDuration
        {
            get { return _transitionInDuration; }
            set
            {
                _transitionInDuration = value;
                MarkDirty("TransitionInDuration");
            }
        }

        [ClientName("transitionInEasingFunctionRef")]
        public string TransitionInEasingFunctionRef
        {
            get { return _transitionInEasingFunctionRef; }
            set
            {
                _transitionInEasingFunctionRef = value;
                MarkDirty("TransitionInEasingFunctionRef");
            }
        }

        /// <summary>
        /// Mode and speed type are free-text strings, each with its own Actual pair.
        /// </summary>
        [ClientName("transitionInMode")]
        public string TransitionInMode
        {
            get { return _transitionInMode; }
            set
            {
                _transitionInMode = value;
                MarkDirty("TransitionInMode");
            }
        }

        /// <summary>
        /// Defaults to false. Setting it to true does not set any duration, mode or easing
        /// reference.
        /// </summary>
        [ClientName("isTransitionInEnabled")]
        public bool IsTransitionInEnabled
        {
            get { return _isTransitionInEnabled; }
            set
            {
                _isTransitionInEnabled = value;
                MarkDirty("IsTransitionInEnabled");
            }
        }

        [ClientName("transitionInSpeedType")]
        public string TransitionInSpeedType
        {
            get { return _transitionInSpeedType; }
            set
            {
                _transitionInSpeedType = value;
                MarkDirty("TransitionInSpeedType");
            }
        }

        /// <summary>
        /// Independent of IsTransitionInEnabled. Both start false, and each is marked under its own
        /// name.
        /// </summary>
        [ClientName("actualIsTransitionInEnabled")]
        public bool ActualIsTransitionInEnabled
        {
            get { return _actualIsTransitionInEnabled; }
            set
            {
                _actualIsTransitionInEnabled = value;
                MarkDirty("ActualIsTransitionInEnabled");
            }
        }

        /// <summary>
        /// An Actual int that starts at 0, like TransitionInDuration.
        /// </summary>
        [ClientName("actualTransitionInDuration")]
        public int ActualTransitionInDuration
        {
            get { return _actualTransitionInDuration; }
            set
            {
                _actualTransitionInDuration = value;
                MarkDirty("ActualTransitionInDuration");
            }
        }

        [ClientName("actualTransitionInMode")]
        public string ActualTransitionInMode
        {
            get { return _actualTransitionInMode; }
            set
            {
                _actualTransitionInMode = value;
                MarkDirty("ActualTransitionInMode");
            }
        }

        [ClientName("actualTransitionInSpeedType")]
        public string ActualTransitionInSpeedType
        {
            get { return _actualTransitionInSpeedType; }
            set
            {
                _actualTransitionInSpeedType = value;
                MarkDirty("ActualTransitionInSpeedType");
            }
        }

        [ClientName("actualTransitionInEasingFunctionRef")]
        public string ActualTransitionInEasingFunctionRef
        {
            get { return _actualTransitionInEasingFunctionRef; }
            set
            {
                _actualTransitionInEasingFunctionRef = value;
                MarkDirty("ActualTransitionInEasingFunctionRef");
            }
        }

        /// <summary>
        /// The Actual easing and duration for general transitions are declared last among the
        /// transition properties, but they behave like every other setter.
        /// </summary>
        [ClientName("actualTransitionEasingFunctionRef")]
        public string ActualTransitionEasingFunctionRef
        {
            get { return _actualTransitionEasingFunctionRef; }
            set
            {
                _actualTransitionEasingFunctionRef = value;
                MarkDirty("ActualTransitionEasingFunctionRef");
            }
        }

        [ClientName("actualTransitionDuration")]
        public int ActualTransitionDuration
        {
            get { return _actualTransitionDuration; }
            set
            {
                _actualTransitionDuration = value;
                MarkDirty("ActualTransitionDuration");
            }
        }

        /// <summary>
        /// Stored as given. This class does not look up or validate the member it names.
        /// </summary>
        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get { return _valueMemberPath; }
            set
            {
                _valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }

        /// <summary>
        /// Label and unit are separate strings, each with an Actual pair set on its own.
        /// </summary>
        [ClientName("valueMemberAsLegendLabel")]
        public string ValueMemberAsLegendLabel
        {
            get { return _valueMemberAsLegendLabel; }
            set
            {
                _valueMemberAsLegendLabel = value;
                MarkDirty("ValueMemberAsLegendLabel");
            }
        }

        [ClientName("valueMemberAsLegendUnit")]
        public string ValueMemberAsLegendUnit
        {
            get { return _valueMemberAsLegendUnit; }
            set
            {
                _valueMemberAsLegendUnit = value;
                MarkDirty("ValueMemberAsLegendUnit");
            }
        }

        [ClientName("actualValueMemberAsLegendLabel")]
        public string ActualValueMemberAsLegendLabel
        {
            get { return _actualValueMemberAsLegendLabel; }
            set
            {
                _actualValueMemberAsLegendLabel = value;
                MarkDirty("ActualValueMemberAsLegendLabel");
            }
        }

        [ClientName("actualValueMemberAsLegendUnit")]
        public string ActualValueMemberAsLegendUnit
        {
            get { return _actualValueMemberAsLegendUnit; }
            set
            {
                _actualValueMemberAsLegendUnit = value;
                MarkDirty("ActualValueMemberAsLegendUnit");
            }
        }

        /// <summary>
        /// Visibility is text, not a bool, so the value is whatever string the caller supplies,
        /// null included.
        /// </summary>
        [ClientName("visibility")]
        public string Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                MarkDirty("Visibility");
            }
        }

        /// <summary>
        /// Assigning Visibility does not change this property, which keeps its own last value.
        /// </summary>
        [ClientName("actualVisibility")]
        public string ActualVisibility
        {
            get { return _actualVisibility; }
            set
            {
                _actualVisibility = value;
                MarkDirty("ActualVisibility");
            }
        }

        /// <summary>
        /// A single property with no Actual pair. It is not filled in from Brush or ActualBrush
        /// here.
        /// </summary>
        [ClientName("parentOrLocalBrush")]
        public string ParentOrLocalBrush
        {
            get { return _parentOrLocalBrush; }
            set
            {
                _parentOrLocalBrush = value;
                MarkDirty("ParentOrLocalBrush");
            }
        }

        /// <summary>
        /// The only property here that also carries NativeProperty. Its client name keeps the Ref
        /// suffix that its field lacks.
        /// </summary>
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef
        {
            get { return _propertyUpdated; }
            // Follows the same store-then-MarkDirty order as the other setters, written on one
            // line, and the dirty name includes the Ref suffix.
            set { _propertyUpdated = value; MarkDirty("PropertyUpdatedRef"); }
        }
    }

}
