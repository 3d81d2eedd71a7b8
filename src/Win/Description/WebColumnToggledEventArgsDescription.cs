/*
 * Holds the column-toggled event-args description, whose data is one Detail object, and the
 * metadata class that registers it. Register first runs EnsureMetadata, which fills the static
 * dictionary once. On a context's first visit, EnsureMetadata marks the dictionary seen and
 * registers the toggled detail metadata. Register then adds a constructor and the dictionary under
 * "WebColumnToggledEventArgs".
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win.Description;
using System.ComponentModel;
using Infragistics.Win.DataVisualization;
#pragma warning disable 1591
#pragma warning disable 1573
namespace Infragistics.Win.Description
{
    public class WebColumnToggledEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The early return skips both MarkSeen and the detail registration. Repeated Register
            // calls on one context still reach the two registrations below, but they do not repeat
            // the detail registration.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
            WebColumnToggledEventArgsDetailDescriptionMetadata.Register(context);
            
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnToggledEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnToggledEventArgsDetail";

        }

        /// <summary>
        /// Registers the class metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Both registrations use the same key, which also matches the Type property of the
            // description.
            context.RegisterDescriptionConstructor("WebColumnToggledEventArgs", () => new WebColumnToggledEventArgsDescription());
			context.Register("WebColumnToggledEventArgs", _metadata);
        }
    }

	[DontHide]
	[DontObfuscate]
	public class WebColumnToggledEventArgsDescription : Description
	{
		private WebColumnToggledEventArgsDetailDescription _detail;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnToggledEventArgs";

		public virtual string Type
		{
			get
			{
				return "WebColumnToggledEventArgs";
			}
		}

		public WebColumnToggledEventArgsDescription () : base()
		{
		}

		
		[ClientName("detail")]
		public WebColumnToggledEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				// Setting Detail to null is accepted and still marks the property dirty.
				_detail = value;
				MarkDirty("Detail");
			}
		}
	}

}
#pragma warning restore 1573
#pragma warning restore 1591
