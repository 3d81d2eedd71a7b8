using System;
using System.Collections.Generic;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides metadata for <see cref="ImageCellInfoDescription"/> type.
	/// </summary>
	public class ImageCellInfoDescriptionMetadata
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
			CellInfoDescriptionMetadata.FillMetadata(metadata);

			metadata["ImagePath"] = "String";
			metadata["ImageStretchOption"] = "ExportedType:string:ImageStretchOptions";
			metadata["ImageStretchOption@names"] = @"Uniform;Fill;None";
			metadata["ImageResourceType"] = "ExportedType:string:ImageResourceType";
			metadata["ImageResourceType@names"] = @"Unspecified;LocalResource;LocalAsset;EmbeddedResource;RemoteResource";
		}

		/// <summary>
		/// Registers the <see cref="ImageCellInfoDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// ensure the metadata is loaded
			EnsureMetadata( context );

			// register the factory function to create the description in the context
			context.RegisterDescriptionConstructor("ImageCellInfo", ()=> { return new ImageCellInfoDescription(); });

			// register the type info in the context
			context.Register( "ImageCellInfo", _metadata );
		}

	}
}
