/*
 * Registers the next-week expression description. Its property table is built once, on first use,
 * from the offsettable-week entries rather than directly from the wrapper entries. The context is
 * then checked with HasMetadata and marked. Register adds a factory creating
 * NextWeekExpressionDescription and registers the table under "NextWeekExpression".
 */
using Infragistics;

using System.Collections.Generic;



namespace Infragistics.Win.Description
{
	public class NextWeekExpressionDescriptionMetadata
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
        /// Delegates to the offsettable-week metadata, which mirrors this class's base description
        /// type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			OffsettableWeekExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"NextWeekExpression", 
				() => { return new NextWeekExpressionDescription(); }
			);
            context.Register("NextWeekExpression", _metadata);
        }
	}
}
