/*
 * Holds the column-visibility-changing event-args description and its metadata class. Its only
 * data is a Detail object whose setter calls MarkDirty with "Detail". Register calls
 * EnsureMetadata, which fills the shared static dictionary on first use. For a context that does
 * not yet report that dictionary, EnsureMetadata marks it seen and registers the changing-detail
 * metadata. The constructor and dictionary are then registered under
 * "WebColumnVisibilityChangingEventArgs".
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
    public class WebColumnVisibilityChangingEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built on the first EnsureMetadata call and reused for every later context.
        /// </summary>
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
            // Unlike the visibility-changed args, this registers the "Changing" detail type, so
            // the two event types register separate detail metadata.
            WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata.Register(context);
            
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangingEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnVisibilityChangingEventArgsDetail";

        }

        /// <summary>
        /// Registers the class metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangingEventArgs", () => new WebColumnVisibilityChangingEventArgsDescription());
			context.Register("WebColumnVisibilityChangingEventArgs", _metadata);
        }
    }

	[DontHide]
	[DontObfuscate]
	public class WebColumnVisibilityChangingEventArgsDescription : Description
	{
		private WebColumnVisibilityChangingEventArgsDetailDescription _detail;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the __qualifiedNameTS value set in FillMetadata, which is the Register
		/// key without its "Web" prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnVisibilityChangingEventArgs";

		public virtual string Type
		{
			get
			{
				return "WebColumnVisibilityChangingEventArgs";
			}
		}

		public WebColumnVisibilityChangingEventArgsDescription () : base()
		{
		}

		
		[ClientName("detail")]
		public WebColumnVisibilityChangingEventArgsDetailDescription Detail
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
