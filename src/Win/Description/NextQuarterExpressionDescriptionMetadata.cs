/*
 * Registers the next-quarter expression description. Its property table is built once, the first
 * time it is needed, from the wrapper-expression entries. The context is then checked with
 * HasMetadata and marked, and Register adds a factory creating NextQuarterExpressionDescription
 * and registers the table under "NextQuarterExpression".
 */
using Infragistics;

using System.Collections.Generic;



namespace Infragistics.Win.Description
{
	public class NextQuarterExpressionDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if (_metadata == null)
            {
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;


            context.MarkSeen(_metadata);;
		}

        /// <summary>
        /// Adds only the base wrapper-expression entries, so this type's table has the same keys as
        /// its base.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"NextQuarterExpression", 
				() => { return new NextQuarterExpressionDescription(); }
			);
            context.Register("NextQuarterExpression", _metadata);
        }
	}
}
