/*
 * Registers "SortIndicatorRenderCompletedEventArgs" with a context. FillMetadata adds nothing, so
 * the static dictionary created on the first call stays empty. It is still checked against the
 * context and registered with the constructor delegate.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class SortIndicatorRenderCompletedEventArgsDescriptionMetadata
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
            context.RegisterDescriptionConstructor("SortIndicatorRenderCompletedEventArgs", () => new Infragistics.Win.Description.SortIndicatorRenderCompletedEventArgsDescription());
            context.Register("SortIndicatorRenderCompletedEventArgs", _metadata);
        }
    }
}
