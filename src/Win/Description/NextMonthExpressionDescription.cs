/*
 * Description of the next-month expression, a WrapperExpressionDescription; Type is overridden to
 * "NextMonthExpression", and the alias field holds the same string.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class NextMonthExpressionDescription : WrapperExpressionDescription
    {
        public override string Type { get { return "NextMonthExpression"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "NextMonthExpression";
    }
}
