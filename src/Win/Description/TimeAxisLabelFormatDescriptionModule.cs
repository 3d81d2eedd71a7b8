using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides the registration method for TimeAxisLabelFormat's metadata.
    /// </summary>
    [DontObfuscate]
    public class TimeAxisLabelFormatDescriptionModule
	{
        /// <summary>
        /// Registers the types contained in this file.
        /// </summary>
        /// <param name="context">The context to add them to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // This forwards to the metadata class only.
            TimeAxisLabelFormatDescriptionMetadata.Register(context);
        }
    }
}
