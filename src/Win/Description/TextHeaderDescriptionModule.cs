using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides the registration method for TextHeaderModel's metadata.
    /// </summary>
    [DontObfuscate]
    public class TextHeaderDescriptionModule
	{
        /// <summary>
        /// Registers the types contained in this file.
        /// </summary>
        /// <param name="context">The context to add them to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registering the same context twice is absorbed by the HasMetadata check in
            // EnsureMetadata.
            TextHeaderDescriptionMetadata.Register(context);
        }
    }
}
