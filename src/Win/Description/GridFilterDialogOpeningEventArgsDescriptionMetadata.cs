/*
 * Registers the filter-dialog-opening event args description, its factory and a one-entry metadata
 * dictionary that types Column as ExportedType:DataGridColumn. EnsureMetadata also registers
 * DataGridColumnDescriptionMetadata with the same context, but only on the path where this context
 * had not yet reported the dictionary.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridFilterDialogOpeningEventArgsDescriptionMetadata
    {
        #region Members
		static GridFilterDialogOpeningEventArgsDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Shared across contexts: the dictionary is built on the first call and reused
			// afterwards.
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			// Called after MarkSeen, so the column type's metadata is registered in the same pass.
			DataGridColumnDescriptionMetadata.Register(context);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["Column"] = "ExportedType:DataGridColumn";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridFilterDialogOpeningEventArgs", () => { return new GridFilterDialogOpeningEventArgsDescription(); });
            context.Register("GridFilterDialogOpeningEventArgs", _metadata);
		}
		
		#endregion
    }
}
