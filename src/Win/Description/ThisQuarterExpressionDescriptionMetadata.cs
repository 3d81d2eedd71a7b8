/*
 * Registers the ThisQuarterExpression description with a context by reusing the WrapperExpression
 * type table. The static dictionary is filled once on first use, then passed to the context
 * together with a factory that builds a new ThisQuarterExpressionDescription on each call.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    public class ThisQuarterExpressionDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                Infragistics.Win.Description.ThisQuarterExpressionDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Copies the wrapper entries unchanged; this type declares no properties, so nothing
            // is added afterwards.
            Infragistics.Win.Description.WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context) 
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ThisQuarterExpression", () => { return new Infragistics.Win.Description.ThisQuarterExpressionDescription(); });
            context.Register("ThisQuarterExpression", _metadata);
        }
    }
}
