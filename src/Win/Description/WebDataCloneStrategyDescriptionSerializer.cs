/*
 * Registers "WebDataCloneStrategy" with the description context. The metadata class fills a static
 * dictionary once, and Register supplies it together with a factory for
 * WebDataCloneStrategyDescription, an object that carries nothing but its Type name.
 */
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class WebDataCloneStrategyDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( _metadata );
            }
		
            // A true result skips only the MarkSeen call; Register still runs both of its
            // registrations.
            if ( context.HasMetadata( _metadata ) )
                return;
			
            context.MarkSeen( _metadata );
        }
		
        /// <summary>
        /// Every key here starts with a double underscore and none names a member, which fits a
        /// description class that declares no properties.
        /// </summary>
        internal static void FillMetadata( Dictionary<string, string> metadata ) 
		{
			metadata["__qualifiedNameTS"] = "String:DataCloneStrategy";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}
		
		public static void Register( TypeDescriptionContext context )
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor( "WebDataCloneStrategy", () => new WebDataCloneStrategyDescription() );
			context.Register( "WebDataCloneStrategy", _metadata );
        }
    }
} namespace Infragistics.Win.Description
{
	using System;

	using System.ComponentModel;

	using Infragistics.Portable.Runtime;

	using Infragistics.Portable;

	using Infragistics.Win.Description;

    [DontObfuscate]
    [DontHide]
    public class WebDataCloneStrategyDescription : Description
    {
        /// <summary>
        /// Matches the registration key, "WebDataCloneStrategy".
        /// </summary>
        public virtual string Type
        {
            get { return "WebDataCloneStrategy"; }
        }
    }
}
