/*
 * Builds a static string-to-string metadata table for "WebPinColumnCancellableEventArgsDetail" on
 * first use, then registers it in a TypeDescriptionContext together with a factory for its
 * description object. Register calls EnsureMetadata first, which creates and fills the shared
 * table on the first call and marks it seen in the context. This type registers no dependent
 * types.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPinColumnCancellableEventArgsDetailDescriptionMetadata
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
            // Base entries go in first. The indexer writes below then replace any key the base
            // call already set, where Add would have thrown.
            Infragistics.Win.Description.WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata[ "__qualifiedNameTS" ] = "String:PinColumnCancellableEventArgsDetail";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";  
            metadata[ "ParentModuleNameAngular" ] = "String:IgxCombinedGrid:igniteui-angular-grids-combined/public_api";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This runs after EnsureMetadata, so _metadata is already created and filled when it
            // reaches context.Register below, even on the very first call.
            context.RegisterDescriptionConstructor( "WebPinColumnCancellableEventArgsDetail", () => { return new Infragistics.Win.Description.WebPinColumnCancellableEventArgsDetailDescription(); } );
            context.Register( "WebPinColumnCancellableEventArgsDetail", _metadata );
        }
    }
}
