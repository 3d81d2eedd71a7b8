/*
 * Builds a table mapping each annotation layer property name to a type string and registers it
 * with a TypeDescriptionContext as "AnnotationLayer". Register must call EnsureMetadata first,
 * because that call fills the shared static dictionary on first use and marks it as seen in any
 * context that does not already have it. FillMetadata copies in the series entries before adding
 * its own.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class AnnotationLayerDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context and null until the first EnsureMetadata call.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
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
			// Base entries go in first; the indexer assignments below overwrite any same-named key
			// instead of throwing.
			SeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["UseIndex"] = "Boolean";
			metadata["UseLegend"] = "Boolean";
			metadata["CursorPosition"] = "Point";
			metadata["IsDefaultCrosshairDisabled"] = "Boolean";
			metadata["AppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
			// Each enum-typed key has a companion "@names" key listing its allowed names separated
			// by semicolons; all six appearance-mode pairs use the same five names.
			metadata["AppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
			metadata["ActualAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
			metadata["ActualAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
			metadata["ShiftAmount"] = "Number:double";
			metadata["ActualShiftAmount"] = "Number:double";
			metadata["HorizontalAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
			metadata["HorizontalAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
			metadata["ActualHorizontalAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
			metadata["ActualHorizontalAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
			metadata["VerticalAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
			metadata["VerticalAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
			metadata["ActualVerticalAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
			metadata["ActualVerticalAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
			metadata["HorizontalShiftAmount"] = "Number:double";
			metadata["ActualHorizontalShiftAmount"] = "Number:double";
			metadata["VerticalShiftAmount"] = "Number:double";
			metadata["ActualVerticalShiftAmount"] = "Number:double";
			metadata["HorizontalDashArray"] = "DoubleCollection:double";
			metadata["ActualHorizontalDashArray"] = "DoubleCollection:double";
			metadata["VerticalDashArray"] = "DoubleCollection:double";
			metadata["ActualVerticalDashArray"] = "DoubleCollection:double";
			metadata["ShouldRenderAsOverlay"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No constructor is registered here, only the type table.
			context.Register("AnnotationLayer", _metadata);
		}
	}
}
