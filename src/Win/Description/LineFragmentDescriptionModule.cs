/*
 * Hands the context to LineFragmentDescriptionMetadata, which registers a LineFragment constructor
 * and its cached property metadata.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class LineFragmentDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			LineFragmentDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
