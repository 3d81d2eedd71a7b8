using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the metadata of an Infragistics module.
    /// </summary>
	[DontObfuscate]
    public class SplineAreaSeriesDescriptionModule
    {
        /// <summary>
        /// Registers the metadata within the module with a type description context.
        /// </summary>
        /// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // This module registers only the spline area metadata. Base types such as
            // SplineSeriesBase have to be registered by their own modules.
            SplineAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
