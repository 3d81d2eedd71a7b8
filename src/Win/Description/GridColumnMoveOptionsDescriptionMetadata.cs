/*
 * Registers GridColumnMoveOptions with a TypeDescriptionContext. It supplies a constructor for
 * GridColumnMoveOptionsDescription and a static table, built once per process, that maps its
 * property names to type strings. The table holds the simple section base entries plus the two
 * move caption strings.
 */
using System.Collections.Generic;
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class GridColumnMoveOptionsDescriptionMetadata
    {
        //GENERATED CODE 20231027_1302050_215_17_4 - DO NOT MODIFY
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base entries go in first, so a key set below with the same name replaces the
			// base value for this type only.
			GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["MoveLeftCaption"] = "String";
            metadata["MoveRightCaption"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnMoveOptions", () => new GridColumnMoveOptionsDescription());
            context.Register("GridColumnMoveOptions", _metadata);
        }
    }

}
