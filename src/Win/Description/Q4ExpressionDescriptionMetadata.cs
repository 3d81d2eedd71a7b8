/*
 * Registers the "Q4Expression" description type with a context by pairing a constructor delegate
 * with a metadata map. The map is filled once into a static dictionary shared by all contexts, and
 * its entries come entirely from the wrapper expression metadata.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class Q4ExpressionDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                // Filling happens before the HasMetadata check, so the dictionary exists even when
                // that check returns early.
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so _metadata is non-null before context.Register receives it on the very
            // first call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Q4Expression", () => new Infragistics.Win.Description.Q4ExpressionDescription());
            context.Register("Q4Expression", _metadata);
        }
    }
}
