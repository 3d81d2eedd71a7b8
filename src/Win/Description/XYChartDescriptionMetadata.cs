/*
 * Builds the string-to-string metadata table for the "XYChart" type and registers it with a
 * TypeDescriptionContext. Register calls EnsureMetadata, which fills one static dictionary on
 * first use, then passes that same dictionary to context.Register under the name "XYChart".
 * FillMetadata first adds the DomainChart base entries and then the axis-specific ones. Each entry
 * maps a property name to a descriptor string, and some entries carry a companion "@names" key.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Classes to define chart to description metadata.
	/// </summary>
	public class XYChartDescriptionMetadata
	{
		/// <summary>
		/// The same instance is passed to MarkSeen and to context.Register for every context, and
		/// it is filled only once per process.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The null check makes FillMetadata run only on the first call. After that, the table is
		/// marked as seen on the context unless the context already reports having it, so this
		/// method never marks it twice on one context.
		/// </summary>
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
		/// <summary>
		/// Base entries are written first. Every line below assigns through the indexer, so a key
		/// the base has already set is overwritten with the XYChart value instead of throwing, as
		/// Dictionary.Add would.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base metadata fill
			DomainChartDescriptionMetadata.FillMetadata(metadata);

			// Keys ending in "Ref" name reference properties. When a tree action resolves a
			// platform property name that ends in "Ref", GetPlatformPropertyName strips that
			// suffix.
			metadata["XAxisFormatLabelRef"] = "(w:XAxisFormatLabel,wf:XAxisFormatLabel)MethodRef";
			metadata["YAxisFormatLabelRef"] = "(w:YAxisFormatLabel,wf:YAxisFormatLabel)MethodRef";

			#region Properties

			metadata["XAxisLabelLeftMargin"] = "Number:double";
			metadata["XAxisLabelTopMargin"] = "Number:double";
			metadata["XAxisLabelRightMargin"] = "Number:double";
			metadata["XAxisLabelBottomMargin"] = "Number:double";
			metadata["YAxisLabelLeftMargin"] = "Number:double";
			metadata["YAxisLabelTopMargin"] = "Number:double";
			metadata["YAxisLabelRightMargin"] = "Number:double";
			metadata["YAxisLabelBottomMargin"] = "Number:double";

            metadata["XAxisLabelTextColor"] = "Brush";
            metadata["YAxisLabelTextColor"] = "Brush";

            metadata["ActualXAxisLabelTextColor"] = "Brush";
            metadata["ActualYAxisLabelTextColor"] = "Brush";

            metadata["XAxisTitleMargin"] = "Number:double";
			metadata["YAxisTitleMargin"] = "Number:double";
			metadata["XAxisTitleLeftMargin"] = "Number:double";
			metadata["YAxisTitleLeftMargin"] = "Number:double";
			metadata["XAxisTitleTopMargin"] = "Number:double";
			metadata["YAxisTitleTopMargin"] = "Number:double";
			metadata["XAxisTitleRightMargin"] = "Number:double";
			metadata["YAxisTitleRightMargin"] = "Number:double";
			metadata["XAxisTitleBottomMargin"] = "Number:double";
			metadata["YAxisTitleBottomMargin"] = "Number:double";
			
			metadata["XAxisTitleTextColor"] = "Brush";
			metadata["YAxisTitleTextColor"] = "Brush";


            metadata["XAxisLabelTextStyle"] = "String";
			metadata["YAxisLabelTextStyle"] = "String";
			metadata["XAxisTitleTextStyle"] = "String";
			metadata["YAxisTitleTextStyle"] = "String";
			metadata["XAxisLabelRef"] = "(w:XAxisLabel,wf:XAxisLabel)DataRef";
			metadata["YAxisLabelRef"] = "(w:YAxisLabel,wf:YAxisLabel)DataRef";


			metadata["XAxisMajorStroke"] = "Brush";
			metadata["YAxisMajorStroke"] = "Brush";
			metadata["XAxisMajorStrokeThickness"] = "Number:double";
			metadata["YAxisMajorStrokeThickness"] = "Number:double";
			metadata["XAxisMinorStrokeThickness"] = "Number:double";
			metadata["YAxisMinorStrokeThickness"] = "Number:double";

			metadata["XAxisStrip"] = "Brush";
			metadata["YAxisStrip"] = "Brush";


			metadata["XAxisStroke"] = "Brush";
			metadata["YAxisStroke"] = "Brush";
			metadata["XAxisStrokeThickness"] = "Number:double";
			metadata["YAxisStrokeThickness"] = "Number:double";

			metadata["XAxisTickLength"] = "Number:double";
			metadata["YAxisTickLength"] = "Number:double";
			metadata["XAxisTickStroke"] = "Brush";
			metadata["YAxisTickStroke"] = "Brush";
			metadata["XAxisTickStrokeThickness"] = "Number:double";
			metadata["YAxisTickStrokeThickness"] = "Number:double";

			metadata["XAxisTitle"] = "String";
			metadata["YAxisTitle"] = "String";


			metadata["XAxisMinorStroke"] = "Brush";
			metadata["YAxisMinorStroke"] = "Brush";

			metadata["XAxisLabelAngle"] = "Number:double";
			metadata["YAxisLabelAngle"] = "Number:double";

			metadata["XAxisExtent"] = "Number:double";
			metadata["YAxisExtent"] = "Number:double";

			metadata["XAxisTitleAngle"] = "Number:double";
			metadata["YAxisTitleAngle"] = "Number:double";

			metadata["XAxisInverted"] = "Boolean";
			metadata["YAxisInverted"] = "Boolean";

			metadata["XAxisTitleAlignment"] = "ExportedType:string:HorizontalAlignment";
			// Each "@names" key goes with the ExportedType entry of the same base name and lists
			// its names separated by semicolons. Here that is four horizontal choices.
			metadata["XAxisTitleAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["YAxisTitleAlignment"] = "ExportedType:string:VerticalAlignment";
			metadata["YAxisTitleAlignment@names"] = "Top;Center;Bottom;Stretch";

			metadata["XAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["XAxisLabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["YAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["YAxisLabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["XAxisLabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
			metadata["XAxisLabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
			metadata["YAxisLabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
			metadata["YAxisLabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";

			metadata["XAxisLabelVisibility"] = "ExportedType:string:Visibility";
			metadata["XAxisLabelVisibility@names"] = "Visible;Collapsed";
			metadata["YAxisLabelVisibility"] = "ExportedType:string:Visibility";
			metadata["YAxisLabelVisibility@names"] = "Visible;Collapsed";

			// The two label locations use different name sets: the Y axis gets left and right
			// positions, the X axis gets top and bottom, and each ends with Auto.
			metadata["YAxisLabelLocation"] = "ExportedType:string:YAxisLabelLocation";
			metadata["YAxisLabelLocation@names"] = "OutsideLeft;OutsideRight;InsideLeft;InsideRight;Auto";
			metadata["XAxisLabelLocation"] = "ExportedType:string:XAxisLabelLocation";
			metadata["XAxisLabelLocation@names"] = "OutsideTop;OutsideBottom;InsideTop;InsideBottom;Auto";



			metadata["XAxisLabelFormat"] = "String";

			// Both axes' format-specifier collections use the same descriptor string, so a change
			// to one should be mirrored in the other.
			metadata["XAxisLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			
			metadata["YAxisLabelFormat"] = "String";

			metadata["YAxisLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";			

			#endregion
		}

		/// <summary>
		/// EnsureMetadata must run first so that _metadata is non-null when it is passed to
		/// context.Register. Unlike the event-args metadata class, this registers only the table
		/// and no description constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("XYChart", _metadata);
		}
	}
}
