/*
 * Supplies and registers the property metadata for FunctionFilterExpression descriptions.
 * FillMetadata starts from the FilterExpression base entries and marks FunctionType as an exported
 * string type, with its allowed names kept under a separate FunctionType@names key. It also marks
 * FunctionArguments as a FilterExpression collection. Register then adds a factory and the cached
 * dictionary to the context.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class FunctionFilterExpressionDescriptionMetadata
    {
        #region Members
		static FunctionFilterExpressionDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is built only on the first call and is shared by every context after
			// that.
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
			FilterExpressionDescriptionMetadata.FillMetadata(metadata);
			metadata["FunctionType"] = "ExportedType:string:FilterExpressionFunctionType";
			// Semicolon-separated list of the 25 accepted function names, stored under the
			// property name plus @names.
			metadata["FunctionType@names"] = "Contains;EndsWith;StartsWith;Length;IndexOf;Replace;Substring;ToLower;ToUpper;Trim;Concat;Day;Hour;Minute;Month;Second;Year;Round;Floor;Ceiling;Date;Time;Now;IsOf;Cast";
			metadata["FunctionArguments"] = "Collection:FilterExpression:FilterExpressionCollection:FilterExpression";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("FunctionFilterExpression", () => { return new FunctionFilterExpressionDescription(); });
            context.Register("FunctionFilterExpression", _metadata);
		}
		
		#endregion
    }
}
