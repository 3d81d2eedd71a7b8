/*
 * Registers ToolCommandArgument on a TypeDescriptionContext with a factory for
 * ToolCommandArgumentDescription and a lazily built static table of its two properties. Unlike the
 * tool action tables, FillMetadata starts from an empty table and calls no base FillMetadata.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolCommandArgumentDescriptionMetadata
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
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["ArgumentName"] = "String";
			// Value is an object property on the description, and its entry here is Unknown.
			metadata["Value"] = "Unknown";
		}
	#endregion

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ToolCommandArgument", () => { return new ToolCommandArgumentDescription(); });
			context.Register("ToolCommandArgument", _metadata);
		}

		#endregion
	}
}
