using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{

	/// <summary>
	/// Static class containing <see cref="LinearContourValueResolverDescription"/> and <see cref="LinearContourValueResolverDescriptionMetadata"/> registration logic.
	/// </summary>
	[DontObfuscate]
	public class LinearContourValueResolverDescriptionModule
	{
		/// <summary>
		/// Registers the <see cref="LinearContourValueResolverDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Registers the factory and metadata under "LinearContourValueResolver"; the inherited
			// contour resolver entries are copied in first, and ValueCount is added as an int.
			LinearContourValueResolverDescriptionMetadata.Register( context );
		}
	}

}
