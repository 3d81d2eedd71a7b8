using System;
using System.Collections.Generic;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides metadata for <see cref="ImageColumnDescription"/> type.
	/// </summary>
	public class ImageColumnDescriptionMetadata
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
			DataGridColumnDescriptionMetadata.FillMetadata( metadata );
			metadata["ImageStretchOption"] = "ExportedType:string:ImageStretchOptions";
			metadata["ImageStretchOption@names"] = @"Uniform;Fill;None";
			metadata["EditorType"] = "ExportedType:string:EditorType";
			metadata["EditorType@names"] = @"Default;Text;Numeric;Date;Combo";
			metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
			metadata["EditorDataSource"] = @"(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
			metadata["EditorTextField"] = "String";
			metadata["EditorValueField"] = "String";
		}

		/// <summary>
		/// Registers the <see cref="ImageColumnDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// ensure the metadata is loaded
			EnsureMetadata( context );

			// register the factory function to create the description in the context
			context.RegisterDescriptionConstructor("ImageColumn", ()=> { return new ImageColumnDescription(); });

			// register the type info in the context
			context.Register( "ImageColumn", _metadata );
		}

	}
}
