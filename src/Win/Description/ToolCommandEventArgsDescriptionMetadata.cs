/*
 * Registers ToolCommandEventArgs on a TypeDescriptionContext with a factory for
 * ToolCommandEventArgsDescription and a static table whose single Command entry names ToolCommand
 * as an exported type.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolCommandEventArgsDescriptionMetadata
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

			// Chains to ToolCommandDescriptionMetadata.Register, which may in turn register
			// ToolCommandArgument, so the types referenced by Command are registered from this one
			// call.
			ToolCommandDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Command"] = "ExportedType:ToolCommand";
		}
	#endregion

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ToolCommandEventArgs", () => { return new ToolCommandEventArgsDescription(); });
			context.Register("ToolCommandEventArgs", _metadata);
		}

		#endregion
	}
}
