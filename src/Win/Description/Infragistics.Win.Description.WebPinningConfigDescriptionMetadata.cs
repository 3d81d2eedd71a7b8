/*
 * Builds the static metadata table for "WebPinningConfig" on first use and registers it in a
 * TypeDescriptionContext, with a factory for WebPinningConfigDescription. The table starts empty,
 * and EnsureMetadata registers no other types.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPinningConfigDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void  EnsureMetadata(TypeDescriptionContext context)
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( _metadata );
            }

            if ( context.HasMetadata( _metadata ) )
            {
                return;
            }
            context.MarkSeen( _metadata );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[ "__qualifiedNameTS" ] = "String:PinningConfig";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            // Each string-backed property gets two entries: the type entry and an "@names" entry
            // with semicolon-separated names, here two for columns and two for rows.
            metadata[ "Columns" ] = "ExportedType:string:ColumnPinningPosition";
            metadata[ "Columns@names" ] = "Start;End";
            metadata[ "Rows" ] = "ExportedType:string:RowPinningPosition";
            metadata[ "Rows@names" ] = "Top;Bottom";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Must follow EnsureMetadata. On the first call _metadata is null until that method
            // creates and fills it.
            context.RegisterDescriptionConstructor( "WebPinningConfig", () => { return new Infragistics.Win.Description.WebPinningConfigDescription(); } );
            context.Register( "WebPinningConfig", _metadata );
        }
    }
}
