using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {

    /// <summary>
    /// A Metadata class for the DataGridExpansionIndicatorDescription
    /// </summary>
    public class DataGridExpansionIndicatorDescriptionMetadata {

        /// <summary>
        /// Shared across contexts and filled once; later calls reuse the same map.
        /// </summary>
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
    
                // A repeat registration for the same context stops here; the constructor and
                // metadata are still registered again by Register.
                if (context.HasMetadata(_metadata)) {
                    return;
                }
                context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Fills the metadata map with the property - metadata strings.
        /// </summary>
        /// <param name="metadata"></param>
        internal static void FillMetadata(Dictionary<String, String> metadata) {

            metadata["IsExpanded"] = "Boolean";
            metadata["IconColor"] = "Brush";
            metadata["IsAnimationEnabled"] = "Boolean";
            // PixelScalingRatio is the settable value; ActualPixelScalingRatio is listed
            // separately with the same numeric type.
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
        }

        /// <summary>
        /// Registers the DataGridExpansionIndicatorDescriptionMetadata with the TypeDescriptionContext so that the 
        /// DataGridExpansionIndicatorDescription can be created by a ComponentDescription.
        /// </summary>
        /// <param name="context">The active TypeDescriptionContext</param>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            // The name must match both the one passed to context.Register and the Type property of
            // the description.
            context.RegisterDescriptionConstructor("DataGridExpansionIndicator", () => {
                return new DataGridExpansionIndicatorDescription();
            });

            context.Register("DataGridExpansionIndicator", _metadata);
        }
    }
}
