using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Each module is an entry point that registers one series type. Repeated calls are absorbed by
	/// the seen check in EnsureMetadata.
	/// </summary>
	[DontObfuscate]
	public class ScatterContourSeriesDescriptionModule
	{
		/// <summary>
		/// Registers the types in the Module with TypeDescriptionContext.
		/// </summary>
		/// <param name="context">TypeDescriptionContext to register types from module with.</param>
		public static void Register(TypeDescriptionContext context)
		{
            ScatterContourSeriesDescriptionMetadata.Register(context);
		}
	}
}
