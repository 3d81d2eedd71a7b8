/*
 * Builds the ValueLayer metadata table once, starting with the AnnotationLayer entries and then
 * adding one type string per ValueLayerDescription property. It registers the table with a factory
 * for that description under "ValueLayer". Unlike the TreemapNodeStylingEventArgs and
 * TriangulationDataSource metadata, EnsureMetadata registers no other type after marking the table
 * seen.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ValueLayerDescriptionMetadata
	{
		// metadata
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries are copied in first, so any key assigned below with the same name
			// replaces the inherited type string.
			AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
			metadata["ValueMode"] = "ExportedType:string:ValueLayerValueMode";
			// The @names suffix adds a separate key that holds the seven allowed ValueMode names,
			// split by semicolons, from "Auto" through "GlobalAverage".
			metadata["ValueMode@names"] = "Auto;Minimum;Maximum;Average;GlobalMinimum;GlobalMaximum;GlobalAverage";
			metadata["HorizontalLineStroke"] = "Brush";
			metadata["VerticalLineStroke"] = "Brush";
			metadata["TargetSeriesName"] = "String";
			// The two reference properties use DataRef::object with the same name for w and wf,
			// while TargetSeriesName and TargetAxisName are plain String entries.
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["TargetAxisName"] = "String";
			metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
			metadata["UseInterpolation"] = "Boolean";
			metadata["IsAxisAnnotationEnabled"] = "Boolean";
			// The text colours, backgrounds and outlines are all typed Brush, although the
			// description stores them as strings.
			metadata["XAxisAnnotationTextColor"] = "Brush";
			metadata["XAxisAnnotationBackground"] = "Brush";
			metadata["XAxisAnnotationBackgroundCornerRadius"] = "Number:double";
			metadata["XAxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["XAxisAnnotationOutline"] = "Brush";
			metadata["XAxisAnnotationPaddingLeft"] = "Number:double";
			metadata["XAxisAnnotationPaddingTop"] = "Number:double";
			metadata["XAxisAnnotationPaddingRight"] = "Number:double";
			metadata["XAxisAnnotationPaddingBottom"] = "Number:double";
			metadata["YAxisAnnotationPaddingLeft"] = "Number:double";
			metadata["YAxisAnnotationPaddingTop"] = "Number:double";
			metadata["YAxisAnnotationPaddingRight"] = "Number:double";
			metadata["YAxisAnnotationPaddingBottom"] = "Number:double";
			metadata["XAxisAnnotationStrokeThickness"] = "Number:double";
			metadata["YAxisAnnotationTextColor"] = "Brush";
			metadata["YAxisAnnotationBackground"] = "Brush";
			metadata["YAxisAnnotationBackgroundCornerRadius"] = "Number:double";
			metadata["YAxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["YAxisAnnotationOutline"] = "Brush";
			metadata["YAxisAnnotationStrokeThickness"] = "Number:double";
			metadata["SkipUnknownValues"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ValueLayer", () => new ValueLayerDescription());
			context.Register("ValueLayer", _metadata);
		}
	}
}
