/*
 * Entry point that registers the content pane by passing the same context on to
 * WebContentPaneDescriptionMetadata.Register.
 */
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebContentPaneDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebContentPaneDescriptionMetadata.Register(context);
        }
    }
}
