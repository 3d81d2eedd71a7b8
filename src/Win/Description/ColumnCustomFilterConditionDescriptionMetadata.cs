/*
 * Builds the ColumnCustomFilterCondition metadata from the base filter-condition entries plus
 * three of its own. It registers the result, together with a factory for
 * ColumnCustomFilterConditionDescription, guarded per context like the other metadata classes.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class ColumnCustomFilterConditionDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // The base entries go in first, so if the base used ValueRef, Id or Index as a key,
            // the assignments below would replace it.
            ColumnFilterConditionDescriptionMetadata.FillMetadata(metadata);
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["Id"] = "(w:ID,wf:ID)String";
            metadata["Index"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ColumnCustomFilterCondition", () => new ColumnCustomFilterConditionDescription());
            context.Register("ColumnCustomFilterCondition", _metadata);
        }
    }
}
