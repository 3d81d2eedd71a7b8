/*
 * Describes a mass index indicator that adds nothing to the strategy-based base except a Type name
 * matching its metadata registration.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// MassIndexIndicator
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class MassIndexIndicatorDescription
   : StrategyBasedIndicatorDescription
	{
	    public override string Type { get { return "MassIndexIndicator"; }}
        
	    public MassIndexIndicatorDescription()
	    { }
	}
}
