using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description of an axis annotation; each setter records the changed property name through
    /// MarkDirty, so a value counts as set only when assigned through its property.
    /// </summary>
    [DontHide, DontObfuscate]
    public class AxisAnnotationDescription : Description
    {
        #region Members

        private string _valueRef;
        private string _text;
        private double _backgroundCornerRadius;
        private string _labelFormat;
        private FormatSpecifierDescription[] _labelFormatSpecifiers;
        private string _formatLabelRef;
        private string _textColor;
        private string _background;
        private string _outline;
        private double _strokeThickness;
        private double _backgroundPaddingLeft;
        private double _backgroundPaddingTop;
        private double _backgroundPaddingRight;
        private double _backgroundPaddingBottom;

		#endregion // Members

		#region Constructor

        public AxisAnnotationDescription()
        {
            
        }

		#endregion // Constructor

        /// <summary>
        /// Key under which the metadata class registers this description's factory and property
        /// types; both must stay equal to this string.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "AxisAnnotation";
            }
        }
        
        /// <summary>
        /// Gets/sets a (DataRef) reference to the X/Y value that this annotation will appear above.  Can be a single number or text for a discrete axis, or a range like '4..10' on an axis with multiple series.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef 
        {
            get
            {
                return _valueRef;
            }
            set
            {
                _valueRef = value;
                // Marks the property dirty even when the new value equals the old one, so
                // assigning a default still counts as a change.
                MarkDirty("ValueRef");
            }
        }
        
        /// <summary>
        /// Gets/sets the actual text/label to be displayed
        /// </summary>
        [ClientName("text")]
        public string Text 
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                MarkDirty("Text");
            }
        }
        
        /// <summary>
        /// Gets/sets the corner radius of the optional background
        /// </summary>
        [ClientName("backgroundCornerRadius")]
        public double BackgroundCornerRadius 
        {
            get
            {
                return _backgroundCornerRadius;
            }
            set
            {
                _backgroundCornerRadius = value;
                MarkDirty("BackgroundCornerRadius");
            }
        }
        
        /// <summary>
        /// Gets/sets the format of the axis value used to get the default text, such as 'F2' (2 decimals) or 'MMM d' (for X-axis data formatted as dates).
        /// </summary>
        [ClientName("labelFormat")]
        public string LabelFormat 
        {
            get
            {
                return _labelFormat;
            }
            set
            {
                _labelFormat = value;
                MarkDirty("LabelFormat");
            }
        }
        
        /// <summary>
        /// Gets/sets the list of FormatSpecifiers that can control the formatting of the axis value used to get the default text
        /// </summary>
        [ClientName("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers 
        {
            get
            {
                return _labelFormatSpecifiers;
            }
            set
            {
                // The array is stored as given, so changing its elements afterwards does not call
                // MarkDirty.
                _labelFormatSpecifiers = value;
                MarkDirty("LabelFormatSpecifiers");
            }
        }
        
        /// <summary>
        /// Gets/sets a method reference in the form of 'focus:toString', or a method with parameter in the form of 'focus:toString(newValue)'.  The focus can be 'window' or the parent object.  'this' is the AxisAnnotation instance.
        /// </summary>
        [ClientName("formatLabelRef")]
        public string FormatLabelRef 
        {
            get
            {
                return _formatLabelRef;
            }
            set
            {
                _formatLabelRef = value;
                MarkDirty("FormatLabelRef");
            }
        }
        
        /// <summary>
        /// The color of the text.  Defaults to null, which will inherit it from the axis (typically black).
        /// </summary>
        [ClientName("textColor")]
        public string TextColor 
        {
            // A null value means the colour is inherited from the axis, not that it is
            // transparent.
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        /// <summary>
        /// The color of the background/tooltip rectangle.  Defaults to invisible (transparent).
        /// </summary>
        [ClientName("background")]
        public string Background 
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
                MarkDirty("Background");
            }
        }
        
        /// <summary>
        /// The outline/stroke for the background/tooltip rectangle.  Defaults to invisible (transparent).
        /// </summary>
        [ClientName("outline")]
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
        /// The thickness of the outline if it is displayed
        /// </summary>
        [ClientName("strokeThickness")]
        public double StrokeThickness 
        {
            get
            {
                return _strokeThickness;
            }
            set
            {
                _strokeThickness = value;
                MarkDirty("StrokeThickness");
            }
        }
        
        /// <summary>
        /// Gets/sets the padding on the left of the background/tooltip rectangle.
        /// </summary>
        [ClientName("backgroundPaddingLeft")]
        public double BackgroundPaddingLeft 
        {
            get
            {
                return _backgroundPaddingLeft;
            }
            set
            {
                _backgroundPaddingLeft = value;
                MarkDirty("BackgroundPaddingLeft");
            }
        }
        
        /// <summary>
        /// Gets/sets the padding on the top of the background/tooltip rectangle.
        /// </summary>
        [ClientName("backgroundPaddingTop")]
        public double BackgroundPaddingTop 
        {
            get
            {
                return _backgroundPaddingTop;
            }
            set
            {
                _backgroundPaddingTop = value;
                MarkDirty("BackgroundPaddingTop");
            }
        }
        
        /// <summary>
        /// Gets/sets the padding on the right of the background/tooltip rectangle.
        /// </summary>
        [ClientName("backgroundPaddingRight")]
        public double BackgroundPaddingRight 
        {
            get
            {
                return _backgroundPaddingRight;
            }
            set
            {
                _backgroundPaddingRight = value;
                MarkDirty("BackgroundPaddingRight");
            }
        }
        
        /// <summary>
        /// Gets/sets the padding on the bottom of the background/tooltip rectangle.
        /// </summary>
        [ClientName("backgroundPaddingBottom")]
        public double BackgroundPaddingBottom 
        {
            get
            {
                return _backgroundPaddingBottom;
            }
            set
            {
                _backgroundPaddingBottom = value;
                MarkDirty("BackgroundPaddingBottom");
            }
        }
    }
}
