/*
 * Models the detail of a sorting event, which adds arrays of sorting and grouping expressions to
 * what WebCancelableEventArgsDetailDescription provides. Its metadata starts from the base class's
 * table and then sets its own keys. The first registration in a context also registers the
 * sorting-expression and grouping-expression metadata that its two array entries name.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebSortingEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
	{
		/// <summary>
		/// Either array stays null until it is set, and assigning replaces the reference and marks
		/// the property dirty. Changing elements in place calls no setter.
		/// </summary>
		private WebSortingExpressionDescription[] _sortingExpressions;
		private WebGroupingExpressionDescription[] _groupingExpressions;

        /// <summary>
        /// Overrides the base Type so the instance and its registration agree on
        /// "WebSortingEventArgsDetail".
        /// </summary>
        public override string Type
        {
            get { return "WebSortingEventArgsDetail"; }
        }

        [ClientName("sortingExpressions")]
        public WebSortingExpressionDescription[] SortingExpressions
        {
            get { return _sortingExpressions; }
            set
            {
                _sortingExpressions = value;
                MarkDirty("SortingExpressions");
            }
        }
        [ClientName("groupingExpressions")]
        public WebGroupingExpressionDescription[] GroupingExpressions
        {
            get { return _groupingExpressions; }
            set
            {
                _groupingExpressions = value;
                MarkDirty("GroupingExpressions");
            }
        }

		#region Constructors

		public WebSortingEventArgsDetailDescription()
		{
		}

		#endregion

		[DontObfuscate]
        static private bool __marshalByValue = true;

        [DontObfuscate]
        static private string __marshalByValueAlias = "SortingEventArgsDetail";
	}


	public class WebSortingEventArgsDetailDescriptionMetadata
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
            // Both element types are registered once per context, matching the two Array entries
            // below.
            WebSortingExpressionDescriptionMetadata.Register(context);
            WebGroupingExpressionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first, so assignments that follow, such as
            // __qualifiedNameTS, replace any base value under the same key.
            WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SortingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The value names the element description type and then its alias, which matches the
            // __marshalByValueAlias on WebSortingExpressionDescription.
            metadata["SortingExpressions"] = "Array:WebSortingExpressionDescription:SortingExpression";
            metadata["GroupingExpressions"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingEventArgsDetail", () => { return new WebSortingEventArgsDetailDescription(); });
            context.Register("WebSortingEventArgsDetail", _metadata);
		}
	}

}
