/*
 * Registers "RefreshCompletedEventArgs" with a context. FillMetadata adds nothing, so the map
 * stays empty. It is still created once, checked against the context, and registered alongside the
 * constructor delegate.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class RefreshCompletedEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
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
        /// Adds no entries, so the registered map has a count of zero.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RefreshCompletedEventArgs", () => new Infragistics.Win.Description.RefreshCompletedEventArgsDescription());
            context.Register("RefreshCompletedEventArgs", _metadata);
        }
    }
}
