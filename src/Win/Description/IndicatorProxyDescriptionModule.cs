/*
 * Exposes a Register method that accepts a TypeDescriptionContext and returns without touching it.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region IndicatorProxyDescriptionModule

    [DontObfuscateAttribute]
	public class IndicatorProxyDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
        }
    }

    #endregion //IndicatorProxyDescriptionModule
}
