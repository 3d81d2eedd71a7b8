/*
 * Models event arguments whose detail is an array of sorting expressions, and registers them under
 * "WebSortingExpressionEventArgs". Unlike WebSortingEventArgsDescription, the detail here is the
 * expression array itself, not a wrapping detail object. Only the expression metadata is
 * registered alongside it.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebSortingExpressionEventArgsDescription : Description
	{
		/// <summary>
		/// May be null or empty, and the setter stores the reference exactly as given.
		/// </summary>
		private WebSortingExpressionDescription[] _detail;

        public virtual string Type
        {
            get { return "WebSortingExpressionEventArgs"; }
        }

        [ClientName("detail")]
        public WebSortingExpressionDescription[] Detail
        {
            get { return _detail; }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }

		#region Constructors

		public WebSortingExpressionEventArgsDescription()
		{
		}

		#endregion

		[DontObfuscate]
        static private bool __marshalByValue = true;

        [DontObfuscate]
        static private string __marshalByValueAlias = "SortingExpressionEventArgs";
	}


	public class WebSortingExpressionEventArgsDescriptionMetadata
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
            WebSortingExpressionDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Sets only two keys and fills no base table first, since the class derives directly from
        /// Description.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingExpressionEventArgs";
            // Uses the same Array format as SortingExpressions in the sorting event detail, naming
            // the element description type and then its alias.
            metadata["Detail"] = "Array:WebSortingExpressionDescription:SortingExpression";
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingExpressionEventArgs", () => { return new WebSortingExpressionEventArgsDescription(); });
            context.Register("WebSortingExpressionEventArgs", _metadata);
		}
	}

}
