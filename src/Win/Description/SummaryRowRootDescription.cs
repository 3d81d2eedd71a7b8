/*
 * Concrete summary row description that changes only Type, to SummaryRowRoot; every other property
 * comes from SummaryRowDescription.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public class SummaryRowRootDescription : SummaryRowDescription
    {
        #region Type

        public override string Type { get { return "SummaryRowRoot"; } }

        #endregion // Type

        // Constructor
        public SummaryRowRootDescription() { }
    }
}
