using System;
using System.Collections.Generic;
using System.Drawing;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides metadata for <see cref="LinearGraphRangeDescription"/> type.
	/// </summary>
	public class LinearGraphRangeDescriptionMetadata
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
			metadata["Name"] = "String";
			metadata["Brush"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["StartValue"] = "Number:double";
			metadata["EndValue"] = "Number:double";
			metadata["InnerStartExtent"] = "Number:double";
			metadata["InnerEndExtent"] = "Number:double";
			metadata["OuterStartExtent"] = "Number:double";
			metadata["OuterEndExtent"] = "Number:double";
			metadata["StrokeThickness"] = "Number:double";
		}

		/// <summary>
		/// Registers the <see cref="LinearGraphRangeDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// ensure the metadata is loaded
			EnsureMetadata( context );

			// register the factory function to create the description in the context
			context.RegisterDescriptionConstructor("LinearGraphRange", ()=> { return new LinearGraphRangeDescription(); });

			// register the type info in the context
			context.Register( "LinearGraphRange", _metadata );
		}

	}
}
