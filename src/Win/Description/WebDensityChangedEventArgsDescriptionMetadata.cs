/*
 * Describes the density-changed event arguments. A static dictionary, filled once, tags the Detail
 * member as the exported detail type. The first time a context sees that dictionary, the detail's
 * metadata is registered too. The description class carries the detail as a nested description
 * object.
 */
using Infragistics.Win.Description;
using System;

namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class WebDensityChangedEventArgsDescriptionMetadata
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


			// Needed because the Detail entry points at WebDensityChangedEventArgsDetail;
			// registering these event arguments therefore also registers the detail type.
			WebDensityChangedEventArgsDetailDescriptionMetadata.Register(context);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:DensityChangedEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebDensityChangedEventArgsDetail";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDensityChangedEventArgs", () => new WebDensityChangedEventArgsDescription());
			context.Register("WebDensityChangedEventArgs", _metadata);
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
    public class WebDensityChangedEventArgsDescription : Description
    {


		/// <summary>
		/// Holds a reference to a nested description. Setting it replaces the whole object and
		/// marks "Detail" dirty, while changes made on the detail object itself do not pass through
		/// this setter.
		/// </summary>
		private WebDensityChangedEventArgsDetailDescription _detail;

		public virtual string Type
		{
			get { return "WebDensityChangedEventArgs"; }
		}

		[ClientName("detail")]
        public WebDensityChangedEventArgsDetailDescription Detail
        {
            get { return this._detail; }
            set 
            { 
                this._detail = value;
                this.MarkDirty( "Detail" ); 
            }
        }

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "DensityChangedEventArgs";
    }
}
