/*
 * Wraps the edit-done event payload in a single Detail property, whose setter marks Detail dirty
 * after storing the new object.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments passed when the interactive edit mode ends.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditDoneEventArgsDescription : Description
    {
        /// <summary>
        /// Type returns the key that WebGridEditDoneEventArgsDescriptionMetadata.Register uses for
        /// both the constructor and the table.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebGridEditDoneEventArgs";
            }
        }

        private WebGridEditDoneEventArgsDetailDescription _detail;
        /// <summary>
        /// The detail of the event arguments.
        /// </summary>
        [ClientName("detail")]
        public WebGridEditDoneEventArgsDetailDescription Detail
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
        /// The alias GridEditDoneEventArgs is the same name the metadata class stores under
        /// __qualifiedNameTS.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEditDoneEventArgs";

    }
}
