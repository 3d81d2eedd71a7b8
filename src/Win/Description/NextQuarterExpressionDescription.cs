/*
 * Description of the next-quarter expression, a WrapperExpressionDescription; Type is overridden
 * to "NextQuarterExpression", and the alias field holds the same string.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class NextQuarterExpressionDescription : WrapperExpressionDescription
    {
        public override string Type { get { return "NextQuarterExpression"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "NextQuarterExpression";
    }
}
