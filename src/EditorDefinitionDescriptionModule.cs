using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics
{
    namespace Win
    {
        namespace Description
        {
            /// <summary>
            /// Module encapsulating the registration of the descriptions for the DVCore library.
            /// </summary>
			[DontObfuscate]
            public class EditorDefinitionDescriptionModule
            {
                /// <summary>
                /// Registers the descriptions for DVCore's described types {WebPage:BingMaps:BingMap}.
                /// </summary>
                /// <param name="context">TypeDescriptionContext on which to register the type names and widget/properties/event descriptions for all the DVCore's types.</param>
                public static void Register(TypeDescriptionContext context)
                {
					// This delegates to the metadata class. Calling it repeatedly on one context
					// is safe because of MarkSeen.
					EditorDefinitionDescriptionMetadata.Register(context);
                }
            }
        }
    }
}
