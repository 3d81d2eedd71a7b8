/*
 * Abstract description of a radial series anchored to a value member, adding value-member paths,
 * legend label and unit, and trend-line settings to the radial base. Each setter stores the value
 * and then passes the property's name to MarkDirty. The trend-line set matches the anchored
 * category series, except that this type adds a z-index and has no marker or hit-test settings.
 */
using System;
using System.Dynamic;
namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	[DontHide]
	[DontObfuscate]
	public abstract class AnchoredRadialSeriesDescription : RadialBaseDescription
	{
	
	
		public override string Type
		{
			get
			{
				return "AnchoredRadialSeries";
			}
		}
		
		public AnchoredRadialSeriesDescription()
		{
			
			
		}
		
		private string _valueMemberPath;
		[ClientName("valueMemberPath")] 
		public string ValueMemberPath
		{
			get { return _valueMemberPath; }
			set { _valueMemberPath = value; MarkDirty("ValueMemberPath"); }
		}
		
		private string _valueMemberAsLegendLabel;
		[ClientName("valueMemberAsLegendLabel")] 
		public string ValueMemberAsLegendLabel
		{
			get { return _valueMemberAsLegendLabel; }
			set { _valueMemberAsLegendLabel = value; MarkDirty("ValueMemberAsLegendLabel"); }
		}
		
		private string _valueMemberAsLegendUnit;
		[ClientName("valueMemberAsLegendUnit")] 
		public string ValueMemberAsLegendUnit
		{
			get { return _valueMemberAsLegendUnit; }
			set { _valueMemberAsLegendUnit = value; MarkDirty("ValueMemberAsLegendUnit"); }
		}
		
		/// <summary>
		/// Stored as a string; the metadata types it as the exported TrendLineType with the same
		/// fourteen names that the category series uses.
		/// </summary>
		private string _trendLineType;
		[ClientName("trendLineType")] 
		public string TrendLineType
		{
			get { return _trendLineType; }
			set { _trendLineType = value; MarkDirty("TrendLineType"); }
		}
		
		/// <summary>
		/// Brush colours are held as strings here; the metadata marks this property and
		/// ActualTrendLineBrush as Brush.
		/// </summary>
		private string _trendLineBrush;
		[ClientName("trendLineBrush")] 
		public string TrendLineBrush
		{
			get { return _trendLineBrush; }
			set { _trendLineBrush = value; MarkDirty("TrendLineBrush"); }
		}
		
		private string _actualTrendLineBrush;
		[ClientName("actualTrendLineBrush")] 
		public string ActualTrendLineBrush
		{
			get { return _actualTrendLineBrush; }
			set { _actualTrendLineBrush = value; MarkDirty("ActualTrendLineBrush"); }
		}
		
		private double _trendLineThickness;
		[ClientName("trendLineThickness")] 
		public double TrendLineThickness
		{
			get { return _trendLineThickness; }
			set { _trendLineThickness = value; MarkDirty("TrendLineThickness"); }
		}
		
		/// <summary>
		/// MarkDirty runs only when a new array is assigned, not when existing elements are edited.
		/// </summary>
		private double[] _trendLineDashArray;
		[ClientName("trendLineDashArray")] 
		public double[] TrendLineDashArray
		{
			get { return _trendLineDashArray; }
			set { _trendLineDashArray = value; MarkDirty("TrendLineDashArray"); }
		}
		
		private int _trendLinePeriod;
		[ClientName("trendLinePeriod")] 
		public int TrendLinePeriod
		{
			get { return _trendLinePeriod; }
			set { _trendLinePeriod = value; MarkDirty("TrendLinePeriod"); }
		}
		
		/// <summary>
		/// This property exists only on the radial variant; the metadata types it as Number:int.
		/// </summary>
		private int _trendLineZIndex;
		[ClientName("trendLineZIndex")] 
		public int TrendLineZIndex
		{
			get { return _trendLineZIndex; }
			set { _trendLineZIndex = value; MarkDirty("TrendLineZIndex"); }
		}
	}
}
