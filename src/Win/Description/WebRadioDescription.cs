using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports the RadioDescription in order to utilize it for client side scripting.
    /// </summary>
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebRadioDescription : Description
    {
        /// <summary>
        /// Fields start at null or false. Only setters call MarkDirty, so Checked left false is
        /// unmarked, while Checked set to false is marked even though the value did not change.
        /// </summary>
        private string _name;
        private string _value;
        private bool _required;
        private bool _checked;
        private bool _disabled;
        private bool _invalid;
        private string _labelPosition;
        private string _ariaLabelledby;
        /// <summary>
        /// The event fields drop the "Ref" suffix of the properties they back.
        /// </summary>
        private string _change;
        private string _focus;
        private string _blur;

        /// <summary>
        /// Specifies the client side class name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must equal the name WebRadioDescriptionMetadata uses for its constructor and
                // metadata.
                return "WebRadio";
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WebRadioDescription"/> class.
        /// </summary>
        public WebRadioDescription() : base() { }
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
                // The key passed is the C# name, not the client name "name". It matches the
                // metadata key.
                MarkDirty("Name");
            }
        }
        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        [ClientName("value")]
        public string Value
        {
            get { return _value; }
            set 
            { 
                _value = value; 
                MarkDirty("Value");
            }
        }
        /// <summary>
        /// Gets or sets the Required
        /// </summary>
        [ClientName("required")]
        public bool Required
        {
            get { return _required; }
            set 
            { 
                _required = value; 
                MarkDirty("Required");
            }
        }
        /// <summary>
        /// Gets or sets the Checked
        /// </summary>
        [ClientName("checked")]
        public bool Checked
        {
            get { return _checked; }
            set 
            { 
                _checked = value; 
                MarkDirty("Checked");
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
        /// Gets or sets the Invalid
        /// </summary>
        [ClientName("invalid")]
        public bool Invalid
        {
            get { return _invalid; }
            set 
            { 
                _invalid = value; 
                MarkDirty("Invalid");
            }
        }
        /// <summary>
        /// Gets or sets the LabelPosition
        /// </summary>
        [ClientName("labelPosition")]
        public string LabelPosition
        {
            get { return _labelPosition; }
            set 
            { 
                // Stored as given. The metadata allows only Before and After, but nothing here
                // checks the value.
                _labelPosition = value; 
                MarkDirty("LabelPosition");
            }
        }
        /// <summary>
        /// Gets or sets the AriaLabelledby
        /// </summary>
        [ClientName("ariaLabelledby")]
        public string AriaLabelledby
        {
            get { return _ariaLabelledby; }
            set 
            { 
                _ariaLabelledby = value; 
                MarkDirty("AriaLabelledby");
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
                // Holds the change handler reference as a string. The metadata maps ChangeRef to
                // "EventRef::change", which ties it to the change event.
                _change = value;
                // Marked under "ChangeRef", the property and metadata key, not the field name.
                MarkDirty("ChangeRef");
            }
        }

        /// <summary>
        /// Gets or sets a writeable native property that is an event handler to listen to the focus event.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Usage: <code><![CDATA[[NativeProperty(), ClientNameAttribute("focusRef")]]]></code>
        /// </para>
        /// </remarks>
        [NativeProperty(), ClientNameAttribute("focusRef")]
        public string FocusRef
        {
            get { return _focus; }
            set
            {
                _focus = value;
                MarkDirty("FocusRef");
            }
        }

        /// <summary>
        /// Gets or sets a writeable native property that is an event handler to listen to the blur event.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Usage: <code><![CDATA[[NativeProperty(), ClientNameAttribute("blurRef")]]]></code>
        /// </para>
        /// </remarks>
        [NativeProperty(), ClientNameAttribute("blurRef")]
        public string BlurRef
        {
            get { return _blur; }
            set
            {
                _blur = value;
                MarkDirty("BlurRef");
            }
        }
    }
}
