using System;
using System.Collections.Generic;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides metadata for <see cref="LiteralFilterExpressionDescription"/> type.
	/// </summary>
	public class LiteralFilterExpressionDescriptionMetadata
	{
		// metadata dictionary
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if ( _metadata == null )
			{
				// create a dictionary
				_metadata = new Dictionary<string, string>();

				// fill with metadata
				FillMetadata( _metadata );
			}

			if ( context.HasMetadata( _metadata ) )
				return;

			context.MarkSeen( _metadata );
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			FilterExpressionDescriptionMetadata.FillMetadata( metadata );
			metadata["LiteralValue"] = "Unknown";
			metadata["LeaveUnquoted"] = "Boolean";
		}

		/// <summary>
		/// Registers the <see cref="LiteralFilterExpressionDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// ensure the metadata is loaded
			EnsureMetadata( context );

			// register the factory function to create the description in the context
			context.RegisterDescriptionConstructor("LiteralFilterExpression", ()=> { return new LiteralFilterExpressionDescription(); });

			// register the type info in the context
			context.Register( "LiteralFilterExpression", _metadata );
		}

	}
}
