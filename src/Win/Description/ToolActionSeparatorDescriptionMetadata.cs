/*
 * Registers ToolActionSeparator on a TypeDescriptionContext with a factory for
 * ToolActionSeparatorDescription. It also registers a static table of property names and type
 * strings, which is built on first use and then shared by every later context.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionSeparatorDescriptionMetadata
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
			ToolActionDescriptionMetadata.FillMetadata(metadata);

			// Size is declared as Number:double, which matches the double type of Size on the
			// description.
			metadata["Size"] = "Number:double";
			metadata["IsGroupHeaderSeparator"] = "Boolean";
		}
	#endregion

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ToolActionSeparator", () => { return new ToolActionSeparatorDescription(); });
			context.Register("ToolActionSeparator", _metadata);
		}

		#endregion
	}
}
