/*
 * Abstract layer whose only addition is a Type override returning its own fixed name, which each
 * subclass overrides again.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public abstract class GridColumnOptionsSectionBaseDescription : GridColumnOptionsBaseDescription
    {
        public override string Type { get { return "GridColumnOptionsSectionBase"; } }
        
    }
}
