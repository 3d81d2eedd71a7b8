using System;

using System.ComponentModel;
using Infragistics.Win.Description;

#if PORTABLE || DATAMODELING_WINCORLIB
using XilType = System.Type;
using Infragistics.Portable;
#else
#endif

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides a component description model for  Event args passed to the PropertyUpdated event handler
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PropertyUpdatedEventArgsDescription : Description
    {
        private string _propertyName;
        private string _oldValueRef;
        private string _newValueRef;

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value></value>
        public virtual string Type
        {
            get
            {
                return "PropertyUpdatedEventArgs";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyUpdatedEventArgs"/> class.
        /// </summary>
        public PropertyUpdatedEventArgsDescription()
        {
        }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        [Infragistics.Portable.Runtime.ClientNameAttribute("propertyName")]
        public string PropertyName
        {
            get { return this._propertyName; }
            set
            {
                this._propertyName = value;
                this.MarkDirty("PropertyName");
            }
        }

        /// <summary>
        /// Gets or sets the old value ref.
        /// </summary>
        /// <value>The old value ref.</value>
        [Infragistics.Portable.Runtime.ClientNameAttribute("oldValueRef")]
        public string OldValueRef
        {
            get { return this._oldValueRef; }
            set
            {
                this._oldValueRef = value;
                this.MarkDirty("OldValueRef");
            }
        }

        /// <summary>
        /// Gets or sets the new value ref.
        /// </summary>
        /// <value>The new value ref.</value>
        [Infragistics.Portable.Runtime.ClientNameAttribute("newValueRef")]
        public string NewValueRef
        {
            get { return this._newValueRef; }
            set
            {
                this._newValueRef = value;
                this.MarkDirty("NewValueRef");
            }
        }
    }
}
