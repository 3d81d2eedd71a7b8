/*
 * Registers the "WebPinColumnEventArgs" type with a TypeDescriptionContext, along with a factory
 * for WebPinColumnEventArgsDescription and a static metadata table built on first use. Its Detail
 * entry names the detail type, so EnsureMetadata also registers the detail companion, which in
 * turn registers the column type.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPinColumnEventArgsDescriptionMetadata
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
            // This is reached only when the context did not already report this table. A repeat
            // Register on the same context skips the detail registration but still re-registers
            // this type below.
            Infragistics.Win.Description.WebPinColumnEventArgsDetailDescriptionMetadata.Register( context );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[ "__qualifiedNameTS" ] = "String:PinColumnEventArgs";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            metadata[ "Detail" ] = "ExportedType:WebPinColumnEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor( "WebPinColumnEventArgs", () => { return new Infragistics.Win.Description.WebPinColumnEventArgsDescription(); } );
            context.Register( "WebPinColumnEventArgs", _metadata );
        }
    }
}
