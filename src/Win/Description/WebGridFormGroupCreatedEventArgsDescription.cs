/*
 * Carries the form-group-created event payload in one Detail property; the setter stores the new
 * detail and then calls MarkDirty with Detail.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments passed when a form group is created.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridFormGroupCreatedEventArgsDescription : Description
    {
        /// <summary>
        /// The returned name matches the key under which the metadata class registers the
        /// constructor and the table.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebGridFormGroupCreatedEventArgs";
            }
        }

        private WebGridFormGroupCreatedEventArgsDetailDescription _detail;
        /// <summary>
        /// The detail of the event arguments.
        /// </summary>
        [ClientName("detail")]
        public WebGridFormGroupCreatedEventArgsDetailDescription Detail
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
        /// The alias equals the __qualifiedNameTS value of this type's metadata table,
        /// GridFormGroupCreatedEventArgs.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridFormGroupCreatedEventArgs";

    }
}
