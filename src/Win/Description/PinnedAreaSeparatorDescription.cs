/*
 * Describes a pinned area separator as a definition base description whose only change is its
 * reported Type name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class PinnedAreaSeparatorDescription : DefinitionBaseDescription
    {
        public override string Type
        {
            get
            {
                return "PinnedAreaSeparator";
            }
        }
    }
}
