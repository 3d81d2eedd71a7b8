/*
 * Describes the detail of a cell event by adding a Cell property to the members inherited from
 * WebBaseEventArgsDetailDescription. Its Type override returns the key used by the detail metadata
 * class.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Runtime.Versioning;
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebGridCellEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
[Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "GridCellEventArgsDetail";

        WebCellTypeDescription _cell;

        public override string Type
        {
            get
            {
                return "WebGridCellEventArgsDetail";
            }
        }

        public WebGridCellEventArgsDetailDescription()
        {
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("cell")]
        public WebCellTypeDescription Cell
        {
            get
            {
                return this._cell;
            }
            set
            {
                 
                this._cell = value;

                 
                // Cell is marked under the same name used as its metadata key. A null value is
                // stored and marked like any other.
                MarkDirty("Cell");
            }
        }
    }
}
