/*
 * Builds a shared map from each DataGridPager description property to a type string and registers
 * it, with a factory for DataGridPagerDescription, in a TypeDescriptionContext. EnsureMetadata
 * fills the static map on first use. For each context that has not yet seen the map, it marks the
 * map seen and registers the page-changed event-argument metadata. Register then adds the factory
 * and map under "DataGridPager" on every call.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {

    /// <summary>
    /// A Metadata class for the DataGridPagerDescription
    /// </summary>
    public class DataGridPagerDescriptionMetadata {

        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

                // A repeat call with the same context returns here, before
                // PageChangedEventArgsDescriptionMetadata is registered again.
                if (context.HasMetadata(_metadata)) {
                    return;
                }
                context.MarkSeen(_metadata);

                PageChangedEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Fills the metadata map with the property - metadata strings.
        /// </summary>
        /// <param name="metadata"></param>
        internal static void FillMetadata(Dictionary<String, String> metadata) {

            metadata["PagerText"] = "String";
            metadata["PageSize"] = "Number:int";
            metadata["PageCount"] = "Number:int";
            // Entries with a parenthesized, comma-separated prefix list the name a property has
            // under each prefix, ahead of the type string. Both data source entries map to the
            // same ItemsSource names.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["CurrentPage"] = "Number:int";
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            // A slash adds a transform name to a mapped name. Under the xam and wf prefixes,
            // FontStyle and FontWeight map onto FontFamily with their own transforms.
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["Background"] = "Brush";
            metadata["Border"] = "Brush";
            metadata["PageChangedRef"] = "EventRef::pageChanged";
        }

        /// <summary>
        /// Registers the DataGridPagerDescriptionMetadata with the TypeDescriptionContext so that the 
        /// DataGridPagerDescription can be created by a ComponentDescription.
        /// </summary>
        /// <param name="context">The active TypeDescriptionContext</param>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridPager", () => {
                return new DataGridPagerDescription();
            });

            context.Register("DataGridPager", _metadata);
        }
    }
}
