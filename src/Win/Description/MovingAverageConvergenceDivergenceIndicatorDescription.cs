/*
 * Describes a moving average convergence divergence indicator by adding three integer periods,
 * short, long and signal, to the strategy-based base. Each setter stores its value and calls
 * MarkDirty with the property's name, which is the key its metadata maps to Number:int.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// MovingAverageConvergenceDivergenceIndicator
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class MovingAverageConvergenceDivergenceIndicatorDescription
   : StrategyBasedIndicatorDescription
	{
	    public override string Type { get { return "MovingAverageConvergenceDivergenceIndicator"; }}
        
	    public MovingAverageConvergenceDivergenceIndicatorDescription()
	    { }
	
		#region ShortPeriod

		/// <summary>
		/// No check here keeps ShortPeriod below LongPeriod or any period positive; values are
		/// stored as given.
		/// </summary>
		private int _shortPeriod;
		[ClientName("shortPeriod")]
	    public int ShortPeriod 
		{
			get
			{
				return _shortPeriod;
			}
			set
			{
				_shortPeriod = value;
                MarkDirty("ShortPeriod");
			}
		}

		#endregion // ShortPeriod

		#region LongPeriod

		private int _longPeriod;
		[ClientName("longPeriod")]
	    public int LongPeriod 
		{
			get
			{
				return _longPeriod;
			}
			set
			{
				_longPeriod = value;
                MarkDirty("LongPeriod");
			}
		}

		#endregion // LongPeriod

		#region SignalPeriod

		private int _signalPeriod;
		[ClientName("signalPeriod")]
	    public int SignalPeriod 
		{
			get
			{
				return _signalPeriod;
			}
			set
			{
				_signalPeriod = value;
                MarkDirty("SignalPeriod");
			}
		}

		#endregion // SignalPeriod
	}
}
