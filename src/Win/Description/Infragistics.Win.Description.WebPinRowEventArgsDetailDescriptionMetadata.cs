/*
 * Builds the static metadata table for "WebPinRowEventArgsDetail" on first use, from the
 * cancelable-event-args-detail base entries plus this type's own. It registers that table with a
 * TypeDescriptionContext next to a factory for WebPinRowEventArgsDetailDescription. The row type
 * named by the Row entry is registered from EnsureMetadata, ahead of this type.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPinRowEventArgsDetailDescriptionMetadata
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
            // Skipped when the context already reports this table, though Register still
            // re-registers this type afterwards.
            Infragistics.Win.Description.WebRowTypeDescriptionMetadata.Register( context );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first. The later indexer writes replace any key the base already
            // set.
            Infragistics.Win.Description.WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata[ "__qualifiedNameTS" ] = "String:PinRowEventArgsDetail";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            // RowID is the only property in this table typed "Unknown", matching the object-typed
            // RowID property.
            metadata[ "RowID" ] = "Unknown";
            metadata[ "Row" ] = "ExportedType:WebRowType";
            metadata[ "InsertAtIndex" ] = "Number:double";
            metadata[ "IsPinned" ] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor( "WebPinRowEventArgsDetail", () => { return new Infragistics.Win.Description.WebPinRowEventArgsDetailDescription(); } );
            context.Register( "WebPinRowEventArgsDetail", _metadata );
        }
    }
}
