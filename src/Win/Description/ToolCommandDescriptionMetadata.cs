/*
 * Registers ToolCommand on a TypeDescriptionContext. When EnsureMetadata gets past the HasMetadata
 * check, it also registers ToolCommandArgument, the element type named in the ArgumentsList
 * collection entry.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolCommandDescriptionMetadata
	{
		#region Fields
		static Dictionary<string, string> _metadata;
		#endregion

		#region private/internal methods

		static void EnsureMetadata( TypeDescriptionContext context )
		{
			if ( _metadata == null )
			{
				_metadata = new Dictionary<string, string>( );
				FillMetadata( _metadata );
			}

			if ( context.HasMetadata( _metadata ) )
				return;

			context.MarkSeen( _metadata );
			// This runs only when HasMetadata returned false and after MarkSeen, so the argument
			// type is registered before ToolCommand's own constructor and table.
			ToolCommandArgumentDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["CommandId"] = "String";
			metadata["ArgumentsList"] = "Collection:ToolCommandArgument:ToolCommandArgumentCollection:ToolCommandArgument";
		}
	#endregion

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ToolCommand", () => { return new ToolCommandDescription(); });
			context.Register("ToolCommand", _metadata);
		}

		#endregion
	}
}
