using System;
using System.Collections.Generic;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides metadata for <see cref="CellActionManagerDescription"/> type.
	/// </summary>
	public class CellActionManagerDescriptionMetadata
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
			metadata["IsControlPressed"] = "Boolean";
			metadata["IsShiftPressed"] = "Boolean";
		}

		/// <summary>
		/// Registers the <see cref="CellActionManagerDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// ensure the metadata is loaded
			EnsureMetadata( context );

			// register the type info in the context
			context.Register( "CellActionManager", _metadata );
		}

	}
}
