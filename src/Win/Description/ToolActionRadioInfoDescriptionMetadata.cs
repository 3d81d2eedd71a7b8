/*
 * Registers ToolActionRadioInfo on a TypeDescriptionContext. It supplies a lazily built static
 * table, which maps IsChecked, Channel and the inherited ToolActionInfo entries to type strings,
 * and a factory that produces ToolActionRadioInfoDescription.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionRadioInfoDescriptionMetadata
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

			// The early return skips only MarkSeen, because Register still registers the
			// constructor and the table after this method returns.
			if ( context.HasMetadata( _metadata ) )
				return;

			context.MarkSeen( _metadata );
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);

			metadata["IsChecked"] = "Boolean";
			metadata["Channel"] = "String";
		}
	#endregion

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ToolActionRadioInfo", () => { return new ToolActionRadioInfoDescription(); });
			context.Register("ToolActionRadioInfo", _metadata);
		}

		#endregion
	}
}
