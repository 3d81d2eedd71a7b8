using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description Module implementation.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class RangeAreaSeriesDescriptionModule
	{
		/// <summary>
		/// Registers description metadata and overrides to the provided context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Delegates entirely to the metadata class.
			RangeAreaSeriesDescriptionMetadata.Register(context);
		}
	}
}
