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
            public class EditRowDefinitionDescriptionModule
            {
                /// <summary>
                /// Registers the descriptions for DVCore's described types {WebPage:BingMaps:BingMap}.
                /// </summary>
                /// <param name="context">TypeDescriptionContext on which to register the type names and widget/properties/event descriptions for all the DVCore's types.</param>
                public static void Register(TypeDescriptionContext context)
                {
					// Registration is delegated to the metadata class, and repeated calls do
					// nothing.
					EditRowDefinitionDescriptionMetadata.Register(context);
                }
            }
        }
    }
}
