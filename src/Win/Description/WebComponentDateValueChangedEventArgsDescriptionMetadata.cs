/*
 * Describes the date-value-changed event arguments in two parts. The metadata class lazily fills
 * one static dictionary of member-name-to-type-tag entries and registers it, with a factory, under
 * "WebComponentDateValueChangedEventArgs". The description class holds the single Detail value,
 * whose entry is tagged "Date" to match its DateTime property.
 */
using Infragistics.Win.Description;
using System;

namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class WebComponentDateValueChangedEventArgsDescriptionMetadata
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
			metadata["__qualifiedNameTS"] = "String:ComponentDateValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Detail"] = "Date";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebComponentDateValueChangedEventArgs", () => new WebComponentDateValueChangedEventArgsDescription());
			context.Register("WebComponentDateValueChangedEventArgs", _metadata);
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
    public class WebComponentDateValueChangedEventArgsDescription : Description
    {


		private System.DateTime _detail;

		public virtual string Type
		{
			get { return "WebComponentDateValueChangedEventArgs"; }
		}

		[ClientName("detail")]
        public System.DateTime Detail
        {
            get { return this._detail; }
            // Every assignment calls MarkDirty with the property name, even when the new value
            // equals the old one; that name is the same key that FillMetadata uses.
            set 
            { 
                this._detail = value;
                this.MarkDirty( "Detail" ); 
            }
        }

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ComponentDateValueChangedEventArgs";
    }
}
