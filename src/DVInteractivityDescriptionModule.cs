using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics
{
    namespace Win
    {
        namespace Description
        {
            /// <summary>
            /// Module encapsulating the registration of the descriptions for the DVInteractivity library.
            /// </summary>
            [DontObfuscate]
            public class DVInteractivityDescriptionModule
            {
                /// <summary>
                /// Registers the descriptions for DVInteractivity's types.
                /// </summary>
                /// <param name="context">TypeDescriptionContext on which to register the type names and widget/properties/event descriptions for all the DVInteractivity's types.</param>
                public static void Register(TypeDescriptionContext context)
                {
                    // The tooltip container module registers before the default tooltip metadata.
                    // Each one guards itself with MarkSeen, so calling it again on the same
                    // context does no work.
                    TooltipContainerDescriptionModule.Register(context);
                    SimpleDefaultTooltipDescriptionMetadata.Register(context);
                }
            }
        }
    }
}
