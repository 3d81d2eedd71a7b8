/*
 * Models sorting event arguments that hold one detail object, and registers that shape under
 * "WebSortingEventArgs". Registration goes through EnsureMetadata, which builds the static table
 * once. The first time a given context sees that table, EnsureMetadata also registers the detail
 * type, so the type named by the Detail entry is present in the same context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebSortingEventArgsDescription : Description
	{
		private WebSortingEventArgsDetailDescription _detail;

        public virtual string Type
        {
            get { return "WebSortingEventArgs"; }
        }

        [ClientName("detail")]
        public WebSortingEventArgsDetailDescription Detail
        {
            get { return _detail; }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }

		#region Constructors

		public WebSortingEventArgsDescription()
		{
		}

		#endregion

		/// <summary>
		/// The alias equals the __qualifiedNameTS value without its "String:" prefix.
		/// </summary>
		[DontObfuscate]
        static private bool __marshalByValue = true;

        [DontObfuscate]
        static private string __marshalByValueAlias = "SortingEventArgs";
	}


	public class WebSortingEventArgsDescriptionMetadata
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
            // The mark is set before the nested Register call, and a later call with the same
            // context that finds the table already present returns at the check above.
            context.MarkSeen(_metadata);
            WebSortingEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebSortingEventArgsDetail";
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingEventArgs", () => { return new WebSortingEventArgsDescription(); });
            context.Register("WebSortingEventArgs", _metadata);
		}
	}

}
