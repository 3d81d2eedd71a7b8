/*
 * Describes the detail carried by the density-changed event arguments. The metadata dictionary
 * starts from the base event-args-detail entries, then sets package, import and naming entries and
 * two density members, each with companion lists. Register pairs the dictionary with a factory for
 * WebDensityChangedEventArgsDetailDescription. The description class extends the base detail
 * description with two string properties.
 */
using Infragistics.Win.Description;
using System;

namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class WebDensityChangedEventArgsDetailDescriptionMetadata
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

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Called before the entries below, so same-named keys set here, such as
			// __qualifiedNameTS, win over the base values.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:DensityChangedEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// OldDensity and NewDensity share one exported type and the same companions: "@names"
			// lists three names separated by semicolons, and "@stringUnion" holds two entries.
			// Changing one member's lists without the other would describe the two sides
			// differently.
			metadata["OldDensity"] = "ExportedType:string:DisplayDensity";
			metadata["OldDensity@stringUnion"] = "WebComponents;React";
			metadata["OldDensity@names"] = "Comfortable;Cosy;Compact";
			metadata["NewDensity"] = "ExportedType:string:DisplayDensity";
			metadata["NewDensity@stringUnion"] = "WebComponents;React";
			metadata["NewDensity@names"] = "Comfortable;Cosy;Compact";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDensityChangedEventArgsDetail", () => new WebDensityChangedEventArgsDetailDescription());
			context.Register("WebDensityChangedEventArgsDetail", _metadata);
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
    public class WebDensityChangedEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {


		/// <summary>
		/// Both densities are plain strings; nothing in the setters checks them against the three
		/// names in the metadata.
		/// </summary>
		private string _oldDensity;

		private string _newDensity;

		/// <summary>
		/// Overrides the base detail's Type with the name passed to Register.
		/// </summary>
		public override string Type
		{
			get { return "WebDensityChangedEventArgsDetail"; }
		}

		[ClientName("oldDensity")]
        public string OldDensity
        {
            get { return this._oldDensity; }
            set 
            { 
                this._oldDensity = value;
                this.MarkDirty( "OldDensity" ); 
            }
        }

		[ClientName("newDensity")]
        public string NewDensity
        {
            get { return this._newDensity; }
            set 
            { 
                this._newDensity = value;
                this.MarkDirty( "NewDensity" ); 
            }
        }

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "DensityChangedEventArgsDetail";
    }
}
