/*
 * Builds, once per process, a shared map from ItemLegendDescription property names to type
 * strings, and hands it to a TypeDescriptionContext under the "ItemLegend" key. Register first
 * runs EnsureMetadata, which fills the map if it is still null and, the first time a context lacks
 * it, registers the legend base metadata. Register then adds the constructor and the map.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    using Infragistics.Win.Description;


    public class ItemLegendDescriptionMetadata
    {
        #region Other due
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraItemLegend";
			// The parenthesized prefix lists tag:target pairs, each with an optional transform
			// after the slash, and the base type follows it.
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String" ;
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String" ;
		}
        #endregion // Other due

        #region Implementation

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Registers the legend base, and with it the base event-args types, once per context.
        /// </summary>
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
            LegendBaseDescriptionMetadata.Register(context);
        }
        #endregion // Implementation




        #region Metadata
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			// Base entries go in first, and the entries below are added on top of them; a repeated
			// key takes the later value.
			LegendBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["Orientation"] = "ExportedType:string:LegendOrientation";
			metadata["Orientation@names"] = "Horizontal;Vertical";
			metadata["TextColor"] = "String";
			metadata["TextStyle"] = "String";
			RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ItemLegend", () => new ItemLegendDescription());
            // _metadata is non-null here because EnsureMetadata ran just above.
            context.Register("ItemLegend", _metadata);
        }
        #endregion
    }
}
