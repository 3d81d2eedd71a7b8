using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports the RangeSliderDescription in order to utilize it for client side scripting.
    /// </summary>
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebRangeSliderDescription : WebSliderBaseDescription
    {
        /// <summary>
        /// Lower and Upper are stored independently, and nothing here keeps Lower at or below
        /// Upper. Both start at 0, and only a setter marks them, so an explicit 0 is marked while
        /// the default is not.
        /// </summary>
        private double _lower;
        private double _upper;
        private string _ariaLabelLower;
        private string _ariaLabelUpper;
        private string _input;
        private string _change;

        /// <summary>
        /// Specifies the client side class name.
        /// </summary>
        public override string Type
        {
            get
            {
                // Overrides the base slider's name so this description is registered and created
                // as "WebRangeSlider".
                return "WebRangeSlider";
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WebRangeSliderDescription"/> class.
        /// </summary>
        public WebRangeSliderDescription() : base() { }
        /// <summary>
        /// Gets or sets the Lower
        /// </summary>
        [ClientName("lower")]
        public double Lower
        {
            get { return _lower; }
            set 
            { 
                _lower = value; 
                // Marked separately from Upper, so setting both marks two names.
                MarkDirty("Lower");
            }
        }
        /// <summary>
        /// Gets or sets the Upper
        /// </summary>
        [ClientName("upper")]
        public double Upper
        {
            get { return _upper; }
            set 
            { 
                _upper = value; 
                MarkDirty("Upper");
            }
        }
        /// <summary>
        /// Gets or sets the AriaLabelLower
        /// </summary>
        [ClientName("ariaLabelLower")]
        public string AriaLabelLower
        {
            get { return _ariaLabelLower; }
            set 
            { 
                _ariaLabelLower = value; 
                MarkDirty("AriaLabelLower");
            }
        }
        /// <summary>
        /// Gets or sets the AriaLabelUpper
        /// </summary>
        [ClientName("ariaLabelUpper")]
        public string AriaLabelUpper
        {
            get { return _ariaLabelUpper; }
            set 
            { 
                _ariaLabelUpper = value; 
                MarkDirty("AriaLabelUpper");
            }
        }

        /// <summary>
        /// Gets or sets a writeable native property that is an event handler to listen to the input event.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Usage: <code><![CDATA[[NativeProperty(), ClientNameAttribute("inputRef")]]]></code>
        /// </para>
        /// </remarks>
        [NativeProperty(), ClientNameAttribute("inputRef")]
        public string InputRef
        {
            get { return _input; }
            set
            {
                // Holds the input handler as a string. The metadata maps InputRef to
                // "EventRef::input", which is separate from ChangeRef's change event.
                _input = value;
                MarkDirty("InputRef");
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
                // Uses the same client name "changeRef" as the radio and rating descriptions. The
                // metadata entry ties it to the change event.
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
    }
}
