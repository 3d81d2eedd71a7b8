/*
 * Module entry point whose Register call leaves the given context unchanged.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Controls;


namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class HorizontalAnchoredCategorySeriesProxyDescriptionModule
	{
		/// <summary>
		/// Registers no constructors or metadata with the context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
        }
    }
}
