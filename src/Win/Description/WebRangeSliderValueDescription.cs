using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports the RangeSliderValueDescription in order to utilize it for client side scripting.
    /// </summary>
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebRangeSliderValueDescription : Description
    {
        /// <summary>
        /// The lower and upper values carried in a range slider event's Detail. They are
        /// independent, and no ordering between them is checked.
        /// </summary>
        private double _lower;
        private double _upper;
        
        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "RangeSliderValue";

        /// <summary>
        /// Specifies the client side class name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Matches the registration name and the "ExportedType:WebRangeSliderValue" entry
                // for Detail in the event-args metadata.
                return "WebRangeSliderValue";
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WebRangeSliderValueDescription"/> class.
        /// </summary>
        public WebRangeSliderValueDescription() : base() { }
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
    }
}
