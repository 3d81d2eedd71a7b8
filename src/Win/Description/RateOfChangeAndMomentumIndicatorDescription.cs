using System;
using System.ComponentModel;

#if PORTABLE || DATAMODELING_WINCORLIB
using XilType = System.Type;
using Infragistics.Portable;
#else
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a component description model for a <see cref="RateOfChangeAndMomentumIndicator"/>.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class RateOfChangeAndMomentumIndicatorDescription : StrategyBasedIndicatorDescription
	{

		#region Type

		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value></value>
		public override string Type
		{
			get
			{
				return "RateOfChangeAndMomentumIndicator";
			}
		}

		#endregion // Type
		
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RateOfChangeAndMomentumIndicator"/> class.
		/// </summary>
		public RateOfChangeAndMomentumIndicatorDescription()
		{
		}

		#endregion // Constructor

		#region Properties

		#region Public Properties
		
		#region Period

		private int _period;

		/// <summary>
		/// Gets or sets the number of periods used when calculating the indicator.
		/// </summary>
		/// <value>The period.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("period")]
		public int Period
		{
			get { return this._period; }
			set
			{
				this._period = value;
				this.MarkDirty("Period");
			}
		}

		#endregion // Period

		
		#endregion // Public Properties

		#endregion // Properties
	}
}
