/*
 * Inherits Field and SortDirection from ChartSortDescriptionDescription unchanged and overrides
 * only Type. Instances therefore report "ChartGroupDescription", the key its metadata class
 * registers under.
 */
using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class ChartGroupDescriptionDescription : ChartSortDescriptionDescription
    {
		public override string Type { get { return "ChartGroupDescription"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ChartGroupDescription";

        public  ChartGroupDescriptionDescription() : base() { }

    }
}
