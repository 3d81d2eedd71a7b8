/*
 * Description of the next-week expression; it derives from OffsettableWeekExpressionDescription
 * and overrides Type again, to "NextWeekExpression", matching its alias field.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class NextWeekExpressionDescription : OffsettableWeekExpressionDescription
    {
        public override string Type { get { return "NextWeekExpression"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "NextWeekExpression";
    }
}
