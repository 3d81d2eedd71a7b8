/*
 * Registers the grouping description with a TypeDescriptionContext as a factory plus a cached
 * dictionary with three entries: StartIndex and EndIndex as Number:int, and IsOrGrouping as
 * Boolean. No other type is registered from EnsureMetadata, and no base entries are copied in.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridFilterDialogViewModelGroupingDescriptionMetadata
    {
        #region Members
		static GridFilterDialogViewModelGroupingDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is built on first use and reused for every context.
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			// Only MarkSeen depends on this check; Register still passes the constructor and
			// dictionary to the context on every call.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["StartIndex"] = "Number:int";
			metadata["EndIndex"] = "Number:int";
			metadata["IsOrGrouping"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridFilterDialogViewModelGrouping", () => { return new GridFilterDialogViewModelGroupingDescription(); });
            context.Register("GridFilterDialogViewModelGrouping", _metadata);
		}
		
		#endregion
    }
}
