/*
 * Builds a dictionary that maps each crosshair layer property name to a type string. Register then
 * hands it to a context, together with a constructor for CrosshairLayerDescription, under the key
 * CrosshairLayer. The dictionary is static, so it is built once and shared by every context.
 * Register calls EnsureMetadata first so that the dictionary exists before it is passed on.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class CrosshairLayerDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		/// <summary>
		/// Builds the dictionary only while the static field is null, so later calls reuse the same
		/// instance. It then returns early for a context that already has this dictionary, and
		/// otherwise marks it seen.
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

		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			Infragistics.Win.Description.AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
			metadata["HorizontalLineStroke"] = "Brush";
			metadata["VerticalLineStroke"] = "Brush";
			metadata["TargetSeriesName"] = "String";
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["UseInterpolation"] = "Boolean";
			metadata["IsAxisAnnotationEnabled"] = "Boolean";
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
			metadata["VerticalLineVisibility"] = "ExportedType:string:Visibility";
			metadata["VerticalLineVisibility@names"] = "Visible;Collapsed";
			metadata["HorizontalLineVisibility"] = "ExportedType:string:Visibility";
			metadata["HorizontalLineVisibility@names"] = "Visible;Collapsed";
			metadata["SkipUnknownValues"] = "Boolean";
		}
		
		/// <summary>
		/// The constructor and the dictionary are registered even when EnsureMetadata returned
		/// early for a context that had already seen the dictionary.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{

			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CrosshairLayer", () => new Infragistics.Win.Description.CrosshairLayerDescription());
			context.Register("CrosshairLayer", _metadata);
		}
	}
}
