using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description Module implementation.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class RadialAreaSeriesDescriptionModule
	{
		/// <summary>
		/// Registers description metadata and overrides to the provided context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// This module only forwards to the metadata class; it adds no overrides of its own.
			RadialAreaSeriesDescriptionMetadata.Register(context);
		}
	}
}
