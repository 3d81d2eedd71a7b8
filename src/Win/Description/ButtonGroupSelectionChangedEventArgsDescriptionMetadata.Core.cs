/*
 * Registers a constructor and an empty metadata table under the name
 * "ButtonGroupSelectionChangedEventArgs" with a TypeDescriptionContext, and groups the ripple,
 * child content and button registrations into one module call. The table is built once in a static
 * field and reused for every context.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class ButtonGroupSelectionChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Adds nothing, so the table registered for this type has no property entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ButtonGroupSelectionChangedEventArgs", () => { return new ButtonGroupSelectionChangedEventArgsDescription(); });
            context.Register("ButtonGroupSelectionChangedEventArgs", _metadata);
        }


    };
    [DontObfuscate]
    public class ButtonDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Ripple and child content modules are registered before the button metadata itself.
            RippleDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
            ButtonDescriptionMetadata.Register(context);
        }
    }
}
