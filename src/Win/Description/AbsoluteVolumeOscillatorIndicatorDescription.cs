/*
 * Describes an absolute volume oscillator indicator as a strategy-based indicator with two integer
 * periods; each setter stores the value and then passes the property's own name to MarkDirty.
 */
using System;
using System.Dynamic;
namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	[DontHide]
	[DontObfuscate]
	public class AbsoluteVolumeOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
	
	
	
		public override string Type
		{
			get
			{
				// Matches the name that the metadata class uses to register both the factory and
				// the property table.
				return "AbsoluteVolumeOscillatorIndicator";
			}
		}
		
		public AbsoluteVolumeOscillatorIndicatorDescription()
		{
			
			
		}
		
		private int _shortPeriod;
		[ClientName("shortPeriod")] 
		public int ShortPeriod
		{
			get { return _shortPeriod; }
			set { _shortPeriod = value; MarkDirty("ShortPeriod"); }
		}
		
		private int _longPeriod;
		[ClientName("longPeriod")] 
		public int LongPeriod
		{
			get { return _longPeriod; }
			set { _longPeriod = value; MarkDirty("LongPeriod"); }
		}
	}
}
