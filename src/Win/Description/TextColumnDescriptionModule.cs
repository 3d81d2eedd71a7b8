using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides the registration method for TextColumnModel's metadata.
    /// </summary>
    [DontObfuscate]
    public class TextColumnDescriptionModule
	{
        /// <summary>
        /// Registers the types contained in this file.
        /// </summary>
        /// <param name="context">The context to add them to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // This only forwards to the metadata class, so a module and its metadata always
            // register the same type.
            TextColumnDescriptionMetadata.Register(context);
        }
    }
}
