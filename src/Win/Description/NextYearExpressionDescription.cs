/*
 * Description of the next-year expression, a WrapperExpressionDescription; Type is overridden to
 * "NextYearExpression", and the alias field holds the same string.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class NextYearExpressionDescription : WrapperExpressionDescription
    {
        public override string Type { get { return "NextYearExpression"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "NextYearExpression";
    }
}
