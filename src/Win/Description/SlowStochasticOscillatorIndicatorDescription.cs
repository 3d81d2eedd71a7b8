using System;
#region Infragistics Source Cleanup Region

using Infragistics.Portable.Runtime;



#endregion // Infragistics Source Cleanup Region


namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description for the slow stochastic oscillator indicator, <see cref="SlowStochasticOscillatorIndicatorDescription"/>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SlowStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Member Variables

		/// <summary>
		/// The indicator's period, stored as an int. The setter passes on zero or negative values
		/// without checking them.
		/// </summary>
		private int _period;

		#endregion //Member Variables


		#region Properties
		#region Public Properties

		#region Type

		/// <summary>
		/// Returns the description type.
		/// </summary>
		public override string Type { get { return "SlowStochasticOscillatorIndicator"; } }

		#endregion //Type

		#region Period 

		/// <summary>
		/// Gets or sets the period of the indicator.
		/// </summary>
		[ClientName("period")]
		public int Period
		{
			get { return this._period; }
			set
			{
				this._period = value;
				this.MarkDirty("Period");
			}
		}

		#endregion //Period 

	
		#endregion //Public Properties
		#endregion //Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SlowStochasticOscillatorIndicatorDescription"/> class.
		/// </summary>
		public SlowStochasticOscillatorIndicatorDescription()
		{
		} 

		#endregion //Constructor
	}
}
