using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public abstract class ItemwiseStrategyBasedIndicatorDescription : StrategyBasedIndicatorDescription
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="ItemwiseStrategyBasedIndicatorDescription"/>.
		/// </summary>
		public ItemwiseStrategyBasedIndicatorDescription()
		{
		}
		#endregion // Constructor

		#region Members

		public override string Type { get { return "ItemwiseStrategyBasedIndicator"; } }
		#endregion
	}
}
