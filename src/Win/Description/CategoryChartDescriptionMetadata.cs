/*
 * Builds and registers the property metadata for the category chart description. The metadata is a
 * map from each property name of CategoryChartDescription to a type descriptor string. Register is
 * the entry point: it makes sure the shared static map exists, records a factory that creates an
 * empty CategoryChartDescription under the "CategoryChart" key, and then hands the map to the
 * context. FillMetadata builds the map once, on first use, writing the XY chart entries first,
 * then this chart's own entries, then RegisterOtherMetadata's. A later assignment to the same key
 * replaces an earlier one, so this order decides which descriptor wins.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class CategoryChartDescriptionMetadata
    {
		#region Member Variables

		/// <summary>
		/// Built on the first call and reused afterwards, so every later Register call passes this
		/// same instance to its context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion // Member Variables

		#region Methods

		#region Private Methods

        /// <summary>
        /// Runs last in FillMetadata, so its entries replace any same key set earlier, including
        /// entries from the XY chart. The "_qualifiedName" key matches no property of
        /// CategoryChartDescription; it is stored alongside the property entries.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
            metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraCategoryChart";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }

		/// <summary>
		/// Builds the map only while the static field is null; every later call reuses it. If the
		/// context does not yet report having this map, the map is marked as seen. Either way,
		/// nothing else happens here.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}
        #endregion //Private Methods

		#region Internal Methods

		/// <summary>
		/// Writes into the dictionary the caller passes in instead of creating one, so any
		/// dictionary can be filled with the full set of entries.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)

		{
            // Base entries go in first, so any same key assigned below overrides the base value.
            XYChartDescriptionMetadata.FillMetadata(metadata);
			metadata["TransitionInDuration"] = "Number:int";
            metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
            metadata["ChartType"] = "ExportedType:string:CategoryChartType";
        	// Keys ending in "@names" list the allowed names for the matching string property,
        	// separated by semicolons. For example, MarkerCollisionAvoidance accepts None or Omit.
        	metadata["ChartType@names"] = "Line;Area;Column;Point;StepLine;StepArea;Spline;SplineArea;Waterfall;Auto";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
        	metadata["MarkerCollisionAvoidance@names"] = "None;Omit";
            metadata["IsSplineShapePartOfRange"] = "Boolean";
            metadata["IsTransitionInEnabled"] = "Boolean";
            metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
        	metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum";
            metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
        	metadata["TransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
            metadata["XAxisInterval"] = "Number:double";
            metadata["XAxisMinorInterval"] = "Number:double";
            metadata["XAxisGap"] = "Number:double";
            metadata["XAxisMinimumGapSize"] = "Number:double";
            metadata["XAxisMaximumGap"] = "Number:double";
            metadata["XAxisOverlap"] = "Number:double";
            metadata["YAxisInterval"] = "Number:double";
            metadata["AutoMarginAndAngleUpdateMode"] = "ExportedType:string:AutoMarginsAndAngleUpdateMode";
        	metadata["AutoMarginAndAngleUpdateMode@names"] = "None;SizeChanging;SizeChangingAndZoom";
            metadata["ShouldAutoExpandMarginForInitialLabels"] = "Boolean";
            metadata["ShouldConsiderAutoRotationForInitialLabels"] = "Boolean";
            metadata["AutoExpandMarginExtraPadding"] = "Number:double";
            metadata["AutoExpandMarginMaximumValue"] = "Number:double";
            metadata["YAxisFavorLabellingScaleEnd"] = "Boolean";
            metadata["XAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
            metadata["YAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
            metadata["YAxisAutoRangeBufferMode"] = "ExportedType:string:AxisRangeBufferMode";
        	metadata["YAxisAutoRangeBufferMode@names"] = "Auto;Series;SeriesMinimum;SeriesMaximum;None";
            metadata["YAxisIsLogarithmic"] = "Boolean";
            metadata["YAxisLogarithmBase"] = "Number:int";
            metadata["YAxisMinimumValue"] = "Number:double";
            metadata["YAxisMaximumValue"] = "Number:double";
            metadata["YAxisMinorInterval"] = "Number:double";
            metadata["NegativeBrushes"] = "BrushCollection:string";
            metadata["NegativeOutlines"] = "BrushCollection:string";
            metadata["YAxisAbbreviateLargeNumbers"] = "Boolean";
            metadata["XAxisZoomMaximumCategoryRange"] = "Number:double";
            metadata["XAxisZoomMaximumItemSpan"] = "Number:double";
            metadata["XAxisZoomToCategoryRange"] = "Number:double";
            metadata["XAxisZoomToCategoryStart"] = "Number:double";
            metadata["XAxisZoomToItemSpan"] = "Number:double";
            metadata["IsCategoryHighlightingEnabled"] = "Boolean";
            metadata["IsItemHighlightingEnabled"] = "Boolean";
			RegisterOtherMetadata(metadata);
		}

		/// <summary>
		/// "CategoryChart" is the value returned by CategoryChartDescription.Type, which ties both
		/// the factory and the map to that description. EnsureMetadata must run first so that
		/// _metadata is not null when it is passed to context.Register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CategoryChart", delegate()
				{
					return new CategoryChartDescription();
				});

			context.Register("CategoryChart", _metadata);
		}
		#endregion //Internal Methods

		#endregion // Methods
	}
}
