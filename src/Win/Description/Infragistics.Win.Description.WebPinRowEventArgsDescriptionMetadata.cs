/*
 * Registers "WebPinRowEventArgs" with a TypeDescriptionContext. EnsureMetadata fills the static
 * table on first use and, for a context that has not seen it, registers the detail type first.
 * Register then adds the factory and the table for this type.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPinRowEventArgsDescriptionMetadata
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
            Infragistics.Win.Description.WebPinRowEventArgsDetailDescriptionMetadata.Register( context );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[ "__qualifiedNameTS" ] = "String:PinRowEventArgs";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            // The detail type named here is the one EnsureMetadata registers. Unlike the detail
            // table, this one starts empty with no base entries copied in.
            metadata[ "Detail" ] = "ExportedType:WebPinRowEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor( "WebPinRowEventArgs", () => { return new Infragistics.Win.Description.WebPinRowEventArgsDescription(); } );
            context.Register( "WebPinRowEventArgs", _metadata );
        }
    }
}
