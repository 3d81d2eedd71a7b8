/*
 * Describes the form-group-created detail, which exposes only the owning grid directive through
 * Owner.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Detail object for the form group creation.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridFormGroupCreatedEventArgsDetailDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "WebGridFormGroupCreatedEventArgsDetail";
            }
        }

        /// <summary>
        /// Typed as WebGridBaseDirectiveDescription, matching the ExportedType:WebGridBaseDirective
        /// entry in the metadata table; the setter marks Owner dirty after every assignment,
        /// including a null one.
        /// </summary>
        private WebGridBaseDirectiveDescription _owner;
        /// <summary>
        /// Gets the grid.
        /// </summary>
        [ClientName("owner")]
        public WebGridBaseDirectiveDescription Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
                MarkDirty("Owner");
            }
        }

        /// <summary>
        /// The alias GridFormGroupCreatedEventArgsDetail is the metadata's __qualifiedNameTS value.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridFormGroupCreatedEventArgsDetail";

    }
}
