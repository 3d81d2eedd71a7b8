/*
 * Abstract base for week expressions such as NextWeekExpressionDescription, which overrides Type
 * again; its own Type and alias are both "OffsettableWeekExpression".
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public abstract class OffsettableWeekExpressionDescription : WrapperExpressionDescription
    {
        public override string Type { get { return "OffsettableWeekExpression"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "OffsettableWeekExpression";
    }
}
