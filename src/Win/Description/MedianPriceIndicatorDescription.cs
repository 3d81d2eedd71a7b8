/*
 * Describes a median price indicator with no properties of its own; Type returns the name under
 * which its metadata and factory are registered.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// MedianPriceIndicator
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class MedianPriceIndicatorDescription
   : ItemwiseStrategyBasedIndicatorDescription
	{
	    public override string Type { get { return "MedianPriceIndicator"; }}
        
	    public MedianPriceIndicatorDescription()
	    { }
	}
}
