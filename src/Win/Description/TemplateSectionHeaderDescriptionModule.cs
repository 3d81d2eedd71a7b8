using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the metadata of an Infragistics module.
    /// </summary>
	[DontObfuscate]
    public class TemplateSectionHeaderDescriptionModule
    {
        /// <summary>
        /// Registers the metadata within the module with a type description context.
        /// </summary>
        /// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The base module is registered first, so SectionHeader is known before the derived
            // type that builds on it.
            SectionHeaderDescriptionModule.Register(context);
            TemplateSectionHeaderDescriptionMetadata.Register(context);
        }
    }
}
