/*
 * Builds one static table mapping ToolActionRadio property names to type strings and registers it
 * on a TypeDescriptionContext, together with a factory that creates ToolActionRadioDescription.
 * Register runs EnsureMetadata first so that the table exists before it is handed over.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionRadioDescriptionMetadata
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
			// Inherited entries are added first, so the indexer assignments below replace any key
			// with the same name.
			ToolActionDescriptionMetadata.FillMetadata(metadata);

			metadata["Channel"] = "String";
			metadata["IsChecked"] = "Boolean";
		}
	#endregion

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ToolActionRadio", () => { return new ToolActionRadioDescription(); });
			context.Register("ToolActionRadio", _metadata);
		}

		#endregion
	}
}
