using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{

	/// <summary>
	/// Static class containing <see cref="ImageColumnDescription"/> and <see cref="ImageColumnDescriptionMetadata"/> registration logic.
	/// </summary>
	[DontObfuscate]
	public class ImageColumnDescriptionModule
	{
		/// <summary>
		/// Registers the <see cref="ImageColumnDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Delegates to the metadata class, which registers both the "ImageColumn" factory and
			// its property types, so one call makes the column readable from and writable to JSON.
			ImageColumnDescriptionMetadata.Register( context );
		}
	}

}
