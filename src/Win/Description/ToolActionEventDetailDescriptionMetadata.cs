/*
 * Builds the ToolActionEventDetail property table from scratch, with no base entries, and
 * registers it with a factory for ToolActionEventDetailDescription. When a context first sees the
 * table, ToolAction is also registered, since the Action entry refers to that type.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	public class ToolActionEventDetailDescriptionMetadata
	{	
		private static Dictionary<string, string> _metadata;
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
			ToolActionDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			//// inheriting base type
			// no base type(Description) metadata to include
			
			metadata["Action"] = "ExportedType:ToolAction";
			metadata["ActionType"] = "ExportedType:string:ToolActionType";
			// Ten semicolon-separated names, from Unknown through Button, are listed under a
			// separate @names key.
			metadata["ActionType@names"] = "Unknown;GroupHeader;Checkbox;IconButton;Label;NumberInput;Radio;Separator;IconMenu;Button";
			metadata["IsModified"] = "Boolean";
			metadata["BoolValue"] = "Boolean";
			metadata["NumberValue"] = "Number:double";
			metadata["DateTimeValue"] = "Date";
			// This is the only entry here with a parenthesized prefix, and the only one typed
			// DataRef.
			metadata["UntypedValueRef"] = "(w:UntypedValue,wf:UntypedValue)DataRef";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionEventDetail", () =>
			{
				return new ToolActionEventDetailDescription();
			});
			context.Register("ToolActionEventDetail", _metadata);
		}
	}
}
