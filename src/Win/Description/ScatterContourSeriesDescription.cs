/*
 * Carries the contour-specific settings on top of ScatterTriangulationSeriesDescription: three
 * value-member strings and three object-valued settings for the fill scales and the value
 * resolver. Each setter stores the value and calls MarkDirty with the property name, which matches
 * a key in ScatterContourSeriesDescriptionMetadata. Type returns the name that this metadata class
 * registers its constructor and dictionary under.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Controls the properties of a Scatter Contour Series.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ScatterContourSeriesDescription : ScatterTriangulationSeriesDescription
	{
		string _valueMemberPath;
		string _valueMemberAsLegendLabel;
		string _valueMemberAsLegendUnit;
		/// <summary>
		/// These fields hold description objects by reference rather than strings, and the metadata
		/// types them as ExportedType entries. Edits made inside an assigned object after the
		/// setter ran do not pass through the setter, so they do not reach MarkDirty.
		/// </summary>
		ValueBrushScaleDescription _fillScale;
		ValueBrushScaleDescription _actualFillScale;
		ContourValueResolverDescription _valueResolver;

		public override string Type
		{
			get
			{
				return "ScatterContourSeries";
			}
		}

		public ScatterContourSeriesDescription()
		{
		}

		[ClientName("valueMemberPath")]
		public string ValueMemberPath
		{
			get
			{
				return this._valueMemberPath;
			}
			set
			{
				this._valueMemberPath = value;
				this.MarkDirty("ValueMemberPath");
			}
		}

		[ClientName("valueMemberAsLegendLabel")]
		public string ValueMemberAsLegendLabel
		{
			get
			{
				return this._valueMemberAsLegendLabel;
			}
			set
			{
				this._valueMemberAsLegendLabel = value;
				this.MarkDirty("ValueMemberAsLegendLabel");
			}
		}

		[ClientName("valueMemberAsLegendUnit")]
		public string ValueMemberAsLegendUnit
		{
			get
			{
				return this._valueMemberAsLegendUnit;
			}
			set
			{
				this._valueMemberAsLegendUnit = value;
				this.MarkDirty("ValueMemberAsLegendUnit");
			}
		}

		[ClientName("fillScale")]
		public ValueBrushScaleDescription FillScale
		{
			get
			{
				return this._fillScale;
			}
			set
			{
				this._fillScale = value;
				this.MarkDirty("FillScale");
			}
		}

		[ClientName("actualFillScale")]
		public ValueBrushScaleDescription ActualFillScale
		{
			get
			{
				return this._actualFillScale;
			}
			set
			{
				this._actualFillScale = value;
				this.MarkDirty("ActualFillScale");
			}
		}

		[ClientName("valueResolver")]
		public ContourValueResolverDescription ValueResolver
		{
			get
			{
				return this._valueResolver;
			}
			set
			{
				this._valueResolver = value;
				this.MarkDirty("ValueResolver");
			}
		}
	}
}
