using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class AreaFragmentDescriptionModule
	{
		#region Register
		/// <summary>
		/// Only registers the fragment itself; its bases are not registered here.
		/// </summary>
		/// <param name="context">The context the type is registered to.</param>
		public static void Register(TypeDescriptionContext context)
		{
			AreaFragmentDescriptionMetadata.Register(context);
		}
		#endregion // Register
	}
}
