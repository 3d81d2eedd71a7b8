/*
 * Registers the filter-expressions event args description with a factory and a single-entry
 * dictionary that types FilterExpressions as a collection of FilterExpression items.
 * EnsureMetadata builds that dictionary once, then marks it seen in each context that does not
 * already report it.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridFilterExpressionsEventArgsDescriptionMetadata
    {
        #region Members
		static GridFilterExpressionsEventArgsDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			// The early return skips only MarkSeen; Register below still makes both context calls.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// This is the same collection string that FunctionFilterExpressionDescriptionMetadata
			// uses for FunctionArguments.
			metadata["FilterExpressions"] = "Collection:FilterExpression:FilterExpressionCollection:FilterExpression";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridFilterExpressionsEventArgs", () => { return new GridFilterExpressionsEventArgsDescription(); });
            context.Register("GridFilterExpressionsEventArgs", _metadata);
		}
		
		#endregion
    }
}
