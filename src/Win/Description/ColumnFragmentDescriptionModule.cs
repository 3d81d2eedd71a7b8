/*
 * Hands the context to ColumnFragmentDescriptionMetadata, which registers a ColumnFragment
 * constructor and its cached property metadata under that name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class ColumnFragmentDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			ColumnFragmentDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
