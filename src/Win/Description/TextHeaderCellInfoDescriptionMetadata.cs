using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the description metadata for TextHeaderCellModel.
    /// </summary>
    public class TextHeaderCellInfoDescriptionMetadata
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
                // The chain runs CellInfo, then TextCellInfo, then this type, so the dictionary
                // ends up holding TextValue along with the header keys.
                _metadata = new Dictionary<string, string>();
                TextHeaderCellInfoDescriptionMetadata.FillMetadata(_metadata);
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
            TextCellInfoDescriptionMetadata.FillMetadata(metadata);

            // Description metadata for IsColumnOptionsEnabled
            metadata["IsColumnOptionsEnabled"] = "Boolean";

            // Description metadata for SortIndicatorStyle
            metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
            // The allowed values are separated by semicolons, for example
            // "Default;FadingUpDownArrows" names two of them.
            metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";

            // Description metadata for ColumnOptionsIconAlignment
            metadata["ColumnOptionsIconAlignment"] = "ExportedType:string:ColumnOptionsIconAlignment";
            // Unset is listed alongside None, so an explicit None is a different value from
            // leaving the property unset.
            metadata["ColumnOptionsIconAlignment@names"] = "Unset;None;Opposite";

            // Description metadata for ColumnOptionsIconColor
            metadata["ColumnOptionsIconColor"] = "Brush";

            // Description metadata for ColumnOptionsIconBehavior
            metadata["ColumnOptionsIconBehavior"] = "ExportedType:string:ColumnOptionsIconBehavior";
            // The setter accepts any string; these names are not checked on assignment.
            metadata["ColumnOptionsIconBehavior@names"] = "Unset;AlwaysVisible;AppearOnHover;AppearOnHoverAnimate";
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
            context.RegisterDescriptionConstructor("TextHeaderCellInfo", () => new TextHeaderCellInfoDescription());

            // register the metadata for this description
            context.Register("TextHeaderCellInfo", _metadata);
        }
    }
}
