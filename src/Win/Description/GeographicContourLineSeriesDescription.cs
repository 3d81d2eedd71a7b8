/*
 * Describes a geographic contour line series on top of the triangulating series description. It
 * adds a value path, two fill scales, a value resolver and an event reference. Each setter stores
 * the value and calls MarkDirty with the public property name, the same key that
 * GeographicContourLineSeriesDescriptionMetadata uses for it.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	[DontHide]

	[DontObfuscate]
	public partial class GeographicContourLineSeriesDescription : GeographicXYTriangulatingSeriesDescription
	{
		private string _valueMemberPath;
		private ValueBrushScaleDescription _fillScale;
		private ValueBrushScaleDescription _actualFillScale;
		private ContourValueResolverDescription _valueResolver;
		/// <summary>
		/// Backs TriangulationStatusChangedRef. The field name drops the Ref suffix, but MarkDirty
		/// receives the full property name.
		/// </summary>
		private string _triangulationStatusChanged;

		public override string Type
		{
			get
			{
				return "GeographicContourLineSeries";
			}
		}

		public GeographicContourLineSeriesDescription()
		{
		}
		[ClientName("valueMemberPath")]
		public string ValueMemberPath
		{
			get
			{
				return _valueMemberPath;
			}
			set
			{
				_valueMemberPath = value;
				MarkDirty("ValueMemberPath");
			}
		}
		[ClientName("fillScale")]
		public ValueBrushScaleDescription FillScale
		{
			get
			{
				return _fillScale;
			}
			set
			{
				_fillScale = value;
				MarkDirty("FillScale");
			}
		}
		[ClientName("actualFillScale")]
		public ValueBrushScaleDescription ActualFillScale
		{
			get
			{
				return _actualFillScale;
			}
			set
			{
				_actualFillScale = value;
				MarkDirty("ActualFillScale");
			}
		}
		[ClientName("valueResolver")]
		public ContourValueResolverDescription ValueResolver
		{
			get
			{
				return _valueResolver;
			}
			set
			{
				_valueResolver = value;
				MarkDirty("ValueResolver");
			}
		}
		/// <summary>
		/// This property holds a plain string, while the metadata types it as an EventRef named
		/// triangulationStatusChanged.
		/// </summary>
		[NativeProperty]
		[ClientName("triangulationStatusChangedRef")]
		public string TriangulationStatusChangedRef
		{
			get
			{
				return _triangulationStatusChanged;
			}
			set
			{
				_triangulationStatusChanged = value;
				MarkDirty("TriangulationStatusChangedRef");
			}
		}
	}
}
