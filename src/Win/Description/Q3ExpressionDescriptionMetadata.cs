/*
 * Registers the "Q3Expression" description type with a TypeDescriptionContext by pairing a
 * constructor delegate with a property-metadata map. The map is built lazily into a static
 * dictionary that every context shares, and all of its entries come from the wrapper expression
 * metadata.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class Q3ExpressionDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call; after that, the same instance is handed to
        /// every context.
        /// </summary>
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                // Adds no entries of its own, so this type's map holds exactly what the wrapper's
                // FillMetadata puts in.
                WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Q3Expression", () => new Infragistics.Win.Description.Q3ExpressionDescription());
            context.Register("Q3Expression", _metadata);
        }
    }
}
