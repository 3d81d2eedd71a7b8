/*
 * Describes a market facilitation index indicator with no properties of its own; it only reports
 * the type name its metadata registers.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// MarketFacilitationIndexIndicator
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class MarketFacilitationIndexIndicatorDescription
   : ItemwiseStrategyBasedIndicatorDescription
	{
	    public override string Type { get { return "MarketFacilitationIndexIndicator"; }}
        
	    public MarketFacilitationIndexIndicatorDescription()
	    { }
	}
}
