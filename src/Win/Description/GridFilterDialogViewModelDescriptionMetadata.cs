/*
 * Builds and registers metadata for the grid filter dialog view model. PropertyType is typed as an
 * exported string type with a 12-name list, IsTopLevelOr as Boolean, MaxGroupingLevels as
 * Number:int and Rows as a collection. After marking its own dictionary seen, EnsureMetadata
 * registers GridFilterDialogViewModelRowDescriptionMetadata with the same context, so on that path
 * Register also brings in the row type.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridFilterDialogViewModelDescriptionMetadata
    {
        #region Members
		static GridFilterDialogViewModelDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Filled once per process; every later call reuses the same dictionary.
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			GridFilterDialogViewModelRowDescriptionMetadata.Register(context);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["PropertyType"] = "ExportedType:string:DataSourceSchemaPropertyType";
			metadata["PropertyType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
			metadata["IsTopLevelOr"] = "Boolean";
			metadata["MaxGroupingLevels"] = "Number:int";
			// The rows are described as GridFilterDialogViewModelRow items; the row type is
			// registered from EnsureMetadata.
			metadata["Rows"] = "Collection:GridFilterDialogViewModelRow:GridFilterDialogViewModelRowCollection:GridFilterDialogViewModelRow";
        }

        public static void Register(TypeDescriptionContext context)
        {
			// EnsureMetadata runs before the dictionary is handed to the context, so the
			// dictionary is never null there.
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridFilterDialogViewModel", () => { return new GridFilterDialogViewModelDescription(); });
            context.Register("GridFilterDialogViewModel", _metadata);
		}
		
		#endregion
    }
}
