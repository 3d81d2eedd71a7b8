using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Entry point that registers the scatter polyline series with a context.
	/// </summary>
	[DontObfuscate]
	public class ScatterPolylineSeriesDescriptionModule
	{
		/// <summary>
		/// Registers the types in the Module with TypeDescriptionContext.
		/// </summary>
		/// <param name="context">TypeDescriptionContext to register types from module with.</param>
		public static void Register(TypeDescriptionContext context)
		{
            ScatterPolylineSeriesDescriptionMetadata.Register(context);
		}
	}
}
