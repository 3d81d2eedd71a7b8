using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{

	/// <summary>
	/// Static class containing <see cref="ItemToolTipLayerDescription"/> and <see cref="ItemToolTipLayerDescriptionMetadata"/> registration logic.
	/// </summary>
	[DontObfuscate]
	public class ItemToolTipLayerDescriptionModule
	{
		/// <summary>
		/// Registers the <see cref="ItemToolTipLayerDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The metadata is filled once per process, so calling this again for a context that
			// has already seen it adds only the factory and type registration.
			ItemToolTipLayerDescriptionMetadata.Register( context );
		}
	}

}
