/*
 * Hands the context to SplineAreaFragmentDescriptionMetadata, which registers a SplineAreaFragment
 * constructor and its cached property metadata.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class SplineAreaFragmentDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			SplineAreaFragmentDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
