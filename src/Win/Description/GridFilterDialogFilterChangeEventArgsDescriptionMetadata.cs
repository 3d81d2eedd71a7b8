/*
 * Registers the filter-change event args description and, through EnsureMetadata, the
 * ColumnFilterCondition description that its Filter property refers to. The Filter entry names
 * that type as ExportedType:ColumnFilterCondition. The nested Register call runs only after
 * MarkSeen, and only when the context did not already report this dictionary.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridFilterDialogFilterChangeEventArgsDescriptionMetadata
    {
        #region Members
		static GridFilterDialogFilterChangeEventArgsDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			// This dependent registration follows MarkSeen, so it is skipped along with MarkSeen
			// whenever the early return above is taken.
			ColumnFilterConditionDescriptionMetadata.Register(context);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["Filter"] = "ExportedType:ColumnFilterCondition";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridFilterDialogFilterChangeEventArgs", () => { return new GridFilterDialogFilterChangeEventArgsDescription(); });
            context.Register("GridFilterDialogFilterChangeEventArgs", _metadata);
		}
		
		#endregion
    }
}
