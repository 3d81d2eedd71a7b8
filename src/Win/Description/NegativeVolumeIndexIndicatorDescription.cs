/*
 * Describes a negative volume index indicator, adding no properties to the strategy-based base
 * beyond a Type name that matches its metadata registration.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// NegativeVolumeIndexIndicator
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class NegativeVolumeIndexIndicatorDescription
   : StrategyBasedIndicatorDescription
	{
	    public override string Type { get { return "NegativeVolumeIndexIndicator"; }}
        
	    public NegativeVolumeIndexIndicatorDescription()
	    { }
	}
}
