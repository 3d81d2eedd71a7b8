/*
 * Describes a money flow index indicator by adding one integer Period to the strategy-based base.
 * Its setter stores the value and calls MarkDirty with the name used as its metadata key.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// MoneyFlowIndexIndicator
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class MoneyFlowIndexIndicatorDescription
   : StrategyBasedIndicatorDescription
	{
	    public override string Type { get { return "MoneyFlowIndexIndicator"; }}
        
	    public MoneyFlowIndexIndicatorDescription()
	    { }
	
		#region Period

		private int _period;
		[ClientName("period")]
	    public int Period 
		{
			get
			{
				return _period;
			}
			set
			{
				_period = value;
                MarkDirty("Period");
			}
		}

		#endregion // Period
	}
}
