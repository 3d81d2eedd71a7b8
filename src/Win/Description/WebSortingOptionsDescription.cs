/*
 * Models sorting options as a single Mode string and registers them under "WebSortingOptions". The
 * metadata places the type in the grids package and lists Single and Multiple as the names for
 * Mode. No property names another exported type, so EnsureMetadata only builds the table and marks
 * it seen.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebSortingOptionsDescription : Description
	{
		/// <summary>
		/// The setter does not check the value against the names in the metadata, so it stores any
		/// string and marks it dirty.
		/// </summary>
		private string _mode;

        public virtual string Type
        {
            get { return "WebSortingOptions"; }
        }

        [ClientName("mode")]
        public string Mode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                MarkDirty("Mode");
            }
        }

		#region Constructors

		public WebSortingOptionsDescription()
		{
		}

		#endregion
	}


	public class WebSortingOptionsDescriptionMetadata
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
            // No dependent registration follows the mark.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingOptions";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Mode has @stringUnion and @names entries but no @constantValues, unlike Dir on
            // sorting expressions.
            metadata["Mode"] = "ExportedType:string:SortingOptionsMode";
            metadata["Mode@stringUnion"] = "WebComponents;React";
            metadata["Mode@names"] = "Single;Multiple";
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingOptions", () => { return new WebSortingOptionsDescription(); });
            context.Register("WebSortingOptions", _metadata);
		}
	}

}
