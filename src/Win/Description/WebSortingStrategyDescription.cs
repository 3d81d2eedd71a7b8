/*
 * Models a sorting strategy with no properties of its own, so its registered metadata holds only
 * type-level keys. Register still builds the table once and marks it for each context. It also
 * installs a factory for empty WebSortingStrategyDescription instances, the type that
 * WebSortingExpressionDescription's Strategy property refers to.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebSortingStrategyDescription : Description
	{
        /// <summary>
        /// The value matches the key Register passes to the context.
        /// </summary>
        public virtual string Type
        {
            get { return "WebSortingStrategy"; }
        }

		#region Constructors

		public WebSortingStrategyDescription()
		{
		}

		#endregion
	}


	public class WebSortingStrategyDescriptionMetadata
	{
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
        }

        /// <summary>
        /// Every key here begins with two underscores, and none of them describes a property.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingStrategy", () => { return new WebSortingStrategyDescription(); });
            context.Register("WebSortingStrategy", _metadata);
		}
	}

}
