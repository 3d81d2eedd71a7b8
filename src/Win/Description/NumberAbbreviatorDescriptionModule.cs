/*
 * Register has an empty body, so calling it leaves the context unchanged.
 */
using Infragistics.Portable.Runtime;

using Infragistics;






namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class NumberAbbreviatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
