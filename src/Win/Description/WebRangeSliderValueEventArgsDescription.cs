using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports the RangeSliderValueEventArgsDescription in order to utilize it for client side scripting.
    /// </summary>
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebRangeSliderValueEventArgsDescription : Description
    {
        /// <summary>
        /// Null until set. Assigning a new WebRangeSliderValueDescription marks only "Detail";
        /// later changes on that instance are marked on it, not here.
        /// </summary>
        private WebRangeSliderValueDescription _detail;

        /// <summary>
        /// Specifies the client side class name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Matches the name WebRangeSliderValueEventArgsDescriptionMetadata registers.
                return "WebRangeSliderValueEventArgs";
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WebRangeSliderValueEventArgsDescription"/> class.
        /// </summary>
        public WebRangeSliderValueEventArgsDescription() : base() { }
        /// <summary>
        /// Gets or sets the Detail
        /// </summary>
        [ClientName("detail")]
        public WebRangeSliderValueDescription Detail
        {
            get { return _detail; }
            set 
            { 
                _detail = value; 
                MarkDirty("Detail");
            }
        }
    }
}
