using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class BarFragmentDescriptionModule
	{
		#region Register
		/// <summary>
		/// Only registers the fragment itself; its bases are not registered here.
		/// </summary>
		/// <param name="context">The context the type is registered to.</param>
		public static void Register(TypeDescriptionContext context)
		{
			BarFragmentDescriptionMetadata.Register(context);
		}
		#endregion // Register
	}
}
