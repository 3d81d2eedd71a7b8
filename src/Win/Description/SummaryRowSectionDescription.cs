/*
 * Concrete summary row description whose only change is the Type string, SummaryRowSection; all of
 * its properties come from SummaryRowDescription.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public class SummaryRowSectionDescription : SummaryRowDescription
    {
        #region Type

        public override string Type { get { return "SummaryRowSection"; } }

        #endregion // Type

        // Constructor
        public SummaryRowSectionDescription() { }
        
    }
}
