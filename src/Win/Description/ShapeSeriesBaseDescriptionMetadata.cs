/*
 * Builds and registers the "ShapeSeriesBase" metadata: the series base keys plus the
 * shape-specific keys, held in a static dictionary built on first use. The first time a context
 * sees that dictionary, EnsureMetadata also registers three event-args metadata types. Register
 * adds no description constructor, which fits the abstract description class.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class ShapeSeriesBaseDescriptionMetadata 
    {
		static System.Collections.Generic.Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {

			if ( _metadata == null )
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if ( context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

			AssigningShapeStyleEventArgsDescriptionMetadata.Register(context);
			AssigningShapeMarkerStyleEventArgsDescriptionMetadata.Register(context);
			StyleShapeEventArgsDescriptionMetadata.Register(context);

        }

		internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
		{

			// The base keys are filled first, so a shape key below replaces any base key with the
			// same name.
			SeriesDescriptionMetadata.FillMetadata(metadata);

		
			metadata["IsCustomShapeStyleAllowed"] = "Boolean";
			metadata["IsCustomShapeMarkerStyleAllowed"] = "Boolean";
			metadata["ActualItemSearchMode"] = "ExportedType:string:ShapeItemSearchMode";
			metadata["ActualItemSearchMode@names"] = "Auto;ClosestBoundingBox;ClosestShape;ClosestPointOnClosestShape;None";
			metadata["ItemSearchMode"] = "ExportedType:string:ShapeItemSearchMode";
			metadata["ItemSearchMode@names"] = "Auto;ClosestBoundingBox;ClosestShape;ClosestPointOnClosestShape;None";
			metadata["ItemSearchThreshold"] = "Number:int";
			metadata["ItemSearchPointsThreshold"] = "Number:int";
			metadata["ShapeMemberPath"] = "String";
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			// Only the two axis references carry the @nameBinding flag; the event references below
			// do not.
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
			metadata["ShapeFilterResolution"] = "Number:double";
			metadata["AssigningShapeStyleRef"] = "EventRef::assigningShapeStyle";
			metadata["AssigningShapeMarkerStyleRef"] = "EventRef::assigningShapeMarkerStyle";
			metadata["StyleShapeRef"] = "EventRef::styleShape";


		}

		public static void Register( TypeDescriptionContext context )
		{
			
	
			EnsureMetadata(context);

			// Runs on every call, even when the context had already seen this dictionary.
			context.Register("ShapeSeriesBase", _metadata);
		}

    }
}
