/*
 * Holds the column-visibility-changed event-args description and its metadata class. The
 * description carries only a Detail object, which is marked dirty whenever it is set. Register
 * calls EnsureMetadata, which fills the static dictionary on first use. On a context's first
 * visit, EnsureMetadata marks the dictionary seen and registers the detail metadata. Register then
 * adds a constructor and the dictionary under "WebColumnVisibilityChangedEventArgs".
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
    public class WebColumnVisibilityChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
            // Through this call, registering the args type also registers the detail type, whose
            // own EnsureMetadata pulls in no further types.
            WebColumnVisibilityChangedEventArgsDetailDescriptionMetadata.Register(context);
            
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Entries cover naming plus the single Detail property; unlike the detail types'
            // FillMetadata, no base entries are copied.
            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangedEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnVisibilityChangedEventArgsDetail";

        }

        /// <summary>
        /// Registers the class metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This runs after EnsureMetadata, so _metadata is non-null when passed to
            // context.Register on the next line.
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangedEventArgs", () => new WebColumnVisibilityChangedEventArgsDescription());
			context.Register("WebColumnVisibilityChangedEventArgs", _metadata);
        }
    }

	[DontHide]
	[DontObfuscate]
	public class WebColumnVisibilityChangedEventArgsDescription : Description
	{
		private WebColumnVisibilityChangedEventArgsDetailDescription _detail;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnVisibilityChangedEventArgs";

		public virtual string Type
		{
			get
			{
				return "WebColumnVisibilityChangedEventArgs";
			}
		}

		public WebColumnVisibilityChangedEventArgsDescription () : base()
		{
		}

		
		[ClientName("detail")]
		public WebColumnVisibilityChangedEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}
	}

}
#pragma warning restore 1573
#pragma warning restore 1591
