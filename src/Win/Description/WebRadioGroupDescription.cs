using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports the WebRadioGroupDescription in order to utilize it for client side scripting.
    /// </summary>
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebRadioGroupDescription : Description
    {
        /// <summary>
        /// Only alignment is described. The metadata names Vertical and Horizontal, but the setter
        /// accepts any string, including null.
        /// </summary>
        private string _alignment;

        /// <summary>
        /// Specifies the client side class name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Matches the name used by WebRadioGroupDescriptionMetadata.
                return "WebRadioGroup";
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WebRadioGroupDescription"/> class.
        /// </summary>
        public WebRadioGroupDescription() : base() { }
        /// <summary>
        /// Gets or sets the Alignment
        /// </summary>
        [ClientName("alignment")]
        public string Alignment
        {
            get { return _alignment; }
            set 
            { 
                _alignment = value; 
                MarkDirty("Alignment");
            }
        }
    }
}
