/*
 * Describes the settings carried by StackedSeriesCreatedEventArgs: brushes, legend templates and
 * visibility, line styling, transition timing and marker appearance. Every property follows one
 * pattern. A private field holds the value, a ClientName attribute gives the lower-camel-case
 * client name, and the setter stores the value and then calls MarkDirty with the PascalCase name
 * used as the key in StackedSeriesCreatedEventArgsDescriptionMetadata. Setters neither compare
 * with the old value nor check the input, so assigning the same value or an unlisted name still
 * stores it and marks it dirty.
 */
using Infragistics;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHide]
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class StackedSeriesCreatedEventArgsDescription : Description
    {
        /// <summary>
        /// Returns the type name under which the metadata class registers both the constructor and
        /// the table, so these strings must match.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "StackedSeriesCreatedEventArgs";
            }
        }
        
        string _brush;
        [Infragistics.Portable.Runtime.ClientName("brush")]
        public string Brush
        {
            get
            {
                return _brush;
            }
            set
            {
                // Brush, Outline, MarkerBrush and MarkerOutline hold plain strings. The metadata
                // types them as Brush, and no setter here parses them.
                _brush = value;
                MarkDirty("Brush");
            }
        }

        /// <summary>
        /// Template references are stored as plain strings. The metadata types them as
        /// DataRef::object under the w and wf tags.
        /// </summary>
        string _legendItemTemplateRef;
        [Infragistics.Portable.Runtime.ClientName("legendItemTemplateRef")]
        public string LegendItemTemplateRef
        {
            get
            {
                return _legendItemTemplateRef;
            }
            set
            {
                _legendItemTemplateRef = value;
                MarkDirty("LegendItemTemplateRef");
            }
        }

        string _legendItemBadgeTemplateRef;
        [Infragistics.Portable.Runtime.ClientName("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef
        {
            get
            {
                return _legendItemBadgeTemplateRef;
            }
            set
            {
                _legendItemBadgeTemplateRef = value;
                MarkDirty("LegendItemBadgeTemplateRef");
            }
        }

        /// <summary>
        /// Accepts any string, although the metadata lists only Visible and Collapsed for this key.
        /// </summary>
        string _legendItemVisibility;
        [Infragistics.Portable.Runtime.ClientName("legendItemVisibility")]
        public string LegendItemVisibility
        {
            get
            {
                return _legendItemVisibility;
            }
            set
            {
                _legendItemVisibility = value;
                MarkDirty("LegendItemVisibility");
            }
        }

        string _outline;
        [Infragistics.Portable.Runtime.ClientName("outline")]
        public string Outline
        {
            get
            {
                return _outline;
            }
            set
            {
                _outline = value;
                MarkDirty("Outline");
            }
        }

        /// <summary>
        /// Keeps the array it was given. Changing its elements afterwards does not call MarkDirty;
        /// only assigning a new array does.
        /// </summary>
        double[] _dashArray;
        [Infragistics.Portable.Runtime.ClientName("dashArray")]
        public double[] DashArray
        {
            get
            {
                return _dashArray;
            }
            set
            {
                _dashArray = value;
                MarkDirty("DashArray");
            }
        }

        /// <summary>
        /// Reads 0 until it is set, as MarkerThickness does, because neither field is initialised.
        /// </summary>
        double _thickness;
        [Infragistics.Portable.Runtime.ClientName("thickness")]
        public double Thickness
        {
            get
            {
                return _thickness;
            }
            set
            {
                _thickness = value;
                MarkDirty("Thickness");
            }
        }

        /// <summary>
        /// The metadata value for this key ends in DataRef with no ::object suffix, unlike the
        /// template references.
        /// </summary>
        string _titleRef;
        [Infragistics.Portable.Runtime.ClientName("titleRef")]
        public string TitleRef
        {
            get
            {
                return _titleRef;
            }
            set
            {
                _titleRef = value;
                MarkDirty("TitleRef");
            }
        }

        /// <summary>
        /// An int to match the Number:int metadata type. The other numeric settings here are
        /// double.
        /// </summary>
        int _transitionDuration;
        [Infragistics.Portable.Runtime.ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            set
            {
                _transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }

        /// <summary>
        /// Holds a reference name that the metadata types as MethodRef, not a delegate.
        /// </summary>
        string _transitionEasingFunctionRef;
        [Infragistics.Portable.Runtime.ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef
        {
            get
            {
                return _transitionEasingFunctionRef;
            }
            set
            {
                _transitionEasingFunctionRef = value;
                MarkDirty("TransitionEasingFunctionRef");
            }
        }

        string _markerBrush;
        [Infragistics.Portable.Runtime.ClientName("markerBrush")]
        public string MarkerBrush
        {
            get
            {
                return _markerBrush;
            }
            set
            {
                _markerBrush = value;
                MarkDirty("MarkerBrush");
            }
        }

        string _markerOutline;
        [Infragistics.Portable.Runtime.ClientName("markerOutline")]
        public string MarkerOutline
        {
            get
            {
                return _markerOutline;
            }
            set
            {
                _markerOutline = value;
                MarkDirty("MarkerOutline");
            }
        }

        /// <summary>
        /// The only property typed by another description class. Its metadata type is
        /// ExportedType:Style, and the metadata class registers StyleDescriptionMetadata with the
        /// same context.
        /// </summary>
        StyleDescription _markerStyle;
        [Infragistics.Portable.Runtime.ClientName("markerStyle")]
        public StyleDescription MarkerStyle
        {
            get
            {
                return _markerStyle;
            }
            set
            {
                _markerStyle = value;
                MarkDirty("MarkerStyle");
            }
        }

        /// <summary>
        /// Has the same DataRef::object typing in the metadata as the legend template references.
        /// </summary>
        string _markerTemplateRef;
        [Infragistics.Portable.Runtime.ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        {
            get
            {
                return _markerTemplateRef;
            }
            set
            {
                _markerTemplateRef = value;
                MarkDirty("MarkerTemplateRef");
            }
        }

        string _markerType;
        [Infragistics.Portable.Runtime.ClientName("markerType")]
        public string MarkerType
        {
            get
            {
                return _markerType;
            }
            set
            {
                _markerType = value;
                MarkDirty("MarkerType");
            }
        }

        double _markerThickness;
        [Infragistics.Portable.Runtime.ClientName("markerThickness")]
        public double MarkerThickness
        {
            get
            {
                return _markerThickness;
            }
            set
            {
                _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }

        /// <summary>
        /// Follows the same string-with-names pattern as MarkerType, using the four names listed
        /// under LineCap@names.
        /// </summary>
        string _lineCap;
        [Infragistics.Portable.Runtime.ClientName("lineCap")]
        public string LineCap
        {
            get
            {
                return _lineCap;
            }
            set
            {
                _lineCap = value;
                MarkDirty("LineCap");
            }
        }
}
}
