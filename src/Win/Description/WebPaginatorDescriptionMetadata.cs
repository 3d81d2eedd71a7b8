/*
 * Builds and registers metadata for the paginator element description. FillMetadata layers the
 * paginator's entries over the display-density base entries: a tag name, package and import
 * settings, four numeric paging properties, an array of per-page choices, two nested exported
 * types and four event references. On a context's first pass, EnsureMetadata also registers the
 * overlay settings, the resource strings and three event-argument types. Register then adds the
 * paginator's constructor and dictionary under WebPaginator.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebPaginatorDescriptionMetadata
    {
        #region Private Members
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == true)
                return;

            context.MarkSeen(_metadata);

            // These five dependents are registered in this order only on a context's first pass;
            // later calls with the same context stop at the check above.
            WebOverlaySettingsDescriptionMetadata.Register(context);
            WebPaginatorResourceStringsDescriptionMetadata.Register(context);
            WebNumberEventArgsDescriptionMetadata.Register(context);
            WebPageCancellableEventArgsDescriptionMetadata.Register(context);
            WebPageEventArgsDescriptionMetadata.Register(context);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Base entries first, so any same-named key set below takes the paginator's value.
            WebDisplayDensityBaseElementDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:Paginator";
            metadata["__tagNameWC"] = "String:igc-paginator";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["__mustUseNGParentAnchor"] = "Boolean";
            metadata["TotalPages"] = "Number:double";
            metadata["Page"] = "Number:double";
            metadata["PerPage"] = "Number:double";
            metadata["TotalRecords"] = "Number:double";
            // SelectOptions is recorded as an array of doubles, matching the Double[] property on
            // the description.
            metadata["SelectOptions"] = "Array:double";
            metadata["OverlaySettings"] = "ExportedType:WebOverlaySettings";
            metadata["ResourceStrings"] = "ExportedType:WebPaginatorResourceStrings";
            metadata["Name"] = "String";
            // In each event reference value the client event name, here perPageChange, sits
            // between the double colon and the final colon.
            metadata["PerPageChangeRef"] = "EventRef::perPageChange:customEvent";
            metadata["PageChangeRef"] = "EventRef::pageChange:customEvent";
            metadata["PagingRef"] = "EventRef::paging:customEvent";
            metadata["PagingDoneRef"] = "EventRef::pagingDone:customEvent";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory is registered only after EnsureMetadata has run, and with it the
            // dependent registrations on a first pass.
            context.RegisterDescriptionConstructor("WebPaginator", () => { return new WebPaginatorDescription(); });

            context.Register("WebPaginator", _metadata);
        }
        #endregion // Public Methods
    }
}
