/*
 * Marks an offsettable week expression description as ThisWeekExpression. It adds no properties,
 * and its Type and the private alias field both hold that same string.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public class ThisWeekExpressionDescription : OffsettableWeekExpressionDescription
    {

        #region Type

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ThisWeekExpression";

        public override string Type { get { return "ThisWeekExpression"; } }

        #endregion // Type

        // Constructor
        public ThisWeekExpressionDescription() { }
    }
}
