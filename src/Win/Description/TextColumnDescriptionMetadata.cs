using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the description metadata for TextColumnModel.
    /// </summary>
    public class TextColumnDescriptionMetadata
	{
        // Field that gets our metadata in to the global system
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the metadata if it had not already been built.
        /// </summary>
        /// <param name="context">The context to add the metadata to.</param>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // first make sure we have a description
            if (_metadata == null)
            {
                // Base column entries are filled first, so a key written later in FillMetadata
                // overwrites a base entry of the same name.
                _metadata = new Dictionary<string, string>();
                TextColumnDescriptionMetadata.FillMetadata(_metadata);
            }

            // have we already registered this container's metadata, if so, exit
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // mark that we have registered the metadata and continue
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Fills the metadata for the type.
        /// </summary>
        /// <param name="metadata">The metadata dictionary to fill.</param>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Descriptions that the described type depends on
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);

            // Description metadata for EditorType
            metadata["EditorType"] = "ExportedType:string:EditorType";
            // The @names entry lists the allowed values of EditorType, separated by semicolons;
            // the order is kept as written.
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";

            // Description metadata for EditorDataSourceRef
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object";

            // Description metadata for EditorDataSource
            metadata["EditorDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";

            // Description metadata for EditorTextField
            metadata["EditorTextField"] = "String";

            // Description metadata for EditorValueField
            metadata["EditorValueField"] = "String";
        }

        /// <summary>
        /// Registers the description metadata with the containing context.
        /// </summary>
        /// <param name="context">The context to add the metadata to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // build the metadata
            EnsureMetadata(context);

            // add this description's constructor
            context.RegisterDescriptionConstructor("TextColumn", () => new TextColumnDescription());

            // register the metadata for this description
            context.Register("TextColumn", _metadata);
        }
    }
}
