using System;
using Infragistics.Portable.Runtime;
using System.Drawing;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports the RatingDescription in order to utilize it for client side scripting.
    /// </summary>
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebRatingDescription : Description
    {
        /// <summary>
        /// Fields keep their defaults of 0, null or false until a setter runs. Only setters call
        /// MarkDirty, so Max, Step or Value explicitly set to 0 are marked while untouched ones are
        /// not.
        /// </summary>
        private double _max;
        private double _step;
        private string _name;
        private string _label;
        private string _valueFormat;
        private double _value;
        private bool _disabled;
        private bool _hoverPreview;
        private bool _readonly;
        /// <summary>
        /// In expressions inside this class, Single refers to the bool property below, not
        /// System.Single. Use float or the full type name to reach the numeric type's members.
        /// </summary>
        private bool _single;
        private string _size;
        private string _change;
        private string _hover;

        /// <summary>
        /// Specifies the client side class name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebRating";
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WebRatingDescription"/> class.
        /// </summary>
        public WebRatingDescription() : base() { }
        /// <summary>
        /// Gets or sets the Max
        /// </summary>
        [ClientName("max")]
        public double Max
        {
            get { return _max; }
            set 
            { 
                _max = value; 
                MarkDirty("Max");
            }
        }
        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        [ClientName("step")]
        public double Step
        {
            get { return _step; }
            set 
            { 
                _step = value; 
                // Stored as given. Nothing here ties Step to Max or Value.
                MarkDirty("Step");
            }
        }
        /// <summary>
        /// Gets or sets the Name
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
        /// Gets or sets the Label
        /// </summary>
        [ClientName("label")]
        public string Label
        {
            get { return _label; }
            set 
            { 
                _label = value; 
                MarkDirty("Label");
            }
        }
        /// <summary>
        /// Gets or sets the ValueFormat
        /// </summary>
        [ClientName("valueFormat")]
        public string ValueFormat
        {
            get { return _valueFormat; }
            set 
            { 
                _valueFormat = value; 
                MarkDirty("ValueFormat");
            }
        }
        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        [ClientName("value")]
        public double Value
        {
            get { return _value; }
            set 
            { 
                _value = value; 
                // Value is not clamped to Max here. Value 7 with Max 5 is stored and marked as is.
                MarkDirty("Value");
            }
        }
        /// <summary>
        /// Gets or sets the Disabled
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set 
            { 
                _disabled = value; 
                MarkDirty("Disabled");
            }
        }
        /// <summary>
        /// Gets or sets the HoverPreview
        /// </summary>
        [ClientName("hoverPreview")]
        public bool HoverPreview
        {
            get { return _hoverPreview; }
            set 
            { 
                _hoverPreview = value; 
                MarkDirty("HoverPreview");
            }
        }
        /// <summary>
        /// Gets or sets the Readonly
        /// </summary>
        [ClientName("readonly")]
        public bool Readonly
        {
            get { return _readonly; }
            set 
            { 
                _readonly = value; 
                MarkDirty("Readonly");
            }
        }
        /// <summary>
        /// Gets or sets the Single
        /// </summary>
        [ClientName("single")]
        public bool Single
        {
            get { return _single; }
            set 
            { 
                _single = value; 
                // Marked under "Single", so the string and the property name must stay in step.
                MarkDirty("Single");
            }
        }
        /// <summary>
        /// Gets or sets the Size
        /// </summary>
        [ClientName("size")]
        public string Size
        {
            get { return _size; }
            set 
            { 
                // Size is a free string, and no values are checked here.
                _size = value; 
                MarkDirty("Size");
            }
        }

        /// <summary>
        /// Gets or sets a writeable native property that is an event handler to listen to the change event.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Usage: <code><![CDATA[[NativeProperty(), ClientNameAttribute("changeRef")]]]></code>
        /// </para>
        /// </remarks>
        [NativeProperty(), ClientNameAttribute("changeRef")]
        public string ChangeRef
        {
            get { return _change; }
            set
            {
                // Holds the change handler as a string under the client name "changeRef".
                _change = value;
                MarkDirty("ChangeRef");
            }
        }

        /// <summary>
        /// Gets or sets a writeable native property that is an event handler to listen to the hover event.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Usage: <code><![CDATA[[NativeProperty(), ClientNameAttribute("hoverRef")]]]></code>
        /// </para>
        /// </remarks>
        [NativeProperty(), ClientNameAttribute("hoverRef")]
        public string HoverRef
        {
            get { return _hover; }
            set
            {
                // The hover handler reference is independent of HoverPreview, and setting one does
                // not mark the other.
                _hover = value;
                MarkDirty("HoverRef");
            }
        }
    }
}
