/*
 * Describes the clipboard options object; it adds no properties and only reports the type name
 * that its metadata class registers it under.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Clipboard options
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridClipboardOptionsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "WebGridClipboardOptions";
            }
        }
    }
}
