/*
 * Registers the filter dialog row description with a factory and a five-entry metadata dictionary.
 * Operators and OperandNumber are typed as string and int arrays, CurrentOperator as String, and
 * both operand references as DataRef entries. The dictionary is built once, and EnsureMetadata
 * registers no other types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridFilterDialogViewModelRowDescriptionMetadata
    {
        #region Members
		static GridFilterDialogViewModelRowDescriptionMetadata()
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
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["Operators"] = "Array:string";
			metadata["CurrentOperator"] = "String";
			metadata["OperandNumber"] = "Array:int";
			// The two DataRef entries differ only in the operand name they carry.
			metadata["Operand1Ref"] = "(w:Operand1,wf:Operand1)DataRef";
			metadata["Operand2Ref"] = "(w:Operand2,wf:Operand2)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
			// Makes sure _metadata is filled before it is passed to context.Register.
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridFilterDialogViewModelRow", () => { return new GridFilterDialogViewModelRowDescription(); });
            context.Register("GridFilterDialogViewModelRow", _metadata);
		}
		
		#endregion
    }
}
