/*
 * Hands the context to SplineFragmentDescriptionMetadata, which registers a SplineFragment
 * constructor and its cached property metadata.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class SplineFragmentDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			SplineFragmentDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
