/*
 * Abstract description of a category series anchored to a value member, adding value-member paths,
 * legend label and unit, trend-line settings, marker collision avoidance and consolidated hit-test
 * behavior to the category-series base. Each setter stores the value and then passes the
 * property's name to MarkDirty. Enumerated settings are held as plain strings, and their allowed
 * names are listed in the metadata class.
 */
using System;
using System.Dynamic;
namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	[DontHide]
	[DontObfuscate]
	public abstract class AnchoredCategorySeriesDescription : CategorySeriesDescription
	{
	
	
		/// <summary>
		/// Because the class is abstract, the metadata registers only a property table under this
		/// name, with no constructor.
		/// </summary>
		public override string Type
		{
			get
			{
				return "AnchoredCategorySeries";
			}
		}
		
		public AnchoredCategorySeriesDescription()
		{
			
			
		}
		
		[ClientName("valueMemberPath")] 
		public string ValueMemberPath
		{
			get { return _valueMemberPath; }
			set { _valueMemberPath = value; MarkDirty("ValueMemberPath"); }
		}
		private string _valueMemberPath;
		
		[ClientName("valueMemberAsLegendLabel")] 
		public string ValueMemberAsLegendLabel
		{
			get { return _valueMemberAsLegendLabel; }
			set { _valueMemberAsLegendLabel = value; MarkDirty("ValueMemberAsLegendLabel"); }
		}
		private string _valueMemberAsLegendLabel;
		
		[ClientName("valueMemberAsLegendUnit")] 
		public string ValueMemberAsLegendUnit
		{
			get { return _valueMemberAsLegendUnit; }
			set { _valueMemberAsLegendUnit = value; MarkDirty("ValueMemberAsLegendUnit"); }
		}
		private string _valueMemberAsLegendUnit;
		
		/// <summary>
		/// Held as a string; the metadata types it as the exported TrendLineType and lists names
		/// such as None, LinearFit or WeightedAverage.
		/// </summary>
		[ClientName("trendLineType")] 
		public string TrendLineType
		{
			get { return _trendLineType; }
			set { _trendLineType = value; MarkDirty("TrendLineType"); }
		}
		private string _trendLineType;
		
		/// <summary>
		/// Brushes are kept as strings here, while the metadata marks both brush properties as
		/// Brush.
		/// </summary>
		[ClientName("trendLineBrush")] 
		public string TrendLineBrush
		{
			get { return _trendLineBrush; }
			set { _trendLineBrush = value; MarkDirty("TrendLineBrush"); }
		}
		private string _trendLineBrush;
		
		[ClientName("actualTrendLineBrush")] 
		public string ActualTrendLineBrush
		{
			get { return _actualTrendLineBrush; }
			set { _actualTrendLineBrush = value; MarkDirty("ActualTrendLineBrush"); }
		}
		private string _actualTrendLineBrush;
		
		[ClientName("trendLineThickness")] 
		public double TrendLineThickness
		{
			get { return _trendLineThickness; }
			set { _trendLineThickness = value; MarkDirty("TrendLineThickness"); }
		}
		private double _trendLineThickness;
		
		/// <summary>
		/// Only assigning a new array calls MarkDirty; changing elements of the existing array in
		/// place does not.
		/// </summary>
		[ClientName("trendLineDashArray")] 
		public double[] TrendLineDashArray
		{
			get { return _trendLineDashArray; }
			set { _trendLineDashArray = value; MarkDirty("TrendLineDashArray"); }
		}
		private double[] _trendLineDashArray;
		
		[ClientName("trendLinePeriod")] 
		public int TrendLinePeriod
		{
			get { return _trendLinePeriod; }
			set { _trendLinePeriod = value; MarkDirty("TrendLinePeriod"); }
		}
		private int _trendLinePeriod;
		
		/// <summary>
		/// The metadata allows only None or Omit.
		/// </summary>
		[ClientName("markerCollisionAvoidance")] 
		public string MarkerCollisionAvoidance
		{
			get { return _markerCollisionAvoidance; }
			set { _markerCollisionAvoidance = value; MarkDirty("MarkerCollisionAvoidance"); }
		}
		private string _markerCollisionAvoidance;
		
		/// <summary>
		/// The metadata allows only Basic or NearestY.
		/// </summary>
		[ClientName("consolidatedItemHitTestBehavior")] 
		public string ConsolidatedItemHitTestBehavior
		{
			get { return _consolidatedItemHitTestBehavior; }
			set { _consolidatedItemHitTestBehavior = value; MarkDirty("ConsolidatedItemHitTestBehavior"); }
		}
		private string _consolidatedItemHitTestBehavior;
	}
}
