using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class LegendMouseButtonEventArgsDescription : Description
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="LegendMouseButtonEventArgsDescription"/>.
		/// </summary>
		public LegendMouseButtonEventArgsDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private bool _handled;
		private string _itemRef;
		private string _legendItemRef;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets whether the corresponding event is handled and appropriate actions are taken.
		/// Set this to true to suppress the default handling performed by the legend.
		/// </summary>
		[ClientName("handled")]
		public bool Handled
		{
			get
			{
				return _handled;
			}
			set
			{
				_handled = value;
				this.MarkDirty("Handled");
			}
		}

		/// <summary>
		/// Get the series item associated with the legend item that generated the event.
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
		/// Get the legend item that raised the event.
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

		public virtual string Type { get { return "LegendMouseButtonEventArgs"; } }
		#endregion
	}
}
