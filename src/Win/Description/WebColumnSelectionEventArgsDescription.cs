/*
 * Holds the column selection event-args description, whose only data is a Detail object, plus the
 * metadata class that registers it. Register first runs EnsureMetadata, which fills a static
 * dictionary on first use. When the context does not yet report that dictionary, EnsureMetadata
 * marks it seen and registers the detail type. Only then are the constructor and dictionary
 * registered under "WebColumnSelectionEventArgs".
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
    public class WebColumnSelectionEventArgsDescriptionMetadata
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
            // Because of this call, one Register call on this type also makes the detail type
            // constructible from the same context.
            WebColumnSelectionEventArgsDetailDescriptionMetadata.Register(context);
            
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnSelectionEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnSelectionEventArgsDetail";

        }

        /// <summary>
        /// Registers the class metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnSelectionEventArgs", () => new WebColumnSelectionEventArgsDescription());
			context.Register("WebColumnSelectionEventArgs", _metadata);
        }
    }

	[DontHide]
	[DontObfuscate]
	public class WebColumnSelectionEventArgsDescription : Description
	{
		private WebColumnSelectionEventArgsDetailDescription _detail;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnSelectionEventArgs";

		/// <summary>
		/// This is virtual here, while the detail types override it; the returned name equals the
		/// Register key.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebColumnSelectionEventArgs";
			}
		}

		public WebColumnSelectionEventArgsDescription () : base()
		{
		}

		
		[ClientName("detail")]
		public WebColumnSelectionEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				// Replacing Detail only swaps the reference; changes made later inside the detail
				// object are not reported by this setter.
				_detail = value;
				MarkDirty("Detail");
			}
		}
	}

}
#pragma warning restore 1573
#pragma warning restore 1591
