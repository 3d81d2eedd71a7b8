/*
 * Describes an accumulation distribution indicator; it adds no properties to the strategy-based
 * base, only the type name that keys its registered metadata and factory.
 */
using System;
using System.Dynamic;
namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	[DontHide]
	[DontObfuscate]
	public class AccumulationDistributionIndicatorDescription : StrategyBasedIndicatorDescription
	{
	
	
		public override string Type
		{
			get
			{
				return "AccumulationDistributionIndicator";
			}
		}
		
		public AccumulationDistributionIndicatorDescription()
		{
			
			
		}
	}
}
