/*
 * Registers ToolActionSeparatorInfo on a TypeDescriptionContext. EnsureMetadata builds the shared
 * static table once, and Register then adds a factory for ToolActionSeparatorInfoDescription and
 * the table under the same name.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionSeparatorInfoDescriptionMetadata
	{
		#region Fields
		static Dictionary<string, string> _metadata;
		#endregion

		#region private/internal methods

		static void EnsureMetadata( TypeDescriptionContext context )
		{
			// The field is null only before the first call, and every later call from any context
			// reuses the same dictionary.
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
			// ToolActionInfo entries come first so that the separator keys can overwrite them.
			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);

			metadata["Size"] = "Number:double";
			metadata["IsGroupHeaderSeparator"] = "Boolean";
		}
	#endregion

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ToolActionSeparatorInfo", () => { return new ToolActionSeparatorInfoDescription(); });
			context.Register("ToolActionSeparatorInfo", _metadata);
		}

		#endregion
	}
}
