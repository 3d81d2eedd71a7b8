using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics
{
    namespace Win
    {
        namespace Description
        {
            /// <summary>
            /// Module encapsulating the registration of the descriptions for the Core library.
            /// </summary>
            [DontObfuscate]
            public class ExpansionPanelDescriptionModule
            {
                /// <summary>
                /// Registers the descriptions for Core's described types {WebPage:BingMaps:BingMap}.
                /// </summary>
                /// <param name="context">TypeDescriptionContext on which to register the type names and widget/properties/event descriptions for all the Core's types.</param>
                public static void Register(TypeDescriptionContext context)
                {
                    // Registration is delegated to the metadata class, and the MarkSeen guard
                    // makes repeat calls on the same context do nothing.
                    ExpansionPanelDescriptionMetadata.Register(context);
                }
            }
        }
    }
}
