using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the metadata of an Infragistics module.
    /// </summary>
	[DontObfuscate]
    public class StepLineSeriesDescriptionModule
    {
        /// <summary>
        /// Registers the metadata within the module with a type description context.
        /// </summary>
        /// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // This module registers only the StepLineSeries entry.
            StepLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
