/*
 * Marks a wrapper expression description as ThisMonthExpression. It adds no properties, and its
 * Type and the private alias field both hold that same string.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public class ThisMonthExpressionDescription : WrapperExpressionDescription
    {

        #region Type

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ThisMonthExpression";

        public override string Type { get { return "ThisMonthExpression"; } }

        #endregion // Type

        // Constructor
        public ThisMonthExpressionDescription() { }
    }
}
