/*
 * Registers the mask-input base module before the date-time input metadata, so the base types
 * reach the context first.
 */
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebDateTimeInputDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			WebMaskInputBaseDescriptionModule.Register(context);
            WebDateTimeInputDescriptionMetadata.Register(context);
        }
    }
}
