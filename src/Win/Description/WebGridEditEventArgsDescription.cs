using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments passed when a cell becomes editable or a row enters edit mode.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditEventArgsDescription : Description
    {
        /// <summary>
        /// This value must match the key used in WebGridEditEventArgsDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebGridEditEventArgs";
            }
        }

        /// <summary>
        /// Setting a new Detail marks only this property as dirty.
        /// </summary>
        private WebGridEditEventArgsDetailDescription _detail;
        /// <summary>
        /// The detail of the event arguments.
        /// </summary>
        [ClientName("detail")]
        public WebGridEditEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
        /// <summary>
        /// The alias is the type name without the "Web" prefix.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEditEventArgs";

    }
}
