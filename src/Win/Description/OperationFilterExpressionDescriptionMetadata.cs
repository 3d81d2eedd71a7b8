/*
 * Registers OperationFilterExpression with a TypeDescriptionContext, using a shared dictionary
 * that maps property names to type strings and starts from the FilterExpressionDescription
 * entries. Unlike the simpler metadata classes beside it, this one also registers
 * FilterExpressionDescriptionMetadata with the same context.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;

	// AUTO-GENERATED file

	public class OperationFilterExpressionDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Filled once, then reused by every later Register call.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion	//Fields	

		#region Methods

		#region Public Methods

		#region Register		
      
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("OperationFilterExpression", () => { return new OperationFilterExpressionDescription(); });
			context.Register("OperationFilterExpression", _metadata);			
		}
       
		#endregion // Register	
    
		#endregion //Public Methods 

		#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

			// Reached only when HasMetadata returned false, so the base registration is skipped
			// whenever the early return above fires.
			FilterExpressionDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// AUTO-GENERATED METHOD
			FilterExpressionDescriptionMetadata.FillMetadata(metadata);

			
			// The base entries are filled first, so any key written here with the same name
			// replaces the inherited entry.
			metadata["PropertyName"] = "String";
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
			metadata["Left"] = "ExportedType:IFilterExpression";
			metadata["Right"] = "ExportedType:IFilterExpression";
			metadata["Operator"] = "ExportedType:string:FilterExpressionOperatorType";
			// The @names key holds a semicolon-separated list that sits beside the Operator type
			// entry.
			metadata["Operator@names"] = "None;Equal;NotEqual;GreaterThan;GreaterThanOrEqual;LessThan;LessThanOrEqual;And;Or;Not;Add;Subtract;Multiply;Divide;Modulo;Grouping";
		} // FillMetadata

		#endregion //Private Methods

		#endregion	//Methods	
	}
}
