using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class LegendMouseEventArgsDescription : Description
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="LegendMouseEventArgsDescription"/>.
		/// </summary>
		public LegendMouseEventArgsDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private string _itemRef;
		private string _legendItemRef;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets item on which the event occurs
		/// </summary>
		[ClientName("itemRef")]
		public string ItemRef
		{
			get
			{
				return _itemRef;
			}
			set
			{
				_itemRef = value;
				this.MarkDirty("ItemRef");
			}
		}

		/// <summary>
		/// Gets/sets the legend item that raised the event.
		/// </summary>
		[ClientName("legendItemRef")]
		public string LegendItemRef
		{
			get
			{
				return _legendItemRef;
			}
			set
			{
				_legendItemRef = value;
				this.MarkDirty("LegendItemRef");
			}
		}

		#endregion //Public Properties


		#region Members

		public virtual string Type { get { return "LegendMouseEventArgs"; } }
		#endregion
	}
}
