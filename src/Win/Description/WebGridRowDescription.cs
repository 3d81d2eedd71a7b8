/*
 * Marks a row directive description as the type named WebGridRow, overriding only Type.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class WebGridRowDescription : WebRowDirectiveDescription {
        public override string Type {
            get { return "WebGridRow"; }
        }
    }
}
