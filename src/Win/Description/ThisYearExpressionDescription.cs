/*
 * Marks a wrapper expression description as ThisYearExpression. It adds no properties, and its
 * Type and the private alias field both hold that same string.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public class ThisYearExpressionDescription : WrapperExpressionDescription
    {

        #region Type

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ThisYearExpression";

        public override string Type { get { return "ThisYearExpression"; } }

        #endregion // Type

        // Constructor
        public ThisYearExpressionDescription() { }
    }
}
