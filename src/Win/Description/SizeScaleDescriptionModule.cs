/*
 * Register only forwards the context to SizeScaleDescriptionMetadata.Register.
 */
#region Infragistics Source Cleanup Region

using Infragistics.Portable.Runtime;




#endregion // Infragistics Source Cleanup Region


namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class SizeScaleDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			SizeScaleDescriptionMetadata.Register(context);	
		}
    }
}
