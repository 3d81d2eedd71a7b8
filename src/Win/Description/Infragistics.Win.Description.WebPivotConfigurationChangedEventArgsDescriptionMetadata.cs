/*
 * Registers "WebPivotConfigurationChangedEventArgs" in a TypeDescriptionContext with a factory and
 * a static metadata table built on first use. For a context that has not reported the table,
 * EnsureMetadata also registers the detail type. That registration then brings in the pivot
 * configuration and its parts, all before this type's factory and table are added.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPivotConfigurationChangedEventArgsDescriptionMetadata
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
            // Skipped for a context that already reports this table. Register still adds this
            // type's entries again.
            Infragistics.Win.Description.WebPivotConfigurationChangedEventArgsDetailDescriptionMetadata.Register( context );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[ "__qualifiedNameTS" ] = "String:PivotConfigurationChangedEventArgs";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            metadata[ "Detail" ] = "ExportedType:WebPivotConfigurationChangedEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor( "WebPivotConfigurationChangedEventArgs", () => { return new Infragistics.Win.Description.WebPivotConfigurationChangedEventArgsDescription(); } );
            context.Register( "WebPivotConfigurationChangedEventArgs", _metadata );
        }
    }
}
